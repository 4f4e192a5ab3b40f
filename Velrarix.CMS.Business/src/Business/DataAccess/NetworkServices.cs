/*
 * Keeps network-service settings in one typed DataSet and moves them to and from SQL Server
 * through one table adapter per table. The settings cover CMS communications servers, default
 * gateways, DNS, NTP, SNMP managers and relays, voice recorders, translation services, RTP
 * connections, SMTP, LDAP, syslog, Com-IT, WebRTC gateways and soft client web servers. Create
 * methods only add rows to the in-memory tables, Load methods read rows from the cache or fill
 * them from the database, and Delete methods mark rows deleted. Nothing reaches the database until
 * Update runs the adapters inside the caller's transaction. Most kinds are one parent row plus one
 * address row per AddressType, and a Load throws RowDoesNotExistException when any required row is
 * missing. Because the DataSet lives as long as the instance, what a Load returns depends on which
 * rows earlier calls left in the tables.
 */
using Velrarix.CMS.CMSBusiness.Sql;
using Velrarix.CMS.DataAccess.Exceptions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Net;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// Works as a unit of work over _dataset: every row added, changed or marked deleted through
    /// any method stays pending in memory and is written together by the next Update. Public
    /// methods that only query (the InUse, CanBeDeleted, Count and GetID calls) and the internal
    /// status updates go straight to the database instead. One instance is meant to hold a whole
    /// set of edits before Update is called.
    /// </summary>
    public class NetworkServices : DataAccessBase
    {
        /// <summary>
        /// The only in-memory store. Rows loaded or created here stay cached between calls until a
        /// Clear or a fill on a clearing adapter removes them, which is why most Load methods first
        /// try FindByID and only query the database on a miss.
        /// </summary>
        private NetworkServicesDataSet _dataset;
        /// <summary>
        /// One adapter per DataSet table. Each adapter fills and updates only its own table inside
        /// _dataset. The constructor gives all of them the same connection, and AddToTransaction
        /// gives all of them the same transaction.
        /// </summary>
        private NetworkServicesDataSetTableAdapters.CDSServerTableAdapter _cdsServerTableAdapter;
        private NetworkServicesDataSetTableAdapters.CDSServerAddressTableAdapter _cdsServerAddressTableAdapter;
        private NetworkServicesDataSetTableAdapters.CMSServerTableAdapter _cmsServerTableAdapter;
        private NetworkServicesDataSetTableAdapters.CMSServerAddressTableAdapter _cmsServerAddressTableAdapter;
        /// <summary>
        /// Used to read status rows and to run the immediate status updates below. Update does not
        /// call this adapter, so status values reach the database only through those direct calls.
        /// </summary>
        private NetworkServicesDataSetTableAdapters.CMSServerStatusTableAdapter _cmsServerStatusTableAdapter;
        private NetworkServicesDataSetTableAdapters.DNSServerTableAdapter _dnsServerTableAdapter;
        private NetworkServicesDataSetTableAdapters.DNSServerAddressTableAdapter _dnsServerAddressTableAdapter;
        private NetworkServicesDataSetTableAdapters.NTPServerTableAdapter _ntpServerTableAdapter;
        private NetworkServicesDataSetTableAdapters.NTPServerAddressTableAdapter _ntpServerAddressTableAdapter;
        private NetworkServicesDataSetTableAdapters.SNMPManagerTableAdapter _snmpManagerTableAdapter;
        private NetworkServicesDataSetTableAdapters.SNMPManagerAddressTableAdapter _snmpManagerAddressTableAdapter;
        private NetworkServicesDataSetTableAdapters.DefaultGatewayTableAdapter _defaultGatewayTableAdapter;
        private NetworkServicesDataSetTableAdapters.VoiceRecorderTableAdapter _voiceRecorderTableAdapter;
        private NetworkServicesDataSetTableAdapters.VoiceRecorderAddressTableAdapter _voiceRecorderAddressTableAdapter;
        private NetworkServicesDataSetTableAdapters.TranslationServiceTableAdapter _translationServiceTableAdapter;
        private NetworkServicesDataSetTableAdapters.TranslationServiceAddressTableAdapter _translationServiceAddressTableAdapter;
        private NetworkServicesDataSetTableAdapters.RTPConnectionTableAdapter _rtpConnectionTableAdapter;
        private NetworkServicesDataSetTableAdapters.RTPConnectionAddressTableAdapter _rtpConnectionAddressTableAdapter;
        private NetworkServicesDataSetTableAdapters.SMTPServerTableAdapter _smtpServerTableAdapter;
        private NetworkServicesDataSetTableAdapters.LDAPDirectoryTableAdapter _ldapDirectoryTableAdapter;
        private NetworkServicesDataSetTableAdapters.LDAPServerTableAdapter _ldapServerTableAdapter;
        private NetworkServicesDataSetTableAdapters.SystemLogServerTableAdapter _systemLogServerTableAdapter;
        private NetworkServicesDataSetTableAdapters.SystemLogServerAddressTableAdapter _systemLogServerAddressTableAdapter;
        private NetworkServicesDataSetTableAdapters.SNMPRelayTableAdapter _snmpRelayTableAdapter;
        private NetworkServicesDataSetTableAdapters.SNMPRelayAddressTableAdapter _snmpRelayAddressTableAdapter;
        private NetworkServicesDataSetTableAdapters.ComITServerTableAdapter _comITServerTableAdapter;
        private NetworkServicesDataSetTableAdapters.WebRTCGatewayTableAdapter _webRTCGatewayTableAdapter;
        private NetworkServicesDataSetTableAdapters.WebRTCGatewayAddressTableAdapter _webRTCGatewayAddressTableAdapter;
        /// <summary>
        /// Fills and writes the rows that map a WebRTC gateway address to a region. Rows are keyed
        /// by the pair of address ID and region ID, as FindByWebRTCGatewayAddressIDRegionID shows.
        /// </summary>
        private NetworkServicesDataSetTableAdapters.WebRTCGatewayAddressRegionMapTableAdapter _webRTCGatewayAddressRegionMapAdapter;
        private NetworkServicesDataSetTableAdapters.SoftClientWebServerAddressTableAdapter _softClientWebServerAddressTableAdapter;
        private NetworkServicesDataSetTableAdapters.SoftClientWebServerTableAdapter _softClientWebServerTableAdapter;

        /// <summary>
        /// Builds the DataSet and every adapter and wires them to the given connection. No query
        /// runs here, so construction succeeds even if the database is unreachable; errors first
        /// appear on the first Load or Update.
        /// </summary>
        protected internal NetworkServices(SqlConnection connection) : base()
        {
            this._dataset = new NetworkServicesDataSet();
            this._cdsServerTableAdapter = new NetworkServicesDataSetTableAdapters.CDSServerTableAdapter();
            this._cdsServerAddressTableAdapter = new NetworkServicesDataSetTableAdapters.CDSServerAddressTableAdapter();
            this._cmsServerTableAdapter = new NetworkServicesDataSetTableAdapters.CMSServerTableAdapter();
            this._cmsServerAddressTableAdapter = new NetworkServicesDataSetTableAdapters.CMSServerAddressTableAdapter();
            this._cmsServerStatusTableAdapter = new NetworkServicesDataSetTableAdapters.CMSServerStatusTableAdapter();
            this._dnsServerTableAdapter = new NetworkServicesDataSetTableAdapters.DNSServerTableAdapter();
            this._dnsServerAddressTableAdapter = new NetworkServicesDataSetTableAdapters.DNSServerAddressTableAdapter();
            this._ntpServerTableAdapter = new NetworkServicesDataSetTableAdapters.NTPServerTableAdapter();
            this._ntpServerAddressTableAdapter = new NetworkServicesDataSetTableAdapters.NTPServerAddressTableAdapter();
            this._snmpManagerTableAdapter = new NetworkServicesDataSetTableAdapters.SNMPManagerTableAdapter();
            this._snmpManagerAddressTableAdapter = new NetworkServicesDataSetTableAdapters.SNMPManagerAddressTableAdapter();
            this._defaultGatewayTableAdapter = new NetworkServicesDataSetTableAdapters.DefaultGatewayTableAdapter();
            this._voiceRecorderTableAdapter = new NetworkServicesDataSetTableAdapters.VoiceRecorderTableAdapter();
            this._voiceRecorderAddressTableAdapter = new NetworkServicesDataSetTableAdapters.VoiceRecorderAddressTableAdapter();
            this._translationServiceTableAdapter = new NetworkServicesDataSetTableAdapters.TranslationServiceTableAdapter();
            this._translationServiceAddressTableAdapter = new NetworkServicesDataSetTableAdapters.TranslationServiceAddressTableAdapter();
            this._rtpConnectionTableAdapter = new NetworkServicesDataSetTableAdapters.RTPConnectionTableAdapter();
            this._rtpConnectionAddressTableAdapter = new NetworkServicesDataSetTableAdapters.RTPConnectionAddressTableAdapter();
            this._smtpServerTableAdapter = new NetworkServicesDataSetTableAdapters.SMTPServerTableAdapter();
            this._ldapDirectoryTableAdapter = new NetworkServicesDataSetTableAdapters.LDAPDirectoryTableAdapter();
            this._ldapServerTableAdapter = new NetworkServicesDataSetTableAdapters.LDAPServerTableAdapter();
            this._systemLogServerTableAdapter = new NetworkServicesDataSetTableAdapters.SystemLogServerTableAdapter();
            this._systemLogServerAddressTableAdapter = new NetworkServicesDataSetTableAdapters.SystemLogServerAddressTableAdapter();
            this._snmpRelayTableAdapter = new NetworkServicesDataSetTableAdapters.SNMPRelayTableAdapter();
            this._snmpRelayAddressTableAdapter = new NetworkServicesDataSetTableAdapters.SNMPRelayAddressTableAdapter();
            this._comITServerTableAdapter = new NetworkServicesDataSetTableAdapters.ComITServerTableAdapter();
            this._webRTCGatewayTableAdapter = new NetworkServicesDataSetTableAdapters.WebRTCGatewayTableAdapter();
            this._webRTCGatewayAddressTableAdapter = new NetworkServicesDataSetTableAdapters.WebRTCGatewayAddressTableAdapter();
            this._webRTCGatewayAddressRegionMapAdapter = new NetworkServicesDataSetTableAdapters.WebRTCGatewayAddressRegionMapTableAdapter();
            this._softClientWebServerAddressTableAdapter = new NetworkServicesDataSetTableAdapters.SoftClientWebServerAddressTableAdapter();
            this._softClientWebServerTableAdapter = new NetworkServicesDataSetTableAdapters.SoftClientWebServerTableAdapter();

            //Set a clear not required
            this._snmpManagerTableAdapter.ClearBeforeFill = false;
            // With ClearBeforeFill false, a fill adds to the rows the table already holds instead
            // of emptying it first. This covers the SNMP manager adapter on the line above, the
            // voice recorder and WebRTC adapters, and their address and region map adapters.
            // Several of these entities can therefore be loaded side by side, which is why their
            // address lookups filter by owner ID. It also means rows from earlier loads stay
            // visible to later calls on the same instance.
            this._snmpManagerAddressTableAdapter.ClearBeforeFill = false;
            this._voiceRecorderTableAdapter.ClearBeforeFill = false;
            this._voiceRecorderAddressTableAdapter.ClearBeforeFill = false;
            this._webRTCGatewayTableAdapter.ClearBeforeFill = false;
            this._webRTCGatewayAddressTableAdapter.ClearBeforeFill = false;
            this._webRTCGatewayAddressRegionMapAdapter.ClearBeforeFill = false;

            //Set sql connection
            this._cdsServerTableAdapter.Connection = connection;
            // Every adapter shares the one connection passed in. Nothing in this class opens,
            // closes or disposes it, so its lifetime stays with the caller.
            this._cdsServerAddressTableAdapter.Connection = connection;
            this._cmsServerTableAdapter.Connection = connection;
            this._cmsServerAddressTableAdapter.Connection = connection;
            this._cmsServerStatusTableAdapter.Connection = connection;
            this._dnsServerTableAdapter.Connection = connection;
            this._dnsServerAddressTableAdapter.Connection = connection;
            this._ntpServerTableAdapter.Connection = connection;
            this._ntpServerAddressTableAdapter.Connection = connection;
            this._snmpManagerTableAdapter.Connection = connection;
            this._snmpManagerAddressTableAdapter.Connection = connection;
            this._defaultGatewayTableAdapter.Connection = connection;
            this._voiceRecorderTableAdapter.Connection = connection;
            this._voiceRecorderAddressTableAdapter.Connection = connection;
            this._translationServiceTableAdapter.Connection = connection;
            this._translationServiceAddressTableAdapter.Connection = connection;
            this._rtpConnectionTableAdapter.Connection = connection;
            this._rtpConnectionAddressTableAdapter.Connection = connection;
            this._smtpServerTableAdapter.Connection = connection;
            this._ldapDirectoryTableAdapter.Connection = connection;
            this._ldapServerTableAdapter.Connection = connection;
            this._systemLogServerTableAdapter.Connection = connection;
            this._systemLogServerAddressTableAdapter.Connection = connection;
            this._snmpRelayTableAdapter.Connection = connection;
            this._snmpRelayAddressTableAdapter.Connection = connection;
            this._comITServerTableAdapter.Connection = connection;
            this._webRTCGatewayTableAdapter.Connection = connection;
            this._webRTCGatewayAddressTableAdapter.Connection = connection;
            this._webRTCGatewayAddressRegionMapAdapter.Connection = connection;
            this._softClientWebServerAddressTableAdapter.Connection = connection;
            this._softClientWebServerTableAdapter.Connection = connection;

            //Enable character validation on text columns
            _dataset.CDSServerAddress.EnableCharacterValidation();
            // EnableCharacterValidation is turned on only for the tables listed here, starting
            // with CDSServerAddress on the line above. Text written into the other tables is not
            // put through it.
            _dataset.NTPServerAddress.EnableCharacterValidation();
            _dataset.SNMPManager.EnableCharacterValidation();
            _dataset.VoiceRecorderAddress.EnableCharacterValidation();
            _dataset.TranslationServiceAddress.EnableCharacterValidation();
            _dataset.RTPConnectionAddress.EnableCharacterValidation();
            _dataset.LDAPServer.EnableCharacterValidation();
            _dataset.SystemLogServerAddress.EnableCharacterValidation();
            _dataset.ComITServer.EnableCharacterValidation();
            _dataset.WebRTCGateway.EnableCharacterValidation();
            _dataset.WebRTCGatewayAddress.EnableCharacterValidation();
        }

        #region CMS Communications Servers

        /// <summary>
        /// Adds a server row, a status row object and three empty address rows to memory; nothing
        /// is written until Update. The hostname is upper-cased so that
        /// TryLoadCMSCommunicationsServerByHostname, which upper-cases its argument too, can match
        /// with plain equality: "cms-a" is stored as "CMS-A". Each call assigns a fresh Guid. A
        /// null hostname throws before any row is created.
        /// </summary>
        public CMSCommunicationsServer CreateCMSCommunicationsServer(String name, String hostname)
        {
            hostname = hostname.ToUpperInvariant();

            NetworkServicesDataSet.CMSServerRow serverRow = _dataset.CMSServer.NewCMSServerRow();
            serverRow.Name = name;
            serverRow.Hostname = hostname;
            serverRow.Guid = Guid.NewGuid();
            // The server row is added before its ID is copied into the address rows, so each
            // address row carries the key the table holds for the server.
            _dataset.CMSServer.AddCMSServerRow(serverRow);

            NetworkServicesDataSet.CMSServerStatusRow statusRow = _dataset.CMSServerStatus.NewCMSServerStatusRow();
            // The status row is tied to the server through CMSServerID and handed to the model
            // together with the other rows.
            statusRow.CMSServerID = serverRow.ID;

            // Exactly one address row per type, Public, Private and IPv6, is created with no
            // address value set. LoadCMSCommunicationsServer later refuses a server that lacks any
            // of the three.
            NetworkServicesDataSet.CMSServerAddressRow publicAddressRow = _dataset.CMSServerAddress.NewCMSServerAddressRow();
            publicAddressRow.CMSServerID = serverRow.ID;
            publicAddressRow.Type = (short)AddressType.Public;
            _dataset.CMSServerAddress.AddCMSServerAddressRow(publicAddressRow);

            NetworkServicesDataSet.CMSServerAddressRow privateAddressRow = _dataset.CMSServerAddress.NewCMSServerAddressRow();
            privateAddressRow.CMSServerID = serverRow.ID;
            privateAddressRow.Type = (short)AddressType.Private;
            _dataset.CMSServerAddress.AddCMSServerAddressRow(privateAddressRow);

            NetworkServicesDataSet.CMSServerAddressRow ipv6AddressRow = _dataset.CMSServerAddress.NewCMSServerAddressRow();
            ipv6AddressRow.CMSServerID = serverRow.ID;
            ipv6AddressRow.Type = (short)AddressType.IPv6;
            _dataset.CMSServerAddress.AddCMSServerAddressRow(ipv6AddressRow);

            // The model receives the DataRow objects themselves rather than values copied from
            // them.
            return new CMSCommunicationsServer(serverRow, statusRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// Gets the server's rows from the cache, or imports them from the database when the server
        /// row is not yet cached. It then resolves the status row and the three typed address rows.
        /// </summary>
        public CMSCommunicationsServer LoadCMSCommunicationsServer(Int32 id)
        {
            this.LoadCMSCommunicationsServerRows(id);

            NetworkServicesDataSet.CMSServerRow serverRow = _dataset.CMSServer.FindByID(id);
            NetworkServicesDataSet.CMSServerStatusRow statusRow = _dataset.CMSServerStatus.FindByCMSServerID(id);
            NetworkServicesDataSet.CMSServerAddressRow publicAddressRow = GetCMSCommunicationsServerAddressRow(id, AddressType.Public);
            NetworkServicesDataSet.CMSServerAddressRow privateAddressRow = GetCMSCommunicationsServerAddressRow(id, AddressType.Private);
            NetworkServicesDataSet.CMSServerAddressRow ipv6AddressRow = GetCMSCommunicationsServerAddressRow(id, AddressType.IPv6);

            // Only the server row and the three address rows are checked. A missing status row
            // does not throw; it reaches the model as null.
            if (serverRow == null || publicAddressRow == null || privateAddressRow == null || ipv6AddressRow == null)
                throw new RowDoesNotExistException(Resources.CMSCommunicationsServerDoesntExist);

            return new CMSCommunicationsServer(serverRow, statusRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// Looks a server up by hostname and returns false instead of throwing when none matches or
        /// any of its three address rows is missing; server then stays null. All three CMS tables
        /// are cleared first, so unsaved CMS rows held by this instance are dropped and only the
        /// looked-up server's rows remain cached.
        /// </summary>
        public bool TryLoadCMSCommunicationsServerByHostname(String hostname, out CMSCommunicationsServer server)
        {
            // Upper-cased to match the form CreateCMSCommunicationsServer stores, so callers may
            // pass any case.
            hostname = hostname.ToUpperInvariant();
            server = null;

            _dataset.CMSServer.Clear();
            _dataset.CMSServerStatus.Clear();
            _dataset.CMSServerAddress.Clear();

            _cmsServerTableAdapter.FillByHostname(_dataset.CMSServer, hostname);
            NetworkServicesDataSet.CMSServerRow serverRow = null;
            // FillByHostname may return several rows. The loop keeps the first whose Hostname is
            // exactly equal (ordinal, case-sensitive) to the upper-cased argument, so a row stored
            // in lower case would not be taken even if the query returned it.
            foreach (NetworkServicesDataSet.CMSServerRow _serverRow in _dataset.CMSServer)
            {
                if (_serverRow.Hostname == hostname)
                {
                    serverRow = _serverRow;
                    break;
                }
            }

            if (serverRow != null)
            {
                // Status and addresses are filled only for the matched server's ID.
                // FindByCMSServerID may still give null here, and that is not treated as a
                // failure.
                _cmsServerStatusTableAdapter.FillByID(_dataset.CMSServerStatus, serverRow.ID);
                NetworkServicesDataSet.CMSServerStatusRow statusRow = _dataset.CMSServerStatus.FindByCMSServerID(serverRow.ID);

                _cmsServerAddressTableAdapter.FillByCMSServer(_dataset.CMSServerAddress, serverRow.ID);
                NetworkServicesDataSet.CMSServerAddressRow publicAddressRow = GetCMSCommunicationsServerAddressRow(serverRow.ID, AddressType.Public);
                NetworkServicesDataSet.CMSServerAddressRow privateAddressRow = GetCMSCommunicationsServerAddressRow(serverRow.ID, AddressType.Private);
                NetworkServicesDataSet.CMSServerAddressRow ipv6AddressRow = GetCMSCommunicationsServerAddressRow(serverRow.ID, AddressType.IPv6);

                // If any address type is missing the method returns false, but the rows it filled
                // stay in the tables for later calls.
                if (serverRow == null || publicAddressRow == null || privateAddressRow == null || ipv6AddressRow == null)
                    return false;

                server = new CMSCommunicationsServer(serverRow, statusRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Finds the server that owns an address row. GetIDFromAddress returns the owning server's
        /// ID as an object, and null when no address row has this ID. The server itself is then
        /// loaded through LoadCMSCommunicationsServer, so the same missing-row rule applies.
        /// </summary>
        public CMSCommunicationsServer LoadCMSCommunicationsServerByAddress(Int32 addressId)
        {
            Object serverId = _cmsServerTableAdapter.GetIDFromAddress(addressId);
            if (serverId != null)
                return LoadCMSCommunicationsServer((Int32)serverId);

            throw new RowDoesNotExistException(Resources.CMSCommunicationsServerDoesntExist);
        }

        /// <summary>
        /// Runs the CanDelete query immediately, outside the DataSet. A result of 0 is reported as
        /// in use (true); any other value as not in use. For example, if CanDelete returns 0 for
        /// server 7, IsCMSCommunicationsServerInUse(7) is true.
        /// </summary>
        public Boolean IsCMSCommunicationsServerInUse(Int32 id)
        {
            return (Int32)_cmsServerTableAdapter.CanDelete(id) == 0;
        }

        /// <summary>
        /// Same rule as IsCMSCommunicationsServerInUse, applied to one address row: a CanDelete
        /// result of 0 means the address is in use.
        /// </summary>
        public Boolean IsCMSCommunicationsServerAddressInUse(Int32 addressId)
        {
            return (Int32)_cmsServerAddressTableAdapter.CanDelete(addressId) == 0;
        }

        /// <summary>
        /// Writes the duration straight to the database through the status adapter, not through the
        /// DataSet and Update. It runs under whatever transaction the last AddToTransaction set on
        /// the adapters, or none.
        /// </summary>
        internal void UpdateCMSCommunicationsServerLastICSSyncDuration(Int32 id, Int32 duration)
        {
            try
            {
                _cmsServerStatusTableAdapter.UpdateLastICSSyncDuration(id, duration);
            }
            catch (SqlException ex)
            {        
                // The helper gets the first chance to turn the SqlException into its own
                // exception. If it returns, the original exception is rethrown with its stack
                // trace intact.
                SqlExceptionHelper.HandleSqlException(ex);
                throw;
            }
        }

        /// <summary>
        /// Same immediate write as UpdateCMSCommunicationsServerLastICSSyncDuration, but for the
        /// cloud base sync duration, with the same exception handling.
        /// </summary>
        internal void UpdateCMSCommunicationsServerLastCloudBaseSyncDuration(Int32 id, Int32 duration)
        {
            try
            {
                _cmsServerStatusTableAdapter.UpdateLastCloudbaseSyncDuration(id, duration);
            }
            catch (SqlException ex)
            {
                SqlExceptionHelper.HandleSqlException(ex);
                throw;
            }
        }

        /// <summary>
        /// Records the last contact time straight in the database through the status adapter. The
        /// method passes no time value; only the server ID is sent.
        /// </summary>
        internal void UpdateCMSCommunicationsServerLastContacted(Int32 id)
        {
            try
            {
                _cmsServerStatusTableAdapter.UpdateLastContacted(id);
            }
            catch (SqlException ex)
            {
                SqlExceptionHelper.HandleSqlException(ex);
                throw;
            }
        }

        /// <summary>
        /// Marks the server row deleted, so the database row is removed at the next Update; an
        /// unknown ID does nothing. The address and status tables are cleared first, which drops
        /// every cached CMS address and status row, including unsaved ones for other servers. After
        /// that no child rows of this server remain loaded when it is deleted.
        /// </summary>
        public void DeleteCMSCommunicationsServer(Int32 id)
        {
            _dataset.CMSServerAddress.Clear();
            _dataset.CMSServerStatus.Clear();
            _cmsServerTableAdapter.FillByID(_dataset.CMSServer, id);

            NetworkServicesDataSet.CMSServerRow serverRow = _dataset.CMSServer.FindByID(id);

            if (serverRow != null)
                serverRow.Delete();
        }

        /// <summary>
        /// Runs only when the server row is not cached; if it is, the status and address rows are
        /// whatever the tables already hold. Rows are read into separate tables with GetDataBy and
        /// copied in with ImportRow, and each copy is skipped when a row with the same key is
        /// already present. This keeps duplicate primary keys out of the cached tables.
        /// </summary>
        private void LoadCMSCommunicationsServerRows(Int32 id)
        {
            if (_dataset.CMSServer.FindByID(id) == null)
            {
                // The ID is checked again inside the loop because the query could return more than
                // one row; only the first one is imported.
                NetworkServicesDataSet.CMSServerDataTable serverTable = _cmsServerTableAdapter.GetDataByID(id);
                foreach (NetworkServicesDataSet.CMSServerRow serverRow in serverTable.Rows)
                {
                    if (_dataset.CMSServer.FindByID(id) == null)
                        _dataset.CMSServer.ImportRow(serverRow);
                }

                NetworkServicesDataSet.CMSServerStatusDataTable statusTable = _cmsServerStatusTableAdapter.GetDataByID(id);
                foreach (NetworkServicesDataSet.CMSServerStatusRow statusRow in statusTable.Rows)
                {
                    if (_dataset.CMSServerStatus.FindByCMSServerID(id) == null)
                        _dataset.CMSServerStatus.ImportRow(statusRow);
                }

                // Address rows are checked by their own ID, so address rows already cached for
                // this server keep their in-memory state, pending edits included. Only the ones
                // not yet cached are imported.
                NetworkServicesDataSet.CMSServerAddressDataTable addressTable = _cmsServerAddressTableAdapter.GetDataByCMSServer(id);
                foreach (NetworkServicesDataSet.CMSServerAddressRow addressRow in addressTable.Rows)
                {
                    if (_dataset.CMSServerAddress.FindByID(addressRow.ID) == null)
                        _dataset.CMSServerAddress.ImportRow(addressRow);
                }
            }
        }

        /// <summary>
        /// Scans the whole address table and returns the first row matching both the server ID and
        /// the type, or null. Filtering by server ID lets the table hold the addresses of several
        /// servers at once.
        /// </summary>
        private NetworkServicesDataSet.CMSServerAddressRow GetCMSCommunicationsServerAddressRow(Int32 serverId, AddressType addressType)
        {
            foreach (NetworkServicesDataSet.CMSServerAddressRow addressRow in _dataset.CMSServerAddress)
            {
                if (addressRow.CMSServerID == serverId && addressRow.Type == (Int16)addressType)
                {
                    return addressRow;
                }
            }
            return null;
        }
        #endregion

        #region Default Gateway

        public DefaultGateway CreateDefaultGateway(String name, IPAddress ipAddress)
        {
            NetworkServicesDataSet.DefaultGatewayRow row = _dataset.DefaultGateway.NewDefaultGatewayRow();
            row.Name = name;
            row.IPAddress = ipAddress.ToString();
            _dataset.DefaultGateway.AddDefaultGatewayRow(row);

            return new BusinessModel.NetworkServices.DefaultGateway(row);
        }

        /// <summary>
        /// Returns the cached row when present. Otherwise it fills by ID and looks again, and
        /// throws RowDoesNotExistException if the row still does not exist.
        /// </summary>
        public DefaultGateway LoadDefaultGateway(Int32 id)
        {
            NetworkServicesDataSet.DefaultGatewayRow row = _dataset.DefaultGateway.FindByID(id);
            if (row == null)
            {
                _defaultGatewayTableAdapter.FillByID(_dataset.DefaultGateway, id);
                row = _dataset.DefaultGateway.FindByID(id);
            }
            if (row == null)
                throw new RowDoesNotExistException(Resources.DefaultGatewayDoesntExist);

            return new DefaultGateway(row);
        }

        /// <summary>
        /// Same rule as the other InUse checks: a CanDelete result of 0 means in use.
        /// </summary>
        public Boolean IsDefaultGatewayInUse(Int32 id)
        {
            return (Int32)_defaultGatewayTableAdapter.CanDelete(id) == 0;
        }

        /// <summary>
        /// Always re-reads the row by ID, then marks it deleted for the next Update. Nothing
        /// happens if no row has this ID.
        /// </summary>
        public void DeleteDefaultGateway(Int32 id)
        {
            _defaultGatewayTableAdapter.FillByID(_dataset.DefaultGateway, id);

            NetworkServicesDataSet.DefaultGatewayRow row = _dataset.DefaultGateway.FindByID(id);
            if (row != null)
                row.Delete();
        }
        #endregion

        #region DNS

        /// <summary>
        /// Adds a DNS server row and three empty address rows (Public, Private, IPv6) tied to it by
        /// DNSServerID; nothing is written until Update.
        /// </summary>
        public DNSServer CreateDNSServer(String name)
        {
            NetworkServicesDataSet.DNSServerRow serverRow = _dataset.DNSServer.NewDNSServerRow();
            serverRow.Name = name;
            _dataset.DNSServer.AddDNSServerRow(serverRow);

            NetworkServicesDataSet.DNSServerAddressRow publicAddressRow = _dataset.DNSServerAddress.NewDNSServerAddressRow();
            publicAddressRow.DNSServerID = serverRow.ID;
            publicAddressRow.Type = (Int16)AddressType.Public;
            _dataset.DNSServerAddress.AddDNSServerAddressRow(publicAddressRow);

            NetworkServicesDataSet.DNSServerAddressRow privateAddressRow = _dataset.DNSServerAddress.NewDNSServerAddressRow();
            privateAddressRow.DNSServerID = serverRow.ID;
            privateAddressRow.Type = (Int16)AddressType.Private;
            _dataset.DNSServerAddress.AddDNSServerAddressRow(privateAddressRow);

            NetworkServicesDataSet.DNSServerAddressRow ipv6AddressRow = _dataset.DNSServerAddress.NewDNSServerAddressRow();
            ipv6AddressRow.DNSServerID = serverRow.ID;
            ipv6AddressRow.Type = (Int16)AddressType.IPv6;
            _dataset.DNSServerAddress.AddDNSServerAddressRow(ipv6AddressRow);

            return new BusinessModel.NetworkServices.DNSServer(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// Loads the server and its address rows through LoadDNSServerRows and then resolves each
        /// address type. It throws RowDoesNotExistException if the server or any of the three
        /// addresses is absent.
        /// </summary>
        public DNSServer LoadDNSServer(Int32 id)
        {
            LoadDNSServerRows(id);

            NetworkServicesDataSet.DNSServerRow serverRow = _dataset.DNSServer.FindByID(id);
            NetworkServicesDataSet.DNSServerAddressRow publicAddressRow = GetDNSServerAddressRow(id, AddressType.Public);
            NetworkServicesDataSet.DNSServerAddressRow privateAddressRow = GetDNSServerAddressRow(id, AddressType.Private);
            NetworkServicesDataSet.DNSServerAddressRow ipv6AddressRow = GetDNSServerAddressRow(id, AddressType.IPv6);

            if (serverRow == null || publicAddressRow == null || privateAddressRow == null || ipv6AddressRow == null)
                throw new RowDoesNotExistException(Resources.DNSServerDoesntExist);

            return new BusinessModel.NetworkServices.DNSServer(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// GetIDFromAddress returns the owning server's ID as an object, or null when no address
        /// row has this ID; null throws here.
        /// </summary>
        public DNSServer LoadDNSServerByAddress(Int32 addressId)
        {
            Object serverId = _dnsServerTableAdapter.GetIDFromAddress(addressId);
            if (serverId != null)
                return LoadDNSServer((Int32)serverId);

            throw new RowDoesNotExistException(Resources.DNSServerDoesntExist);
        }

        /// <summary>
        /// A CanDelete result of 0 is reported as in use.
        /// </summary>
        public Boolean IsDNSServerInUse(Int32 id)
        {
            return (Int32)_dnsServerTableAdapter.CanDelete(id) == 0;
        }

        /// <summary>
        /// Same rule for one DNS address row.
        /// </summary>
        public Boolean IsDNSServerAddressInUse(Int32 addressId)
        {
            return (Int32)_dnsServerAddressTableAdapter.CanDelete(addressId) == 0;
        }

        /// <summary>
        /// Re-reads the row by ID and marks it deleted for the next Update; an unknown ID is
        /// ignored.
        /// </summary>
        public void DeleteDNSServer(Int32 id)
        {
            _dnsServerTableAdapter.FillByID(_dataset.DNSServer, id);
            NetworkServicesDataSet.DNSServerRow serverRow = _dataset.DNSServer.FindByID(id);

            if (serverRow != null)
                serverRow.Delete();
        }

        /// <summary>
        /// Only when the server row is not cached, the address table is cleared before the fills,
        /// so addresses of any DNS server loaded earlier are dropped, unsaved ones included. That
        /// clear is what GetDNSServerAddressRow depends on.
        /// </summary>
        private void LoadDNSServerRows(Int32 id)
        {
            if (_dataset.DNSServer.FindByID(id) == null)
            {
                _dataset.DNSServerAddress.Clear();

                _dnsServerTableAdapter.FillByID(_dataset.DNSServer, id);
                _dnsServerAddressTableAdapter.FillByDNSServer(_dataset.DNSServerAddress, id);
            }
        }

        /// <summary>
        /// The serverId argument is not used: the first row in the whole address table with the
        /// requested type is returned. The result is this server's address only while the table
        /// holds one server's addresses, as LoadDNSServerRows arranges after a fresh load.
        /// </summary>
        private NetworkServicesDataSet.DNSServerAddressRow GetDNSServerAddressRow(Int32 serverId, AddressType addressType)
        {
            foreach (NetworkServicesDataSet.DNSServerAddressRow addressRow in _dataset.DNSServerAddress)
            {
                if (addressRow.Type == (Int16)addressType)
                {
                    return addressRow;
                }
            }
            return null;
        }
        #endregion

        #region SNMP Manager

        /// <summary>
        /// Adds an SNMP manager row holding the community string, plus Public, Private and IPv6
        /// address rows tied by SNMPManagerID; nothing is written until Update.
        /// </summary>
        public SNMPManager CreateSNMPManager(String name, String community)
        {
            NetworkServicesDataSet.SNMPManagerRow serverRow = _dataset.SNMPManager.NewSNMPManagerRow();
            serverRow.Name = name;
            serverRow.Community = community;
            _dataset.SNMPManager.AddSNMPManagerRow(serverRow);

            NetworkServicesDataSet.SNMPManagerAddressRow publicAddressRow = _dataset.SNMPManagerAddress.NewSNMPManagerAddressRow();
            publicAddressRow.SNMPManagerID = serverRow.ID;
            publicAddressRow.Type = (Int16)AddressType.Public;
            _dataset.SNMPManagerAddress.AddSNMPManagerAddressRow(publicAddressRow);

            NetworkServicesDataSet.SNMPManagerAddressRow privateAddressRow = _dataset.SNMPManagerAddress.NewSNMPManagerAddressRow();
            privateAddressRow.SNMPManagerID = serverRow.ID;
            privateAddressRow.Type = (Int16)AddressType.Private;
            _dataset.SNMPManagerAddress.AddSNMPManagerAddressRow(privateAddressRow);

            NetworkServicesDataSet.SNMPManagerAddressRow ipv6AddressRow = _dataset.SNMPManagerAddress.NewSNMPManagerAddressRow();
            ipv6AddressRow.SNMPManagerID = serverRow.ID;
            ipv6AddressRow.Type = (Int16)AddressType.IPv6;
            _dataset.SNMPManagerAddress.AddSNMPManagerAddressRow(ipv6AddressRow);

            return new BusinessModel.NetworkServices.SNMPManager(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// Loads the manager and its addresses, then resolves each address type by manager ID. It
        /// throws RowDoesNotExistException if any of the four rows is missing.
        /// </summary>
        public SNMPManager LoadSNMPManager(Int32 id)
        {
            LoadSNMPManagerRows(id);

            NetworkServicesDataSet.SNMPManagerRow serverRow = _dataset.SNMPManager.FindByID(id);
            NetworkServicesDataSet.SNMPManagerAddressRow publicAddressRow = GetSNMPManagerAddressRow(id, AddressType.Public);
            NetworkServicesDataSet.SNMPManagerAddressRow privateAddressRow = GetSNMPManagerAddressRow(id, AddressType.Private);
            NetworkServicesDataSet.SNMPManagerAddressRow ipv6AddressRow = GetSNMPManagerAddressRow(id, AddressType.IPv6);

            if (serverRow == null || publicAddressRow == null || privateAddressRow == null || ipv6AddressRow == null)
                throw new RowDoesNotExistException(Resources.SNMPManagerDoesntExist);

            return new BusinessModel.NetworkServices.SNMPManager(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// Null from GetIDFromAddress, meaning no address row has this ID, throws
        /// RowDoesNotExistException.
        /// </summary>
        public SNMPManager LoadSNMPManagerByAddress(Int32 addressId)
        {
            Object serverId = _snmpManagerTableAdapter.GetIDFromAddress(addressId);
            if (serverId != null)
                return LoadSNMPManager((Int32)serverId);

            throw new RowDoesNotExistException(Resources.SNMPManagerDoesntExist);
        }
        
        /// <summary>
        /// Unlike LoadSNMPManagerByAddress this does not throw: the nullable cast gives null when
        /// no manager owns the address.
        /// </summary>
        public int? GetSNMPManagerIdFromAddressId(Int32 addressId)
        {
            return (int?)_snmpManagerTableAdapter.GetIDFromAddress(addressId);
        }

        /// <summary>
        /// The fill appends, because this adapter keeps existing rows. The row is then marked
        /// deleted for the next Update; an unknown ID does nothing.
        /// </summary>
        public void DeleteSNMPManager(Int32 id)
        {
            _snmpManagerTableAdapter.FillByID(_dataset.SNMPManager, id);
            NetworkServicesDataSet.SNMPManagerRow serverRow = _dataset.SNMPManager.FindByID(id);

            if (serverRow != null)
                serverRow.Delete();
        }

        /// <summary>
        /// Unlike the DNS and NTP versions, the address table is not cleared, and both fills
        /// append, so managers loaded earlier stay cached next to this one.
        /// </summary>
        private void LoadSNMPManagerRows(Int32 id)
        {
            if (_dataset.SNMPManager.FindByID(id) == null)
            {
                _snmpManagerTableAdapter.FillByID(_dataset.SNMPManager, id);
                _snmpManagerAddressTableAdapter.FillBySNMPManager(_dataset.SNMPManagerAddress, id);
            }
        }

        /// <summary>
        /// Matches on both manager ID and type, because the address table can hold several
        /// managers' rows. The first row matching both decides the result.
        /// </summary>
        private NetworkServicesDataSet.SNMPManagerAddressRow GetSNMPManagerAddressRow(Int32 snmpManagerId, AddressType addressType)
        {
            foreach (NetworkServicesDataSet.SNMPManagerAddressRow managerRow in _dataset.SNMPManagerAddress)
            {
                if (managerRow.SNMPManagerID == snmpManagerId && managerRow.Type == (Int16)addressType)
                {
                    if (DataRowState.Deleted == managerRow.RowState)
                        return null;
                    return managerRow;
                }
            }
            return null;
        }
        #endregion

        #region NTP Server
        /// <summary>
        /// Adds an NTP server row and three empty address rows, one per AddressType, tied by
        /// NTPServerID; nothing is written until Update.
        /// </summary>
        public NTPServer CreateNTPServer(String name)
        {
            NetworkServicesDataSet.NTPServerRow serverRow = _dataset.NTPServer.NewNTPServerRow();
            serverRow.Name = name;
            _dataset.NTPServer.AddNTPServerRow(serverRow);

            NetworkServicesDataSet.NTPServerAddressRow publicAddressRow = _dataset.NTPServerAddress.NewNTPServerAddressRow();
            publicAddressRow.NTPServerID = serverRow.ID;
            publicAddressRow.Type = (Int16)AddressType.Public;
            _dataset.NTPServerAddress.AddNTPServerAddressRow(publicAddressRow);

            NetworkServicesDataSet.NTPServerAddressRow privateAddressRow = _dataset.NTPServerAddress.NewNTPServerAddressRow();
            privateAddressRow.NTPServerID = serverRow.ID;
            privateAddressRow.Type = (Int16)AddressType.Private;
            _dataset.NTPServerAddress.AddNTPServerAddressRow(privateAddressRow);

            NetworkServicesDataSet.NTPServerAddressRow ipv6AddressRow = _dataset.NTPServerAddress.NewNTPServerAddressRow();
            ipv6AddressRow.NTPServerID = serverRow.ID;
            ipv6AddressRow.Type = (Int16)AddressType.IPv6;
            _dataset.NTPServerAddress.AddNTPServerAddressRow(ipv6AddressRow);

            return new NTPServer(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// Loads the rows and resolves each address type, throwing RowDoesNotExistException if the
        /// server or any of its three addresses is missing.
        /// </summary>
        public NTPServer LoadNTPServer(Int32 id)
        {
            LoadNTPServerRows(id);

            NetworkServicesDataSet.NTPServerRow serverRow = _dataset.NTPServer.FindByID(id);
            NetworkServicesDataSet.NTPServerAddressRow publicAddressRow = GetNTPServerAddressRow(id, AddressType.Public);
            NetworkServicesDataSet.NTPServerAddressRow privateAddressRow = GetNTPServerAddressRow(id, AddressType.Private);
            NetworkServicesDataSet.NTPServerAddressRow ipv6AddressRow = GetNTPServerAddressRow(id, AddressType.IPv6);

            if (serverRow == null || publicAddressRow == null || privateAddressRow == null || ipv6AddressRow == null)
                throw new RowDoesNotExistException(Resources.NTPServerDoesntExist);

            return new NTPServer(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// Null from GetIDFromAddress, meaning no address row has this ID, throws
        /// RowDoesNotExistException.
        /// </summary>
        public NTPServer LoadNTPServerByAddress(Int32 addressId)
        {
            Object serverId = _ntpServerTableAdapter.GetIDFromAddress(addressId);
            if (serverId != null)
                return LoadNTPServer((Int32)serverId);

            throw new RowDoesNotExistException(Resources.NTPServerDoesntExist);
        }

        /// <summary>
        /// Re-reads by ID and marks the row deleted for the next Update; an unknown ID is ignored.
        /// </summary>
        public void DeleteNTPServer(Int32 id)
        {
            _ntpServerTableAdapter.FillByID(_dataset.NTPServer, id);
            NetworkServicesDataSet.NTPServerRow serverRow = _dataset.NTPServer.FindByID(id);

            if (serverRow != null)
                serverRow.Delete();
        }

        /// <summary>
        /// On a cache miss the address table is cleared before filling, so it then holds only this
        /// server's addresses, which GetNTPServerAddressRow depends on.
        /// </summary>
        private void LoadNTPServerRows(Int32 id)
        {
            if (_dataset.NTPServer.FindByID(id) == null)
            {
                _dataset.NTPServerAddress.Clear();

                _ntpServerTableAdapter.FillByID(_dataset.NTPServer, id);
                _ntpServerAddressTableAdapter.FillByNTPServer(_dataset.NTPServerAddress, id);
            }
        }

        /// <summary>
        /// Ignores serverId and returns the first row of the type in the table. It is correct only
        /// while the table holds one server's addresses.
        /// </summary>
        private NetworkServicesDataSet.NTPServerAddressRow GetNTPServerAddressRow(Int32 serverId, AddressType addressType)
        {
            foreach (NetworkServicesDataSet.NTPServerAddressRow addressRow in _dataset.NTPServerAddress)
            {
                if (addressRow.Type == (Int16)addressType)
                {
                    return addressRow;
                }
            }
            return null;
        }
        #endregion

        #region CDS Server

        /// <summary>
        /// Adds a CDS server row plus Public, Private and IPv6 address rows tied by CDSServerID;
        /// nothing is written until Update.
        /// </summary>
        public CDSServer CreateCDSServer(String name)
        {
            NetworkServicesDataSet.CDSServerRow serverRow = _dataset.CDSServer.NewCDSServerRow();
            serverRow.Name = name;
            _dataset.CDSServer.AddCDSServerRow(serverRow);

            NetworkServicesDataSet.CDSServerAddressRow publicAddressRow = _dataset.CDSServerAddress.NewCDSServerAddressRow();
            publicAddressRow.CDSServerID = serverRow.ID;
            publicAddressRow.Type = (Int16)AddressType.Public;
            _dataset.CDSServerAddress.AddCDSServerAddressRow(publicAddressRow);

            NetworkServicesDataSet.CDSServerAddressRow privateAddressRow = _dataset.CDSServerAddress.NewCDSServerAddressRow();
            privateAddressRow.CDSServerID = serverRow.ID;
            privateAddressRow.Type = (Int16)AddressType.Private;
            _dataset.CDSServerAddress.AddCDSServerAddressRow(privateAddressRow);

            NetworkServicesDataSet.CDSServerAddressRow ipv6AddressRow = _dataset.CDSServerAddress.NewCDSServerAddressRow();
            ipv6AddressRow.CDSServerID = serverRow.ID;
            ipv6AddressRow.Type = (Int16)AddressType.IPv6;
            _dataset.CDSServerAddress.AddCDSServerAddressRow(ipv6AddressRow);

            return new CDSServer(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// Same load-then-resolve path as the DNS and NTP servers, with RowDoesNotExistException
        /// when any of the four rows is missing.
        /// </summary>
        public CDSServer LoadCDSServer(Int32 id)
        {
            LoadCDSServerRows(id);

            NetworkServicesDataSet.CDSServerRow serverRow = _dataset.CDSServer.FindByID(id);
            NetworkServicesDataSet.CDSServerAddressRow publicAddressRow = GetCDSServerAddressRow(id, AddressType.Public);
            NetworkServicesDataSet.CDSServerAddressRow privateAddressRow = GetCDSServerAddressRow(id, AddressType.Private);
            NetworkServicesDataSet.CDSServerAddressRow ipv6AddressRow = GetCDSServerAddressRow(id, AddressType.IPv6);

            if (serverRow == null || publicAddressRow == null || privateAddressRow == null || ipv6AddressRow == null)
                throw new RowDoesNotExistException(Resources.CDSServerDoesntExist);

            return new CDSServer(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// A null ID from GetIDFromAddress, meaning no address row has this ID, throws instead of
        /// loading.
        /// </summary>
        public CDSServer LoadCDSServerByAddress(Int32 addressId)
        {
            Object serverId = _cdsServerTableAdapter.GetIDFromAddress(addressId);

            if (serverId != null)
                return LoadCDSServer((Int32)serverId);
            
            throw new RowDoesNotExistException(Resources.CDSServerDoesntExist);
        }

        /// <summary>
        /// Re-reads by ID and marks the row deleted for the next Update; an unknown ID does
        /// nothing.
        /// </summary>
        public void DeleteCDSServer(Int32 id)
        {
            _cdsServerTableAdapter.FillByID(_dataset.CDSServer, id);
            NetworkServicesDataSet.CDSServerRow serverRow = _dataset.CDSServer.FindByID(id);

            if (serverRow != null)
                serverRow.Delete();
        }

        /// <summary>
        /// On a cache miss the address table is cleared and refilled for this server only, which
        /// GetCDSServerAddressRow relies on.
        /// </summary>
        private void LoadCDSServerRows(Int32 id)
        {
            if (_dataset.CDSServer.FindByID(id) == null)
            {
                _dataset.CDSServerAddress.Clear();

                _cdsServerTableAdapter.FillByID(_dataset.CDSServer, id);
                _cdsServerAddressTableAdapter.FillByCDSServer(_dataset.CDSServerAddress, id);
            }
        }

        /// <summary>
        /// serverId is not used; the first address row of the requested type in the table is
        /// returned.
        /// </summary>
        private NetworkServicesDataSet.CDSServerAddressRow GetCDSServerAddressRow(Int32 serverId, AddressType addressType)
        {
            foreach (NetworkServicesDataSet.CDSServerAddressRow addressRow in _dataset.CDSServerAddress)
            {
                if (addressRow.Type == (Int16)addressType)
                {
                    return addressRow;
                }
            }
            return null;
        }
        #endregion

        #region Voice Recorder
        /// <summary>
        /// Adds a voice recorder row and three empty address rows tied by VoiceRecorderID; nothing
        /// is written until Update.
        /// </summary>
        public VoiceRecorder CreateVoiceRecorder(String name)
        {
            NetworkServicesDataSet.VoiceRecorderRow serverRow = _dataset.VoiceRecorder.NewVoiceRecorderRow();
            serverRow.Name = name;
            _dataset.VoiceRecorder.AddVoiceRecorderRow(serverRow);

            NetworkServicesDataSet.VoiceRecorderAddressRow publicAddressRow = _dataset.VoiceRecorderAddress.NewVoiceRecorderAddressRow();
            publicAddressRow.VoiceRecorderID = serverRow.ID;
            publicAddressRow.Type = (Int16)AddressType.Public;
            _dataset.VoiceRecorderAddress.AddVoiceRecorderAddressRow(publicAddressRow);

            NetworkServicesDataSet.VoiceRecorderAddressRow privateAddressRow = _dataset.VoiceRecorderAddress.NewVoiceRecorderAddressRow();
            privateAddressRow.VoiceRecorderID = serverRow.ID;
            privateAddressRow.Type = (Int16)AddressType.Private;
            _dataset.VoiceRecorderAddress.AddVoiceRecorderAddressRow(privateAddressRow);

            NetworkServicesDataSet.VoiceRecorderAddressRow ipv6AddressRow = _dataset.VoiceRecorderAddress.NewVoiceRecorderAddressRow();
            ipv6AddressRow.VoiceRecorderID = serverRow.ID;
            ipv6AddressRow.Type = (Int16)AddressType.IPv6;
            _dataset.VoiceRecorderAddress.AddVoiceRecorderAddressRow(ipv6AddressRow);

            return new VoiceRecorder(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// Loads the recorder and its addresses, then resolves each type by recorder ID. It throws
        /// RowDoesNotExistException if any of the four rows is missing.
        /// </summary>
        public VoiceRecorder LoadVoiceRecorder(Int32 id)
        {
            LoadVoiceRecorderRows(id);

            NetworkServicesDataSet.VoiceRecorderRow serverRow = _dataset.VoiceRecorder.FindByID(id);
            NetworkServicesDataSet.VoiceRecorderAddressRow publicAddressRow = GetVoiceRecorderAddressRow(id, AddressType.Public);
            NetworkServicesDataSet.VoiceRecorderAddressRow privateAddressRow = GetVoiceRecorderAddressRow(id, AddressType.Private);
            NetworkServicesDataSet.VoiceRecorderAddressRow ipv6AddressRow = GetVoiceRecorderAddressRow(id, AddressType.IPv6);

            if (serverRow == null || publicAddressRow == null || privateAddressRow == null || ipv6AddressRow == null)
                throw new RowDoesNotExistException(Resources.VoiceRecorderDoesntExist);

            return new VoiceRecorder(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// A null ID from GetIDFromAddress, meaning no address row has this ID, throws
        /// RowDoesNotExistException.
        /// </summary>
        public VoiceRecorder LoadVoiceRecorderByAddress(Int32 addressId)
        {
            Object serverId = _voiceRecorderTableAdapter.GetIDFromAddress(addressId);

            if (serverId != null)
                return LoadVoiceRecorder((Int32)serverId);
  
            throw new RowDoesNotExistException(Resources.VoiceRecorderDoesntExist);
        }

        /// <summary>
        /// The fill appends, since this adapter keeps existing rows, and the row is then marked
        /// deleted for the next Update.
        /// </summary>
        public void DeleteVoiceRecorder(Int32 id)
        {
            _voiceRecorderTableAdapter.FillByID(_dataset.VoiceRecorder, id);
            NetworkServicesDataSet.VoiceRecorderRow serverRow = _dataset.VoiceRecorder.FindByID(id);

            if (serverRow != null)
                serverRow.Delete();
        }

        /// <summary>
        /// Runs the check query immediately and casts its scalar result to Boolean. The result is
        /// not cached and does not depend on the DataSet.
        /// </summary>
        public Boolean CheckVoiceRecorderCanBeDeleted(Int32 recorderId)
        {
            return (Boolean)_voiceRecorderTableAdapter.VoiceRecorderCheckCanBeDeleted(recorderId);
        }

        /// <summary>
        /// Both fills append without clearing, so recorders loaded earlier remain cached alongside
        /// this one.
        /// </summary>
        private void LoadVoiceRecorderRows(Int32 id)
        {
            if (_dataset.VoiceRecorder.FindByID(id) == null)
            {
				_voiceRecorderTableAdapter.FillByID(_dataset.VoiceRecorder, id);
                _voiceRecorderAddressTableAdapter.FillByVoiceRecorder(_dataset.VoiceRecorderAddress, id);
            }
        }

        /// <summary>
        /// Filters by recorder ID as well as type, because the address table can hold several
        /// recorders' rows.
        /// </summary>
        private NetworkServicesDataSet.VoiceRecorderAddressRow GetVoiceRecorderAddressRow(Int32 voiceRecorderId, AddressType addressType)
        {			
            foreach (NetworkServicesDataSet.VoiceRecorderAddressRow addressRow in _dataset.VoiceRecorderAddress)
            {
                if (addressRow.VoiceRecorderID == voiceRecorderId && addressRow.Type == (Int16)addressType)
                {
                    if (DataRowState.Deleted == addressRow.RowState)
                        return null;
                    return addressRow;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs the VoiceRecorderCountAlwaysRecordSeatedUsers procedure through SqlHelper with the
        /// caller's own connection and transaction, not the adapters'. The scalar result is cast to
        /// Int32.
        /// </summary>
        public Int32 CountAlwaysRecordSeatedUsersByVoiceRecorder(SqlConnection connection, SqlTransaction transaction, Int32 voiceRecorderId)
        {
            return (Int32)SqlHelper.GetValueFromQueryProcedure(connection, "VoiceRecorderCountAlwaysRecordSeatedUsers",
                new SqlParameter[] { new SqlParameter("@VoiceRecorderID", voiceRecorderId) }, transaction);
        }

        /// <summary>
        /// Runs the check query at once for one address row and casts its scalar result to Boolean.
        /// </summary>
        public Boolean CheckVoiceRecorderAddressCanBeCleared(Int32 recorderAddressId)
        {
			return (Boolean)_voiceRecorderAddressTableAdapter.VoiceRecorderAddressCheckCanBeCleared(recorderAddressId);
        }

        #endregion

        #region Translation Service

        /// <summary>
        /// Unlike the other address-bearing kinds, a translation service gets only a Public and a
        /// Private address row, with no IPv6 row.
        /// </summary>
        public TranslationService CreateTranslationService(String name)
        {
            NetworkServicesDataSet.TranslationServiceRow serverRow = _dataset.TranslationService.NewTranslationServiceRow();
            serverRow.Name = name;
            _dataset.TranslationService.AddTranslationServiceRow(serverRow);

            NetworkServicesDataSet.TranslationServiceAddressRow publicAddressRow = _dataset.TranslationServiceAddress.NewTranslationServiceAddressRow();
            publicAddressRow.TranslationServiceID = serverRow.ID;
            publicAddressRow.Type = (Int16)AddressType.Public;
            _dataset.TranslationServiceAddress.AddTranslationServiceAddressRow(publicAddressRow);

            NetworkServicesDataSet.TranslationServiceAddressRow privateAddressRow = _dataset.TranslationServiceAddress.NewTranslationServiceAddressRow();
            privateAddressRow.TranslationServiceID = serverRow.ID;
            privateAddressRow.Type = (Int16)AddressType.Private;
            _dataset.TranslationServiceAddress.AddTranslationServiceAddressRow(privateAddressRow);

            return new TranslationService(serverRow, publicAddressRow, privateAddressRow);
        }

        /// <summary>
        /// Only the server row and the two address rows are required; there is no IPv6 lookup for
        /// this kind.
        /// </summary>
        public TranslationService LoadTranslationService(Int32 id)
        {
            LoadTranslationServiceRows(id);

            NetworkServicesDataSet.TranslationServiceRow serverRow = _dataset.TranslationService.FindByID(id);
            NetworkServicesDataSet.TranslationServiceAddressRow publicAddressRow = GetTranslationServiceAddressRow(id, AddressType.Public);
            NetworkServicesDataSet.TranslationServiceAddressRow privateAddressRow = GetTranslationServiceAddressRow(id, AddressType.Private);

            if (serverRow == null || publicAddressRow == null || privateAddressRow == null)
                throw new RowDoesNotExistException(Resources.TranslationServiceDoesntExist);

            return new TranslationService(serverRow, publicAddressRow, privateAddressRow);
        }

        /// <summary>
        /// The nullable cast turns a missing owner into null, which throws RowDoesNotExistException
        /// here.
        /// </summary>
        public TranslationService LoadTranslationServiceByAddress(Int32 addressId)
        {
            Int32? serverId = (Int32?)_translationServiceTableAdapter.GetIDFromAddress(addressId);

            if (serverId != null)
                return LoadTranslationService((Int32)serverId);
      
            throw new RowDoesNotExistException(Resources.TranslationServiceDoesntExist);
        }
        
        /// <summary>
        /// Re-reads by ID and marks the row deleted for the next Update.
        /// </summary>
        public void DeleteTranslationService(Int32 id)
        {
            _translationServiceTableAdapter.FillByID(_dataset.TranslationService, id);
            NetworkServicesDataSet.TranslationServiceRow serverRow = _dataset.TranslationService.FindByID(id);

            if (serverRow != null)
                serverRow.Delete();
        }

        /// <summary>
        /// On a cache miss the address table is cleared first, so after the fill it holds just this
        /// service's addresses.
        /// </summary>
        private void LoadTranslationServiceRows(Int32 id)
        {
            if (_dataset.TranslationService.FindByID(id) == null)
            {
                _dataset.TranslationServiceAddress.Clear();

                _translationServiceTableAdapter.FillByID(_dataset.TranslationService, id);
                _translationServiceAddressTableAdapter.FillByTranslationService(_dataset.TranslationServiceAddress, id);
            }
        }

        /// <summary>
        /// Returns the first row of the type regardless of serverId, so it depends on the clear in
        /// LoadTranslationServiceRows.
        /// </summary>
        private NetworkServicesDataSet.TranslationServiceAddressRow GetTranslationServiceAddressRow(Int32 serverId, AddressType addressType)
        {
            foreach (NetworkServicesDataSet.TranslationServiceAddressRow addressRow in _dataset.TranslationServiceAddress)
            {
                if (addressRow.Type == (Int16)addressType)
                {
                    return addressRow;
                }
            }
            return null;
        }

        #endregion

        #region RTP Connection

        /// <summary>
        /// Adds an RTP connection row plus Public, Private and IPv6 address rows tied by
        /// RTPConnectionID; nothing is written until Update.
        /// </summary>
        public RTPConnection CreateRTPConnection(string name)
        {
            NetworkServicesDataSet.RTPConnectionRow serverRow = _dataset.RTPConnection.NewRTPConnectionRow();
            serverRow.Name = name;
            _dataset.RTPConnection.AddRTPConnectionRow(serverRow);

            NetworkServicesDataSet.RTPConnectionAddressRow publicAddressRow = _dataset.RTPConnectionAddress.NewRTPConnectionAddressRow();
            publicAddressRow.RTPConnectionID = serverRow.ID;
            publicAddressRow.Type = (Int16)AddressType.Public;
            _dataset.RTPConnectionAddress.AddRTPConnectionAddressRow(publicAddressRow);

            NetworkServicesDataSet.RTPConnectionAddressRow privateAddressRow = _dataset.RTPConnectionAddress.NewRTPConnectionAddressRow();
            privateAddressRow.RTPConnectionID = serverRow.ID;
            privateAddressRow.Type = (Int16)AddressType.Private;
            _dataset.RTPConnectionAddress.AddRTPConnectionAddressRow(privateAddressRow);

            NetworkServicesDataSet.RTPConnectionAddressRow ipv6AddressRow = _dataset.RTPConnectionAddress.NewRTPConnectionAddressRow();
            ipv6AddressRow.RTPConnectionID = serverRow.ID;
            ipv6AddressRow.Type = (Int16)AddressType.IPv6;
            _dataset.RTPConnectionAddress.AddRTPConnectionAddressRow(ipv6AddressRow);

            return new RTPConnection(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// Loads the rows and resolves each address type, throwing RowDoesNotExistException if any
        /// of the four rows is absent.
        /// </summary>
        public RTPConnection LoadRTPConnection(Int32 id)
        {
            LoadRTPConnectionRows(id);

            NetworkServicesDataSet.RTPConnectionRow serverRow = _dataset.RTPConnection.FindByID(id);
            NetworkServicesDataSet.RTPConnectionAddressRow publicAddressRow = GetRTPConnectionAddressRow(id, AddressType.Public);
            NetworkServicesDataSet.RTPConnectionAddressRow privateAddressRow = GetRTPConnectionAddressRow(id, AddressType.Private);
            NetworkServicesDataSet.RTPConnectionAddressRow ipv6AddressRow = GetRTPConnectionAddressRow(id, AddressType.IPv6);

            if (serverRow == null || publicAddressRow == null || privateAddressRow == null || ipv6AddressRow == null)
                throw new RowDoesNotExistException(Resources.RTPConnectionDoesntExist);

            return new RTPConnection(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// A null ID from GetIDFromAddress throws RowDoesNotExistException.
        /// </summary>
        public RTPConnection LoadRTPConnectionByAddress(Int32 addressId)
        {
            Int32? serverId = (Int32?)_rtpConnectionTableAdapter.GetIDFromAddress(addressId);

            if (serverId != null)
                return LoadRTPConnection((Int32)serverId);
 
            throw new RowDoesNotExistException(Resources.RTPConnectionDoesntExist);
        }

        /// <summary>
        /// Re-reads by ID and marks the row deleted for the next Update; an unknown ID does
        /// nothing.
        /// </summary>
        public void DeleteRTPConnection(Int32 id)
        {
            _rtpConnectionTableAdapter.FillByID(_dataset.RTPConnection, id);
            NetworkServicesDataSet.RTPConnectionRow serverRow = _dataset.RTPConnection.FindByID(id);

            if (serverRow != null)
                serverRow.Delete();
        }

        /// <summary>
        /// Clears the address table before a fresh load, so only this connection's addresses are
        /// left for GetRTPConnectionAddressRow.
        /// </summary>
        private void LoadRTPConnectionRows(Int32 id)
        {
            if (_dataset.RTPConnection.FindByID(id) == null)
            {
                _dataset.RTPConnectionAddress.Clear();

                _rtpConnectionTableAdapter.FillByID(_dataset.RTPConnection, id);
                _rtpConnectionAddressTableAdapter.FillByRTPConnection(_dataset.RTPConnectionAddress, id);
            }
        }

        /// <summary>
        /// connId is not used; the first address row with the requested type is returned.
        /// </summary>
        private NetworkServicesDataSet.RTPConnectionAddressRow GetRTPConnectionAddressRow(Int32 connId, AddressType addressType)
        {
            foreach (NetworkServicesDataSet.RTPConnectionAddressRow addressRow in _dataset.RTPConnectionAddress)
            {
                if (addressRow.Type == (Int16)addressType)
                {
                    return addressRow;
                }
            }
            return null;
        }
        #endregion

        #region SMTP Server

        /// <summary>
        /// Goes through LoadSMTPServerRow, so a cached row is reused. Only a row missing from both
        /// the cache and the database throws.
        /// </summary>
        public SMTPServer LoadSMTPServer(Int32 id)
        {
            NetworkServicesDataSet.SMTPServerRow smtpRow = LoadSMTPServerRow(id);
            if (smtpRow == null)
                throw new RowDoesNotExistException(Resources.SMTPServerDoesntExist);

            return new SMTPServer(smtpRow);
        }

        /// <summary>
        /// Create a SMTPServer row containing an encrypted password
        /// </summary>
        /// <param name="name"></param>
        /// <param name="port"></param>
        /// <param name="useSSL"></param>
        /// <param name="login"></param>
        /// <param name="password">unencrypted</param>
        /// <param name="securityStamp"></param>
        /// <returns></returns>
        public SMTPServer CreateSMTPServer(String name, String senderEmailAddress, String address, Int32 port, Boolean useSSL, String login, String password, byte[] securityStamp = null)
        {
            NetworkServicesDataSet.SMTPServerRow row = _dataset.SMTPServer.NewSMTPServerRow();
            row.Name = name;
            row.SenderEmailAddress = senderEmailAddress;
            row.Address = address;
            row.Port = port;
            row.UseSSL = useSSL;
            row.Login = login;
            // A fresh initialization vector is generated when none is supplied. Passing one reuses
            // it for this encryption.
            if (securityStamp == null)
                securityStamp = EncryptionHelper.CreateInitializationVector();
            // The plain password is AES-256 encrypted. The key bytes come from the upper-cased
            // SMTPServerDataTableName constant and the stamp is the initialization vector. The
            // stamp is stored next to the ciphertext because the same vector is needed to decrypt
            // it.
            row.Password = EncryptionHelper.EncryptAES256( password, EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.SMTPServerDataTableName.ToUpper()), securityStamp);
            row.PasswordSecurityStamp = securityStamp;

            _dataset.SMTPServer.AddSMTPServerRow(row);

            return new BusinessModel.NetworkServices.SMTPServer(row);
        }

        /// <summary>
        /// Marks the row deleted for the next Update, using the cached row when present; an unknown
        /// ID does nothing.
        /// </summary>
        public void DeleteSMTPServer(Int32 id)
        {
            NetworkServicesDataSet.SMTPServerRow row = LoadSMTPServerRow(id);

            if (row != null)
                row.Delete();
        }

        /// <summary>
        /// Cache first, then a fill by ID. It returns null instead of throwing, so each caller
        /// decides what a missing row means.
        /// </summary>
        private NetworkServicesDataSet.SMTPServerRow LoadSMTPServerRow(Int32 id)
        {
            NetworkServicesDataSet.SMTPServerRow row = _dataset.SMTPServer.FindByID(id);
            if (row == null)
            {
                _smtpServerTableAdapter.FillByID(_dataset.SMTPServer, id);
                row = _dataset.SMTPServer.FindByID(id);
            }
            return row;
        }
        #endregion

        #region LDAP Directory

        /// <summary>
        /// Adds a directory row with no fields set, plus LDAPDirectory.kNoOfServerAddresses server
        /// rows tied to it by LDAPDirectoryID. The model receives those rows as a read-only list;
        /// nothing is written until Update.
        /// </summary>
        public LDAPDirectory CreateLDAPDirectory()
        {
            NetworkServicesDataSet.LDAPDirectoryRow directoryRow = _dataset.LDAPDirectory.NewLDAPDirectoryRow();
            _dataset.LDAPDirectory.AddLDAPDirectoryRow(directoryRow);

            List<NetworkServicesDataSet.LDAPServerRow> serverRows = new List<NetworkServicesDataSet.LDAPServerRow>();
            for (int i = 0; i < LDAPDirectory.kNoOfServerAddresses; i++)
            {
                NetworkServicesDataSet.LDAPServerRow serverRow = _dataset.LDAPServer.NewLDAPServerRow();
                serverRow.LDAPDirectoryID = directoryRow.ID;
                _dataset.LDAPServer.AddLDAPServerRow(serverRow);
                serverRows.Add(serverRow);
            }
            return new LDAPDirectory(directoryRow, serverRows.AsReadOnly());
        }

        /// <summary>
        /// Both tables are filled only when the directory row is not cached. The server list is
        /// then gathered from the whole server table by directory ID, so a directory with no
        /// matching server rows gets an empty list.
        /// </summary>
        public LDAPDirectory LoadLDAPDirectory(Int32 id)
        {
            NetworkServicesDataSet.LDAPDirectoryRow directoryRow = _dataset.LDAPDirectory.FindByID(id);
            if (directoryRow == null)
            {
                _ldapDirectoryTableAdapter.FillByID(_dataset.LDAPDirectory, id);
                _ldapServerTableAdapter.FillByLDAPDirectoryID(_dataset.LDAPServer, id);
                directoryRow = _dataset.LDAPDirectory.FindByID(id);
            }

            if (directoryRow == null)
                throw new RowDoesNotExistException(Resources.LDAPDirectoryDoesntExist);

            List<NetworkServicesDataSet.LDAPServerRow> serverRows = new List<NetworkServicesDataSet.LDAPServerRow>();
            foreach (NetworkServicesDataSet.LDAPServerRow serverRow in _dataset.LDAPServer)
            {
                if (serverRow.LDAPDirectoryID == id)
                    serverRows.Add(serverRow);
            }

            return new LDAPDirectory(directoryRow, serverRows.AsReadOnly());
        }

        /// <summary>
        /// Clears both LDAP tables, which drops unsaved LDAP changes, then fills every directory
        /// and server row. The nested loop pairs servers with their directory, so two directories
        /// and six server rows take twelve comparisons; a directory with no servers still appears
        /// with an empty list.
        /// </summary>
        public ReadOnlyCollection<LDAPDirectory> ListLDAPDirectory()
        {
            List<LDAPDirectory> directories = new List<LDAPDirectory>();
            _dataset.LDAPDirectory.Clear();
            _dataset.LDAPServer.Clear();

            _ldapDirectoryTableAdapter.Fill(_dataset.LDAPDirectory);
            _ldapServerTableAdapter.Fill(_dataset.LDAPServer);

            foreach (NetworkServicesDataSet.LDAPDirectoryRow directoryRow in _dataset.LDAPDirectory)
            {
                List<NetworkServicesDataSet.LDAPServerRow> serverRows = new List<NetworkServicesDataSet.LDAPServerRow>();
                foreach (NetworkServicesDataSet.LDAPServerRow serverRow in _dataset.LDAPServer)
                {
                    if (serverRow.LDAPDirectoryID == directoryRow.ID)
                        serverRows.Add(serverRow);
                }
                directories.Add(new LDAPDirectory(directoryRow, serverRows.AsReadOnly()));
            }

            return directories.AsReadOnly();
        }

        /// <summary>
        /// Re-reads by ID and marks the directory deleted for the next Update.
        /// </summary>
        public void DeleteLDAPDirectory(Int32 id)
        {
            _ldapDirectoryTableAdapter.FillByID(_dataset.LDAPDirectory, id);
            NetworkServicesDataSet.LDAPDirectoryRow row = _dataset.LDAPDirectory.FindByID(id);

            if (row != null)
                row.Delete();
        }

        /// <summary>
        /// Runs the count query directly and casts its scalar result to Int32.
        /// </summary>
        public Int32 CountLDAPDirectory()
        {
            return (Int32)_ldapDirectoryTableAdapter.Count();
        }
        #endregion

        #region SysLog Server

        /// <summary>
        /// Adds a syslog server row and three empty address rows tied by SystemLogServerID; nothing
        /// is written until Update.
        /// </summary>
        public SysLogServer CreateSysLogServer(String name)
        {
            NetworkServicesDataSet.SystemLogServerRow serverRow = _dataset.SystemLogServer.NewSystemLogServerRow();
            serverRow.Name = name;
            _dataset.SystemLogServer.AddSystemLogServerRow(serverRow);

            NetworkServicesDataSet.SystemLogServerAddressRow publicAddressRow = _dataset.SystemLogServerAddress.NewSystemLogServerAddressRow();
            publicAddressRow.SystemLogServerID = serverRow.ID;
            publicAddressRow.Type = (Int16)AddressType.Public;
            _dataset.SystemLogServerAddress.AddSystemLogServerAddressRow(publicAddressRow);

            NetworkServicesDataSet.SystemLogServerAddressRow privateAddressRow = _dataset.SystemLogServerAddress.NewSystemLogServerAddressRow();
            privateAddressRow.SystemLogServerID = serverRow.ID;
            privateAddressRow.Type = (Int16)AddressType.Private;
            _dataset.SystemLogServerAddress.AddSystemLogServerAddressRow(privateAddressRow);

            NetworkServicesDataSet.SystemLogServerAddressRow ipv6AddressRow = _dataset.SystemLogServerAddress.NewSystemLogServerAddressRow();
            ipv6AddressRow.SystemLogServerID = serverRow.ID;
            ipv6AddressRow.Type = (Int16)AddressType.IPv6;
            _dataset.SystemLogServerAddress.AddSystemLogServerAddressRow(ipv6AddressRow);

            return new SysLogServer(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// The row returned by LoadSysLogServerRows is not used here; the server is looked up again
        /// and each address type resolved. It throws RowDoesNotExistException if any of the four
        /// rows is missing.
        /// </summary>
        public SysLogServer LoadSysLogServer(Int32 id)
        {
            LoadSysLogServerRows(id);

            NetworkServicesDataSet.SystemLogServerRow serverRow = _dataset.SystemLogServer.FindByID(id);
            NetworkServicesDataSet.SystemLogServerAddressRow publicAddressRow = GetSysLogServerAddressRow(id, AddressType.Public);
            NetworkServicesDataSet.SystemLogServerAddressRow privateAddressRow = GetSysLogServerAddressRow(id, AddressType.Private);
            NetworkServicesDataSet.SystemLogServerAddressRow ipv6AddressRow = GetSysLogServerAddressRow(id, AddressType.IPv6);


            if (serverRow == null || publicAddressRow == null || privateAddressRow == null || ipv6AddressRow == null)
                throw new RowDoesNotExistException(Resources.SysLogServerDoesntExist);

            return new SysLogServer(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// A null ID from GetIDFromAddress throws RowDoesNotExistException.
        /// </summary>
        public SysLogServer LoadSysLogServerByAddress(Int32 addressId)
        {
            Int32? serverId = (Int32?)_systemLogServerTableAdapter.GetIDFromAddress(addressId);

            if (serverId != null)
                return LoadSysLogServer((Int32)serverId);

            throw new RowDoesNotExistException(Resources.SysLogServerDoesntExist);
        }

        /// <summary>
        /// serverId is ignored; the first address row of the type wins, which relies on the clear
        /// in LoadSysLogServerRows.
        /// </summary>
        private NetworkServicesDataSet.SystemLogServerAddressRow GetSysLogServerAddressRow(Int32 serverId, AddressType addressType)
        {
            foreach (NetworkServicesDataSet.SystemLogServerAddressRow addressRow in _dataset.SystemLogServerAddress)
            {
                if (addressRow.Type == (Int16)addressType)
                {
                    return addressRow;
                }
            }
            return null;
        }

        /// <summary>
        /// Re-reads by ID and marks the row deleted for the next Update.
        /// </summary>
        public void DeleteSysLogServer(Int32 id)
        {
            _systemLogServerTableAdapter.FillByID(_dataset.SystemLogServer, id);
            NetworkServicesDataSet.SystemLogServerRow serverRow = _dataset.SystemLogServer.FindByID(id);

            if (serverRow != null)
                serverRow.Delete();
        }

        /// <summary>
        /// Returns the server row, or null if it exists neither in the cache nor in the database.
        /// On a miss it clears the address table before filling it for this server alone.
        /// </summary>
        private NetworkServicesDataSet.SystemLogServerRow LoadSysLogServerRows(Int32 id)
        {
            NetworkServicesDataSet.SystemLogServerRow serverRow = _dataset.SystemLogServer.FindByID(id);
            if (_dataset.SystemLogServer.FindByID(id) == null)
            {
                _dataset.SystemLogServerAddress.Clear();
                _systemLogServerTableAdapter.FillByID(_dataset.SystemLogServer, id);
                _systemLogServerAddressTableAdapter.FillBySystemLogServer(_dataset.SystemLogServerAddress, id);
                serverRow = _dataset.SystemLogServer.FindByID(id);
            }
            return serverRow;
        }
        #endregion

        #region SNMP Relay

        /// <summary>
        /// Adds a relay row holding the community and the version as the integer value of
        /// RelaySNMPVersion, plus Public, Private and IPv6 address rows; nothing is written until
        /// Update.
        /// </summary>
        public SNMPRelay CreateSNMPRelay(string name, string community, RelaySNMPVersion version)
        {
            NetworkServicesDataSet.SNMPRelayRow serverRow = _dataset.SNMPRelay.NewSNMPRelayRow();
            serverRow.Name = name;
            serverRow.Community = community;
            serverRow.Version = (int)version;
            _dataset.SNMPRelay.AddSNMPRelayRow(serverRow);

            NetworkServicesDataSet.SNMPRelayAddressRow publicAddressRow = _dataset.SNMPRelayAddress.NewSNMPRelayAddressRow();
            publicAddressRow.SNMPRelayID = serverRow.ID;
            publicAddressRow.Type = (Int16)AddressType.Public;
            _dataset.SNMPRelayAddress.AddSNMPRelayAddressRow(publicAddressRow);

            NetworkServicesDataSet.SNMPRelayAddressRow privateAddressRow = _dataset.SNMPRelayAddress.NewSNMPRelayAddressRow();
            privateAddressRow.SNMPRelayID = serverRow.ID;
            privateAddressRow.Type = (Int16)AddressType.Private;
            _dataset.SNMPRelayAddress.AddSNMPRelayAddressRow(privateAddressRow);

            NetworkServicesDataSet.SNMPRelayAddressRow ipv6AddressRow = _dataset.SNMPRelayAddress.NewSNMPRelayAddressRow();
            ipv6AddressRow.SNMPRelayID = serverRow.ID;
            ipv6AddressRow.Type = (Int16)AddressType.IPv6;
            _dataset.SNMPRelayAddress.AddSNMPRelayAddressRow(ipv6AddressRow);

            return new SNMPRelay(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// Loads the rows and resolves each address type, throwing RowDoesNotExistException when
        /// any of the four rows is missing.
        /// </summary>
        public SNMPRelay LoadSNMPRelay(Int32 id)
        {
            LoadSNMPRelayRows(id);

            NetworkServicesDataSet.SNMPRelayRow serverRow = _dataset.SNMPRelay.FindByID(id);
            NetworkServicesDataSet.SNMPRelayAddressRow publicAddressRow = GetSNMPRelayAddressRow(id, AddressType.Public);
            NetworkServicesDataSet.SNMPRelayAddressRow privateAddressRow = GetSNMPRelayAddressRow(id, AddressType.Private);
            NetworkServicesDataSet.SNMPRelayAddressRow ipv6AddressRow = GetSNMPRelayAddressRow(id, AddressType.IPv6);

            if (serverRow == null || publicAddressRow == null || privateAddressRow == null || ipv6AddressRow == null)
                throw new RowDoesNotExistException(Resources.SNMPRelayDoesntExist);

            return new SNMPRelay(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// A null ID from GetIDFromAddress throws RowDoesNotExistException.
        /// </summary>
        public SNMPRelay LoadSNMPRelayByAddress(Int32 addressId)
        {
            Int32? serverId = (Int32?)_snmpRelayTableAdapter.GetIDFromAddress(addressId);

            if (serverId != null)
                return LoadSNMPRelay((Int32)serverId);
      
            throw new RowDoesNotExistException(Resources.SNMPRelayDoesntExist);
        }

        /// <summary>
        /// Re-reads by ID and marks the row deleted for the next Update.
        /// </summary>
        public void DeleteSNMPRelay(Int32 id)
        {
            _snmpRelayTableAdapter.FillByID(_dataset.SNMPRelay, id);
            NetworkServicesDataSet.SNMPRelayRow serverRow = _dataset.SNMPRelay.FindByID(id);

            if (serverRow != null)
                serverRow.Delete();
        }

        /// <summary>
        /// Clears the address table before a fresh load, leaving only this relay's addresses for
        /// GetSNMPRelayAddressRow.
        /// </summary>
        private void LoadSNMPRelayRows(Int32 id)
        {
            if (_dataset.SNMPRelay.FindByID(id) == null)
            {
                _dataset.SNMPRelayAddress.Clear();

                _snmpRelayTableAdapter.FillByID(_dataset.SNMPRelay, id);
                _snmpRelayAddressTableAdapter.FillBySNMPRelay(_dataset.SNMPRelayAddress, id);
            }
        }

        /// <summary>
        /// serverId is not used; the first row of the requested type in the table is returned.
        /// </summary>
        private NetworkServicesDataSet.SNMPRelayAddressRow GetSNMPRelayAddressRow(Int32 serverId, AddressType addressType)
        {
            foreach (NetworkServicesDataSet.SNMPRelayAddressRow addressRow in _dataset.SNMPRelayAddress)
            {
                if (addressRow.Type == (Int16)addressType)
                {
                    return addressRow;
                }
            }
            return null;
        }
        #endregion

        #region Com-IT Server
        /// <summary>
        /// A Com-IT server is a single row with no address rows. The primary server IP address is
        /// explicitly set to null, so it starts empty rather than unset.
        /// </summary>
        public ComITServer CreateComITServer(String name, String primaryDomainName, String backupDomainName)
        {
            NetworkServicesDataSet.ComITServerRow row = _dataset.ComITServer.NewComITServerRow();
            row.Name = name;
            row.PrimaryDomainName = primaryDomainName;
            row.BackupDomainName = backupDomainName;
            row.SetPrimaryServerIPAddressNull();
            _dataset.ComITServer.AddComITServerRow(row);

            return new ComITServer(row);
        }

        /// <summary>
        /// Unlike most Load methods there is no cache check: the database is queried on every call
        /// before the row is looked up.
        /// </summary>
        public ComITServer LoadComITServer(Int32 id)
        {
            _comITServerTableAdapter.FillByID(_dataset.ComITServer, id);
            NetworkServicesDataSet.ComITServerRow row = _dataset.ComITServer.FindByID(id);
            if (row == null)
                throw new RowDoesNotExistException(Resources.ComITServerDoesntExist);

            return new ComITServer(row);
        }

        /// <summary>
        /// Re-reads by ID and marks the row deleted for the next Update.
        /// </summary>
        public void DeleteComITServer(Int32 id)
        {
            _comITServerTableAdapter.FillByID(_dataset.ComITServer, id);
            NetworkServicesDataSet.ComITServerRow serverRow = _dataset.ComITServer.FindByID(id);

            if (serverRow != null)
                serverRow.Delete();
        }
        #endregion

        #region Web RTC Gateway

        /// <summary>
        /// Adds a gateway row plus Public, Private and IPv6 address rows tied by WebRTCGatewayID;
        /// nothing is written until Update.
        /// </summary>
        public WebRTCGateway CreateWebRTCGateway(String name)
        {
            NetworkServicesDataSet.WebRTCGatewayRow serverRow = _dataset.WebRTCGateway.NewWebRTCGatewayRow();
            serverRow.Name = name;
            _dataset.WebRTCGateway.AddWebRTCGatewayRow(serverRow);

            NetworkServicesDataSet.WebRTCGatewayAddressRow publicAddressRow = _dataset.WebRTCGatewayAddress.NewWebRTCGatewayAddressRow();
            publicAddressRow.WebRTCGatewayID = serverRow.ID;
            publicAddressRow.Type = (Int16)AddressType.Public;
            _dataset.WebRTCGatewayAddress.AddWebRTCGatewayAddressRow(publicAddressRow);

            NetworkServicesDataSet.WebRTCGatewayAddressRow privateAddressRow = _dataset.WebRTCGatewayAddress.NewWebRTCGatewayAddressRow();
            privateAddressRow.WebRTCGatewayID = serverRow.ID;
            privateAddressRow.Type = (Int16)AddressType.Private;
            _dataset.WebRTCGatewayAddress.AddWebRTCGatewayAddressRow(privateAddressRow);

            NetworkServicesDataSet.WebRTCGatewayAddressRow ipv6AddressRow = _dataset.WebRTCGatewayAddress.NewWebRTCGatewayAddressRow();
            ipv6AddressRow.WebRTCGatewayID = serverRow.ID;
            ipv6AddressRow.Type = (Int16)AddressType.IPv6;
            _dataset.WebRTCGatewayAddress.AddWebRTCGatewayAddressRow(ipv6AddressRow);

            return new WebRTCGateway(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// Loads the gateway and its addresses, then resolves each type by gateway ID. It throws
        /// RowDoesNotExistException if any of the four rows is missing.
        /// </summary>
        public WebRTCGateway LoadWebRTCGateway(Int32 id)
        {
            LoadWebRTCGatewayRows(id);

            NetworkServicesDataSet.WebRTCGatewayRow serverRow = _dataset.WebRTCGateway.FindByID(id);
            NetworkServicesDataSet.WebRTCGatewayAddressRow publicAddressRow = GetWebRTCGatewayAddressRow(id, AddressType.Public);
            NetworkServicesDataSet.WebRTCGatewayAddressRow privateAddressRow = GetWebRTCGatewayAddressRow(id, AddressType.Private);
            NetworkServicesDataSet.WebRTCGatewayAddressRow ipv6AddressRow = GetWebRTCGatewayAddressRow(id, AddressType.IPv6);

            if (serverRow == null || publicAddressRow == null || privateAddressRow == null || ipv6AddressRow == null)
                throw new RowDoesNotExistException(Resources.WebRTCGatewayDoesntExist);

            return new WebRTCGateway(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// A null ID from GetIDFromAddress throws RowDoesNotExistException.
        /// </summary>
        public WebRTCGateway LoadWebRTCGatewayByAddress(Int32 addressId)
        {
            Int32? serverId = (Int32?)_webRTCGatewayTableAdapter.GetIDFromAddress(addressId);

            if (serverId != null)
                return LoadWebRTCGateway((Int32)serverId);
        
            throw new RowDoesNotExistException(Resources.WebRTCGatewayDoesntExist);
        }

        private NetworkServicesDataSet.WebRTCGatewayAddressRow GetWebRTCGatewayAddressRow(Int32 webRTCGatewayId, AddressType addressType)
        {
            foreach (NetworkServicesDataSet.WebRTCGatewayAddressRow addressRow in _dataset.WebRTCGatewayAddress)
            {
                // RowState is tested first so the fields of a deleted row are never read; deleted
                // rows are skipped and the search moves on to the next row.
                if (addressRow.RowState != DataRowState.Deleted && 
                    addressRow.WebRTCGatewayID == webRTCGatewayId && addressRow.Type == (Int16)addressType)
                {
                    return addressRow;
                }
            }
            return null;
        }

        /// <summary>
        /// The fill appends, and the row is then marked deleted for the next Update.
        /// </summary>
        public void DeleteWebRTCGateway(Int32 id)
        {
            _webRTCGatewayTableAdapter.FillByID(_dataset.WebRTCGateway, id);
            NetworkServicesDataSet.WebRTCGatewayRow serverRow = _dataset.WebRTCGateway.FindByID(id);

            if (serverRow != null)
                serverRow.Delete();
        }

        /// <summary>
        /// Returns the gateway row, or null when it exists neither in the cache nor in the
        /// database. Both fills append, so gateways loaded earlier stay cached.
        /// </summary>
        private NetworkServicesDataSet.WebRTCGatewayRow LoadWebRTCGatewayRows(Int32 id)
        {
            NetworkServicesDataSet.WebRTCGatewayRow serverRow =  _dataset.WebRTCGateway.FindByID(id);
            if (_dataset.WebRTCGateway.FindByID(id) == null)
            {
                _webRTCGatewayTableAdapter.FillByID(_dataset.WebRTCGateway, id);
                _webRTCGatewayAddressTableAdapter.FillByWebRTCGateway(_dataset.WebRTCGatewayAddress, id);
                serverRow = _dataset.WebRTCGateway.FindByID(id);
            }
            return serverRow;
        }

        /// <summary>
        /// Points regionIds at addressIdToAssign, taking a region away from otherAddressId where
        /// that address held it. Example: with regions {5, 7}, other address 12 mapped to 5 and
        /// address 10 already mapped to 7, the row (12, 5) is deleted, (10, 5) is added and region
        /// 7 is left alone.
        /// </summary>
        public void AssignWebRTCAddressToRegions(Int32 webRTCGatewayId, Int32 addressIdToAssign, Int32 otherAddressId, ICollection<Int32> regionIds)
        {
            // The fill appends to the map table, which may already hold rows of other gateways
            // loaded earlier.
            _webRTCGatewayAddressRegionMapAdapter.FillByWebRTCGateway(_dataset.WebRTCGatewayAddressRegionMap, webRTCGatewayId);
            List<NetworkServicesDataSet.WebRTCGatewayAddressRegionMapRow> tempRows = new List<NetworkServicesDataSet.WebRTCGatewayAddressRegionMapRow>();
            List<NetworkServicesDataSet.WebRTCGatewayAddressRegionMapRow> newRows = new List<NetworkServicesDataSet.WebRTCGatewayAddressRegionMapRow>();

            // Count covers every row in the table, not only this gateway's. Map rows are created
            // without any duplicate check only when the table is completely empty.
            if (_dataset.WebRTCGatewayAddressRegionMap.Count == 0 )
            {
                foreach( Int32 regionId in regionIds )
                {
                    this.CreateWebRTCGatewayAddressRegionMap(addressIdToAssign, regionId);
                }
            }
            else
            {
                foreach (Int32 regionId in regionIds)
                {
                    // Region held by the other address: that row is queued for deletion and a
                    // replacement row for addressIdToAssign is queued for adding.
                    NetworkServicesDataSet.WebRTCGatewayAddressRegionMapRow row =
                        _dataset.WebRTCGatewayAddressRegionMap.FindByWebRTCGatewayAddressIDRegionID(otherAddressId, regionId);

                    if (row != null)
                    {
                        tempRows.Add(row);
                        NetworkServicesDataSet.WebRTCGatewayAddressRegionMapRow newRow = _dataset.WebRTCGatewayAddressRegionMap.NewWebRTCGatewayAddressRegionMapRow();
                        newRow.WebRTCGatewayAddressID = addressIdToAssign;
                        newRow.RegionID = regionId;
                        newRows.Add( newRow );
                    }
                    else
                    {
                        // Otherwise a row is queued only when addressIdToAssign does not already
                        // hold the region, so an existing mapping is not added twice.
                        row = _dataset.WebRTCGatewayAddressRegionMap.FindByWebRTCGatewayAddressIDRegionID(addressIdToAssign, regionId);
                        if (row == null)
                        {
                            NetworkServicesDataSet.WebRTCGatewayAddressRegionMapRow newRow = _dataset.WebRTCGatewayAddressRegionMap.NewWebRTCGatewayAddressRegionMapRow();
                            newRow.WebRTCGatewayAddressID = addressIdToAssign;
                            newRow.RegionID = regionId;
                            newRows.Add(newRow);
                        }
                    }
                }
            }
            
            // Deletions and additions are applied only after the scan, so every lookup in the loop
            // sees the table as it was when loaded. Deletions go first, then the new rows are
            // added.
            foreach( NetworkServicesDataSet.WebRTCGatewayAddressRegionMapRow row in tempRows )
                row.Delete();

            foreach (NetworkServicesDataSet.WebRTCGatewayAddressRegionMapRow row in newRows)
                _dataset.WebRTCGatewayAddressRegionMap.AddWebRTCGatewayAddressRegionMapRow(row);
        }

        /// <summary>
        /// Marks deleted every live map row in the table whose region is in regionIds. That
        /// includes rows appended earlier for other gateways, not only the rows just filled for
        /// webRTCGatewayId.
        /// </summary>
        public void UnassignWebRTCAddressesFromRegions(Int32 webRTCGatewayId, ICollection<Int32> regionIds)
        {
            _webRTCGatewayAddressRegionMapAdapter.FillByWebRTCGateway(_dataset.WebRTCGatewayAddressRegionMap, webRTCGatewayId);

            // ToList takes a snapshot so that Delete can change the table's rows while the loop
            // runs.
            foreach (NetworkServicesDataSet.WebRTCGatewayAddressRegionMapRow row in _dataset.WebRTCGatewayAddressRegionMap.ToList())
            {
                // Reading RegionID on a row already marked deleted would throw, so those rows are
                // skipped first.
                if (row.RowState != DataRowState.Deleted)
                {
                    if (regionIds.Contains(row.RegionID))
                        row.Delete();
                }
            }
        } 

        /// <summary>
        /// Fills the map rows of each listed gateway, appending, then marks deleted every live row
        /// in the table for regionId. That includes rows of gateways loaded by earlier calls.
        /// </summary>
        public void UnassignWebRTCGatewaysFromRegion(Int32 regionId, ICollection<Int32> webRTCGatewayIds)
        {
            foreach( Int32 webRTCGatewayId in webRTCGatewayIds )
                _webRTCGatewayAddressRegionMapAdapter.FillByWebRTCGateway(_dataset.WebRTCGatewayAddressRegionMap, webRTCGatewayId);

            foreach (NetworkServicesDataSet.WebRTCGatewayAddressRegionMapRow row in _dataset.WebRTCGatewayAddressRegionMap.ToList())
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (regionId == row.RegionID)
                        row.Delete();
                }
            }
        }

        /// <summary>
        /// Maps one region to the chosen address type of each gateway, moving it away from that
        /// gateway's other address type. Example: for AddressType.Public and a gateway with public
        /// address 40 and private address 41, this calls AssignWebRTCAddressToRegions(gateway, 40,
        /// 41, [regionId]).
        /// </summary>
        public void AssignWebRTCGatewaysToRegion(Int32 regionId, ICollection<Int32> webRTCGatewayIds, AddressType addressType)
        {
            List<Int32> regionIds = new List<Int32>();
            regionIds.Add(regionId);
            foreach (Int32 webRTCGatewayId in webRTCGatewayIds)
            {
                NetworkServicesDataSet.WebRTCGatewayRow serverRow = LoadWebRTCGatewayRows(webRTCGatewayId);
                // The address rows come through the gateway row's child relation, so they include
                // addresses loaded for this gateway by any earlier call.
                NetworkServicesDataSet.WebRTCGatewayAddressRow[] addressRows = serverRow.GetWebRTCGatewayAddressRows();

                // -1 stands for no address of that type found. It is passed on unchanged, and the
                // region map lookups simply find no row for it.
                Int32 privateAddressId = -1;
                Int32 publicAddressId = -1;

                foreach( NetworkServicesDataSet.WebRTCGatewayAddressRow addressRow in addressRows )
                {
                    if (addressRow.Type == (Int16)AddressType.Private)
                        privateAddressId = addressRow.ID;
                    else if (addressRow.Type == (Int16)AddressType.Public)
                        publicAddressId = addressRow.ID;
                }

                // Only Private and Public are handled. Any other type throws BadLogicException on
                // the first gateway, after its rows are loaded and before any mapping changes; an
                // empty gateway list throws nothing.
                if (addressType == AddressType.Private)
                {
                    AssignWebRTCAddressToRegions(webRTCGatewayId, privateAddressId, publicAddressId, regionIds);
                }
                else if (addressType == AddressType.Public)
                {
                    AssignWebRTCAddressToRegions(webRTCGatewayId, publicAddressId, privateAddressId, regionIds);
                }
                else
                {
                    throw new BadLogicException("Unhandled address type");
                }
            }
        }

        /// <summary>
        /// Queues one map row pairing the address with the region, with no duplicate check. Only
        /// the empty-table branch of AssignWebRTCAddressToRegions uses it.
        /// </summary>
        private void CreateWebRTCGatewayAddressRegionMap(Int32 webRTCGatewayAddressId, Int32 regionId)
        {
            NetworkServicesDataSet.WebRTCGatewayAddressRegionMapRow newRow = _dataset.WebRTCGatewayAddressRegionMap.NewWebRTCGatewayAddressRegionMapRow();
            newRow.WebRTCGatewayAddressID = webRTCGatewayAddressId;
            newRow.RegionID = regionId;
            _dataset.WebRTCGatewayAddressRegionMap.AddWebRTCGatewayAddressRegionMapRow(newRow);
        }
        #endregion

        #region Soft Client Web Server
        /// <summary>
        /// Adds a server row with its AyreUrl plus Public, Private and IPv6 address rows. This
        /// table names its key Id and the link SoftClientWebServerId.
        /// </summary>
        public IWSServer CreateSoftClientWebServer(string name, string ayreUrl)
        {
            NetworkServicesDataSet.SoftClientWebServerRow serverRow = _dataset.SoftClientWebServer.NewSoftClientWebServerRow();
            serverRow.Name = name;
            serverRow.AyreUrl = ayreUrl;
            _dataset.SoftClientWebServer.AddSoftClientWebServerRow(serverRow);

            NetworkServicesDataSet.SoftClientWebServerAddressRow publicAddressRow = _dataset.SoftClientWebServerAddress.NewSoftClientWebServerAddressRow();
            publicAddressRow.SoftClientWebServerId = serverRow.Id;
            publicAddressRow.Type = (Int16)AddressType.Public;
            _dataset.SoftClientWebServerAddress.AddSoftClientWebServerAddressRow(publicAddressRow);

            NetworkServicesDataSet.SoftClientWebServerAddressRow privateAddressRow = _dataset.SoftClientWebServerAddress.NewSoftClientWebServerAddressRow();
            privateAddressRow.SoftClientWebServerId = serverRow.Id;
            privateAddressRow.Type = (Int16)AddressType.Private;
            _dataset.SoftClientWebServerAddress.AddSoftClientWebServerAddressRow(privateAddressRow);

            NetworkServicesDataSet.SoftClientWebServerAddressRow ipv6AddressRow = _dataset.SoftClientWebServerAddress.NewSoftClientWebServerAddressRow();
            ipv6AddressRow.SoftClientWebServerId = serverRow.Id;
            ipv6AddressRow.Type = (Int16)AddressType.IPv6;
            _dataset.SoftClientWebServerAddress.AddSoftClientWebServerAddressRow(ipv6AddressRow);

            return new IWSServer(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// On a cache miss only the server table is cleared before the fills. The address table
        /// keeps rows from earlier loads, and the three lookups match on Type alone with
        /// FirstOrDefault, so the first row of each type in the whole table is taken.
        /// </summary>
        public IWSServer LoadSoftClientWebServer(int id)
        {
            if (_dataset.SoftClientWebServer.FindById(id) == null)
            {
                _dataset.SoftClientWebServer.Clear();
                _softClientWebServerTableAdapter.Fill(_dataset.SoftClientWebServer, id);
                _softClientWebServerAddressTableAdapter.FillByServerId(_dataset.SoftClientWebServerAddress, id);
            }

            NetworkServicesDataSet.SoftClientWebServerRow serverRow = _dataset.SoftClientWebServer.FindById(id);
            NetworkServicesDataSet.SoftClientWebServerAddressRow publicAddressRow = _dataset.SoftClientWebServerAddress.FirstOrDefault(x => x.Type == (Int16)AddressType.Public);
            NetworkServicesDataSet.SoftClientWebServerAddressRow privateAddressRow = _dataset.SoftClientWebServerAddress.FirstOrDefault(x => x.Type == (Int16)AddressType.Private);
            NetworkServicesDataSet.SoftClientWebServerAddressRow ipv6AddressRow = _dataset.SoftClientWebServerAddress.FirstOrDefault(x => x.Type == (Int16)AddressType.IPv6);

            // Throws RowDoesNotExistException if the server row or any of the three address
            // lookups came back empty.
            if (serverRow == null || publicAddressRow == null || privateAddressRow == null || ipv6AddressRow == null)
                throw new RowDoesNotExistException(Resources.SoftClientWebServerDoesntExist);

            return new IWSServer(serverRow, publicAddressRow, privateAddressRow, ipv6AddressRow);
        }

        /// <summary>
        /// The nullable cast makes a missing owner null, which throws RowDoesNotExistException
        /// here.
        /// </summary>
        public IWSServer LoadSoftClientWebServerByAddress(Int32 addressId)
        {
            Int32? serverId = (Int32?)_softClientWebServerTableAdapter.GetIDFromAddress(addressId);
            if (serverId != null)
                return LoadSoftClientWebServer((Int32)serverId);

            throw new RowDoesNotExistException(Resources.SoftClientWebServerDoesntExist);
        }

        /// <summary>
        /// Fills through the adapter's Fill with an ID, not a FillByID method, then marks the row
        /// deleted for the next Update.
        /// </summary>
        public void DeleteSoftClientWebServer(Int32 id)
        {
            _softClientWebServerTableAdapter.Fill(_dataset.SoftClientWebServer, id);
            NetworkServicesDataSet.SoftClientWebServerRow serverRow = _dataset.SoftClientWebServer.FindById(id);

            if (serverRow != null)
                serverRow.Delete();
        }
        #endregion

        /// <summary>
        /// Writes every pending change in _dataset inside the given transaction. The transaction is
        /// attached to all adapters first, so each table's inserts, updates and deletes share it.
        /// Each adapter updates only its own table. The CMS status adapter is not called, so status
        /// rows changed in memory are not written here.
        /// </summary>
        public override void Update(DbTransaction transaction)
        {
            try
            {
                this.AddToTransaction(transaction);

                // Parent tables are updated before their address, server or map tables, so new
                // child rows are inserted after the parent rows they point to. Keep that pairing
                // when adding tables.
                _cdsServerTableAdapter.Update(_dataset);
                _cdsServerAddressTableAdapter.Update(_dataset);
                _cmsServerTableAdapter.Update(_dataset);
                _cmsServerAddressTableAdapter.Update(_dataset);
                _dnsServerTableAdapter.Update(_dataset);
                _dnsServerAddressTableAdapter.Update(_dataset);
                _ntpServerTableAdapter.Update(_dataset);
                _ntpServerAddressTableAdapter.Update(_dataset);
                _snmpManagerTableAdapter.Update(_dataset);
                _snmpManagerAddressTableAdapter.Update(_dataset);
                _defaultGatewayTableAdapter.Update(_dataset);
                _voiceRecorderTableAdapter.Update(_dataset);
                _voiceRecorderAddressTableAdapter.Update(_dataset);
                _translationServiceTableAdapter.Update(_dataset);
                _translationServiceAddressTableAdapter.Update(_dataset);
                _rtpConnectionTableAdapter.Update(_dataset);
                _rtpConnectionAddressTableAdapter.Update(_dataset);
                _smtpServerTableAdapter.Update(_dataset);
                _ldapDirectoryTableAdapter.Update(_dataset);
                _ldapServerTableAdapter.Update(_dataset);
                _systemLogServerTableAdapter.Update(_dataset);
                _systemLogServerAddressTableAdapter.Update(_dataset);
                _snmpRelayTableAdapter.Update(_dataset);
                _snmpRelayAddressTableAdapter.Update(_dataset);
                _comITServerTableAdapter.Update(_dataset);
                _webRTCGatewayTableAdapter.Update(_dataset);
                _webRTCGatewayAddressTableAdapter.Update(_dataset);
                _webRTCGatewayAddressRegionMapAdapter.Update(_dataset);
                _softClientWebServerTableAdapter.Update(_dataset);
                _softClientWebServerAddressTableAdapter.Update(_dataset);
            }
            catch (SqlException ex)
            {
                // SQL errors go to HandleSqlException, which turns raised errors and duplicate CMS
                // hostnames into VelrarixException and passes all others to the shared helper.
                this.HandleSqlException(ex);
            }
            catch (Exception ex)
            {
                // Non-SQL failures are handed to the shared helper with true as its second
                // argument.
                SqlExceptionHelper.HandleException(ex, true);
            }
        }

        /// <summary>
        /// Throws VelrarixException for errors the database raised itself, and for a duplicate CMS
        /// hostname. Every other SQL error goes to the shared helper.
        /// </summary>
        private void HandleSqlException(SqlException ex)
        {
            // IsRaisErrorException fills errorMessage through its out parameter, and that text
            // becomes the VelrarixException message.
            String errorMessage;
            // Notify the user which objects are being referenced by objects that are being deleted, and the DB isn't allowing it
            if (SqlExceptionHelper.IsRaisErrorException(ex, ex.Message, out errorMessage))
            {
                throw new VelrarixException(errorMessage);
            }
            else if (SqlExceptionHelper.IsUniqueConstraintError(ex.Number))
            {
                // Check for the hostname constraint
                if (ex.Message.Contains("UQ_CMSServerHostname"))
                {
                    // Duplicate entry
                    throw new VelrarixException(Resources.UniqueCMSHostnameConstraintViolated);
                }
            }
            SqlExceptionHelper.HandleSqlException(ex);
        }

        /// <summary>
        /// Sets one transaction on every adapter, including the CMS status adapter used for the
        /// direct updates. The as cast yields null for a null or non-SqlTransaction argument, and
        /// that null is assigned too, leaving every adapter without a transaction.
        /// </summary>
        public override void AddToTransaction(DbTransaction transaction)
        {
            SqlTransaction sqlTransaction = transaction as SqlTransaction;
            this._cdsServerTableAdapter.Transaction = sqlTransaction;
            this._cdsServerAddressTableAdapter.Transaction = sqlTransaction;
            this._cmsServerTableAdapter.Transaction = sqlTransaction;
            this._cmsServerAddressTableAdapter.Transaction = sqlTransaction;
            this._cmsServerStatusTableAdapter.Transaction = sqlTransaction;
            this._dnsServerTableAdapter.Transaction = sqlTransaction;
            this._dnsServerAddressTableAdapter.Transaction = sqlTransaction;
            this._ntpServerTableAdapter.Transaction = sqlTransaction;
            this._ntpServerAddressTableAdapter.Transaction = sqlTransaction;
            this._snmpManagerTableAdapter.Transaction = sqlTransaction;
            this._snmpManagerAddressTableAdapter.Transaction = sqlTransaction;
            this._defaultGatewayTableAdapter.Transaction = sqlTransaction;
            this._voiceRecorderTableAdapter.Transaction = sqlTransaction;
            this._voiceRecorderAddressTableAdapter.Transaction = sqlTransaction;
            this._translationServiceTableAdapter.Transaction = sqlTransaction;
            this._translationServiceAddressTableAdapter.Transaction = sqlTransaction;
            this._rtpConnectionTableAdapter.Transaction = sqlTransaction;
            this._rtpConnectionAddressTableAdapter.Transaction = sqlTransaction;
            this._smtpServerTableAdapter.Transaction = sqlTransaction;
            this._ldapDirectoryTableAdapter.Transaction = sqlTransaction;
            this._ldapServerTableAdapter.Transaction = sqlTransaction;
            this._systemLogServerTableAdapter.Transaction = sqlTransaction;
            this._systemLogServerAddressTableAdapter.Transaction = sqlTransaction;
            this._snmpRelayTableAdapter.Transaction = sqlTransaction;
            this._snmpRelayAddressTableAdapter.Transaction = sqlTransaction;
            this._comITServerTableAdapter.Transaction = sqlTransaction;
            this._webRTCGatewayTableAdapter.Transaction = sqlTransaction;
            this._webRTCGatewayAddressTableAdapter.Transaction = sqlTransaction;
            this._webRTCGatewayAddressRegionMapAdapter.Transaction = sqlTransaction;
            this._softClientWebServerTableAdapter.Transaction = sqlTransaction;
            this._softClientWebServerAddressTableAdapter.Transaction = sqlTransaction;
        }
    }
}
