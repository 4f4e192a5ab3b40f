/*
 * Creates, loads, updates and deletes network service records (CMS communications servers,
 * gateways, DNS, NTP, SNMP, recorders, relays, LDAP, SMTP and others) through one NetworkServices
 * data access object, and assigns service addresses to devices and CloudBase collections. Mutating
 * methods change business-model objects in memory and then call the parameterless Update from the
 * base class; the overrides at the end hand the transaction-taking Update and AddToTransaction to
 * the same data access object. Before changing a loaded record, most update methods compare the
 * caller's row version with the stored one and hook the record's change events to other domains
 * (RequestBuilder, OutOfSyncHandler, ICSFileBuilder, FileBuilder), so those domains react when
 * setters fire. Deletes go through OnNetworkServiceDeleted, which rejects some services still in
 * use and then notifies the same domains. Address lists are checked before a record is created or
 * edited.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Linq;
using System.Net;
using Velrarix.CMS.BusinessModel;
using static Velrarix.CMS.BusinessModel.BaseObject;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.BusinessProcess.NetworkServices
{
    using Device = Velrarix.CMS.BusinessModel.Device;
    using Region = Velrarix.CMS.BusinessModel.Region;
    using Properties = Velrarix.CMS.Business.Properties;

    /// <summary>
    /// Domain object reached through the handler's Domains registry; it is also the target that
    /// other domains use through Domains.NetworkServices, as GetRTPConnectionAddress and the
    /// assignment methods do themselves.
    /// </summary>
    public class NetworkServicesDomain : BusinessProcessUpdater, INetworkServiceDomain
    {
        #region Constructors
        /// <summary>
        /// Constructor of Device domain
        /// </summary>
        /// <param name="handler">BusinessProcessHandler parent</param>
        internal NetworkServicesDomain( BusinessProcessHandler handler )
            : base(handler)
        {
            // One data access object is created per domain instance, bound to this handler
            // connection, and every create, load, delete and flush below goes through it, so all
            // changes made by one domain instance share the same connection.
            this._dataAccess = this.Handler.DataAccess.GetNetworkServices(this.Connection);
        }
        #endregion

        #region CMS Communications Server
        /// <summary>
        /// Creates the record first and then fills its address slots, passing false so that no
        /// removal validation or builder notifications are hooked to the fresh addresses; a single
        /// Update at the end persists the server together with its addresses.
        /// </summary>
        public CMSCommunicationsServer CreateCMSCommunicationsServer(string name, string hostname, int? secondaryCMSAddressID, IEnumerable<IPAddressParams> addresses)
        {
            // Fails with ArgumentException before anything is created when no non-IPv6 entry
            // carries an IP address, so a list holding only an IPv6 address is rejected.
            EnsureThereIsAtLeastOneAddress(addresses);

            CMSCommunicationsServer cms = this._dataAccess.CreateCMSCommunicationsServer(name,hostname);
            // The secondary server ID is stored without the self-reference check that the update
            // path makes, since a new record has no ID to compare with yet.
            cms.SecondaryCMSServerID = secondaryCMSAddressID;
            this.UpdateCMSCommunicationsServerAddresses(cms, addresses, false);

            this.Update();

            return cms;
        }

        public CMSCommunicationsServer LoadCMSCommunicationsServer( int id )
        {
            return this._dataAccess.LoadCMSCommunicationsServer(id);
        }

        public CMSCommunicationsServer LoadCMSCommunicationsServerByAddress(int addressId)
        {
            return this._dataAccess.LoadCMSCommunicationsServerByAddress(addressId);
        }

        /// <summary>
        /// Full edit of a CMS server. The order is: validate addresses, load, hook the server
        /// update event, compare row versions, then change properties, so the setters run with
        /// OnCMSCommunicationsServerUpdate already attached and a stale row version throws before
        /// anything is assigned.
        /// </summary>
        public CMSCommunicationsServer UpdateCMSCommunicationsServer(int id, string name, string hostname, int? secondaryCMSServerID, IEnumerable<IPAddressParams> addresses, string rowVersion)
        {
            EnsureThereIsAtLeastOneAddress(addresses);
            CMSCommunicationsServer cms = this.LoadCMSCommunicationsServer(id);
            // Attaches OnCMSCommunicationsServerUpdate to the loaded instance, so a change raised
            // by the model reaches RequestBuilder and OutOfSyncHandler with the server ID and its
            // secondary ID.
            WireUpCMSCommunicationsServerUpdateEvent(cms);
            CheckRowVersionsEqual(rowVersion, cms.RowVersion);

            cms.Name = name;
            cms.Hostname = hostname;

            // A server cannot be its own secondary: for id 5, passing 5 throws here, while null or
            // any other ID passes. The exception comes before Update, so this call persists
            // nothing.
            if(secondaryCMSServerID == id)
            {
                throw new VelrarixException("Cannot set secondaryCMSServerID for a CMS Server to its own ID.");
            }

            cms.SecondaryCMSServerID = secondaryCMSServerID;

            // Passing true hooks removal validation to every address slot touched, so clearing an
            // address that devices or sites still use throws from OnNetworkServiceAddressRemoved
            // while the loop assigns the new value.
            this.UpdateCMSCommunicationsServerAddresses(cms, addresses, true);

            this.Update();

            return cms;
        }

        /// <summary>
        /// Short edit that changes only name and hostname; the secondary server and all address
        /// slots keep their stored values, and no address validation is needed because no address
        /// is touched.
        /// </summary>
        public CMSCommunicationsServer UpdateCMSCommunicationsServer(int id, string name, string hostname, string rowVersion)
        {
            CMSCommunicationsServer cms = this.LoadCMSCommunicationsServer(id);
            WireUpCMSCommunicationsServerUpdateEvent(cms);
            CheckRowVersionsEqual(rowVersion, cms.RowVersion);

            cms.Name = name;
            cms.Hostname = hostname;

            this.Update();

            return cms;
        }

        /// <summary>
        /// The three statistics writers below go straight to the data access layer with no row
        /// version check, no event wiring and no Update call, so their persistence depends entirely
        /// on the data access method.
        /// </summary>
        public void UpdateCMSCommunicationsServerLastICSSyncDuration(int id, int duration)
        {
            this._dataAccess.UpdateCMSCommunicationsServerLastICSSyncDuration(id, duration);
        }

        public void UpdateCMSCommunicationsServerLastCloudBaseSyncDuration(int id, int duration)
        {
            this._dataAccess.UpdateCMSCommunicationsServerLastCloudBaseSyncDuration(id, duration);
        }

        public void UpdateCMSCommunicationsServerLastContacted(int id)
        {
            this._dataAccess.UpdateCMSCommunicationsServerLastContacted(id);
        }

        /// <summary>
        /// The in-use check runs first and throws CMSServerInUseException while the record is still
        /// assigned, and the other domains are notified before the delete is queued; Update then
        /// flushes the delete.
        /// </summary>
        public void DeleteCMSCommunicationsServer(int id)
        {
            OnNetworkServiceDeleted(NetworkServiceType.CMSCommunicationsServer, id);

            this._dataAccess.DeleteCMSCommunicationsServer(id);

            this.Update();
        }

        /// <summary>
        /// Returns the server stored under this hostname, or creates one named after the hostname
        /// with three slots: Private from the callback, Public and IPv6 empty. The callback runs
        /// only on the create path, and if it returns null the create fails because no non-IPv6
        /// address is left.
        /// </summary>
        public CMSCommunicationsServer LoadOrCreateCMSCommunicationsServer(string hostname, Func<IPAddress> getLocalIPAddress)
        {
            CMSCommunicationsServer? cmsCommunicationsServer;
            bool cmsServerNotFoundByHostname = !this._dataAccess.TryLoadCMSCommunicationsServerByHostname(hostname, out cmsCommunicationsServer);
            if( cmsServerNotFoundByHostname )
            {
                cmsCommunicationsServer = this.CreateCMSCommunicationsServer(hostname, hostname, null, new IPAddressParams[]
                {
                    new IPAddressParams(AddressType.Private, getLocalIPAddress(), string.Empty),
                    new IPAddressParams(AddressType.Public, null, string.Empty),
                    new IPAddressParams(AddressType.IPv6, null, string.Empty)
                });
            }
            // Non-null on both paths: the Try call fills the variable when it returns true, and
            // the create branch assigns it otherwise.
            return cmsCommunicationsServer!;
        }

        /// <summary>
        /// Updates the existing slot of each address type instead of adding new rows: the slot is
        /// fetched by AddressType, optionally wired, version-checked, and only then assigned, so
        /// removal validation hooked by the wiring sees the assignment.
        /// </summary>
        private void UpdateCMSCommunicationsServerAddresses(Velrarix.CMS.BusinessModel.NetworkServices.CMSCommunicationsServer server, IEnumerable<IPAddressParams> addresses, bool wireUpUpdateEvents)
        {
            foreach (IPAddressParams addressParams in addresses)
            {
                CMSCommunicationsServerAddress address = server.GetCMSCommunicationsServerAddress(addressParams.AddressType);
                this.WireUpNetworkServiceAddressUpdateEvents(address, wireUpUpdateEvents);
                // Each address carries its own row version, so a concurrent edit of one address is
                // rejected even when the parent server's row version matches.
                CheckRowVersionsEqual(addressParams.RowVersion, address.RowVersion);
                address.IPAddress = addressParams.IPAddress;
            }
        }

        /// <summary>
        /// Adds one subscription per call; each load returns a fresh instance from the data access
        /// layer, so the handler is attached to the object being edited in this call.
        /// </summary>
        private void WireUpCMSCommunicationsServerUpdateEvent(Velrarix.CMS.BusinessModel.NetworkServices.CMSCommunicationsServer server)
        {
            server.CMSCommunicationsServerUpdate += OnCMSCommunicationsServerUpdate;
        }

        #endregion

        #region Default Gateway
        public DefaultGateway CreateDefaultGateway(string name, IPAddress ipAddress, IPAddress ip6Address)
        {
            EnsureValidDefaultGatewayAddress(ipAddress);

            DefaultGateway gateway = this._dataAccess.CreateDefaultGateway(name,ipAddress);
            gateway.IP6Address = ip6Address;

            this.Update();

            return gateway;
        }
        public DefaultGateway LoadDefaultGateway( int id )
        {
            return this._dataAccess.LoadDefaultGateway(id);
        }

        /// <summary>
        /// Validation runs before the load so a bad address fails without touching the store; event
        /// wiring comes after the version check and before the three assignments, so the setters
        /// notify RequestBuilder, OutOfSyncHandler and ICSFileBuilder.
        /// </summary>
        public DefaultGateway UpdateDefaultGateway( int id, string name, IPAddress ipAddress, IPAddress ip6Address, string rowVersion )
        {
            EnsureValidDefaultGatewayAddress(ipAddress);
            DefaultGateway defaultGateway = this.LoadDefaultGateway(id);
            CheckRowVersionsEqual(rowVersion, defaultGateway.RowVersion);
            WireUpNetworkServiceUpdateEvent(defaultGateway);

            defaultGateway.Name = name;
            defaultGateway.IPAddress = ipAddress;
            defaultGateway.IP6Address = ip6Address;

            this.Update();

            return defaultGateway;
        }
        /// <summary>
        /// Throws DefaultGatewayInUseException while any entity still uses the gateway; otherwise
        /// the other domains are notified and the delete is flushed.
        /// </summary>
        public void DeleteDefaultGateway(int id)
        {
            this.OnNetworkServiceDeleted(NetworkServiceType.DefaultGateway, id);

            this._dataAccess.DeleteDefaultGateway(id);
            this.Update();
        }
        #endregion

        #region DNS Server

        /// <summary>
        /// Same create pattern as the CMS server: at least one non-IPv6 IP address, addresses
        /// filled without wiring, one Update at the end.
        /// </summary>
        public DNSServer CreateDNSServer(string name, IEnumerable<IPAddressParams> addresses)
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            DNSServer dns = this._dataAccess.CreateDNSServer(name);
            this.UpdateDNSServerAddresses(dns, addresses, false);

            this.Update();

            return dns;
        }

        public DNSServer LoadDNSServer( int id )
        {
            return this._dataAccess.LoadDNSServer(id);
        }

        public DNSServer LoadDNSServerByAddress(int addressId)
        {
            return this._dataAccess.LoadDNSServerByAddress(addressId);
        }

        /// <summary>
        /// DNS edits hook no service-level event; only the address slots are wired, so the name
        /// change itself is not reported to the other domains by this method.
        /// </summary>
        public DNSServer UpdateDNSServer( int id, string name, IEnumerable<IPAddressParams> addresses, string rowVersion )
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            DNSServer dns = this.LoadDNSServer(id);
            CheckRowVersionsEqual(rowVersion, dns.RowVersion);

            dns.Name = name;
            this.UpdateDNSServerAddresses(dns, addresses, true);

            this.Update();

            return dns;
        }

        /// <summary>
        /// Throws DNSServerInUseException when the server is still assigned; otherwise notifies the
        /// other domains and flushes the delete.
        /// </summary>
        public void DeleteDNSServer( int id )
        {
            this.OnNetworkServiceDeleted(NetworkServiceType.DNSServer, id);

            this._dataAccess.DeleteDNSServer(id);
            this.Update();
        }

        /// <summary>
        /// Same slot-by-type pattern as the CMS helper, assigning the IPAddress of each existing
        /// DNS address slot.
        /// </summary>
        private void UpdateDNSServerAddresses(DNSServer server, IEnumerable<IPAddressParams> addresses, bool wireUpUpdateEvents)
        {
            foreach (IPAddressParams addressParams in addresses)
            {
                DNSServerAddress address = server.GetDNSServerAddress(addressParams.AddressType);
                this.WireUpNetworkServiceAddressUpdateEvents(address, wireUpUpdateEvents);
                CheckRowVersionsEqual(addressParams.RowVersion, address.RowVersion);
                address.IPAddress = addressParams.IPAddress;
            }
        }

        #endregion

        #region SNMP Manager

        /// <summary>
        /// Community is set at creation by the data access layer; addresses follow without wiring,
        /// then one Update.
        /// </summary>
        public SNMPManager CreateSNMPManager(string name, string community, IEnumerable<IPAddressParams> addresses)
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            SNMPManager dns = this._dataAccess.CreateSNMPManager(name,community);
            UpdateSNMPManagerAddresses(dns, addresses, false);

            this.Update();

            return dns;
        }

        public SNMPManager LoadSNMPManager( int id )
        {
            return this._dataAccess.LoadSNMPManager(id);
        }

        public SNMPManager LoadSNMPManagerByAddress(int addressId)
        {
            return this._dataAccess.LoadSNMPManagerByAddress(addressId);
        }

        /// <summary>
        /// Returns the data access result unchanged as a nullable ID for the given address ID.
        /// </summary>
        public int? GetSNMPManagerIdFromAddressId(int addressId)
        {
            return this._dataAccess.GetSNMPManagerIdFromAddressId(addressId);
        }

        /// <summary>
        /// Unlike DNS, an SNMP manager edit wires the service-level update event, so changes to
        /// Name and Community reach RequestBuilder, OutOfSyncHandler and ICSFileBuilder.
        /// </summary>
        public SNMPManager UpdateSNMPManager( int id, string name, string community, IEnumerable<IPAddressParams> addresses, string rowVersion )
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            SNMPManager dns = this.LoadSNMPManager(id);
            CheckRowVersionsEqual(rowVersion, dns.RowVersion);
            WireUpNetworkServiceUpdateEvent(dns);

            dns.Name = name;
            dns.Community = community;

            this.UpdateSNMPManagerAddresses(dns, addresses, true);

            this.Update();

            return dns;
        }

        /// <summary>
        /// SNMP managers have no in-use check in OnNetworkServiceDeleted; the delete only notifies
        /// the other domains and flushes.
        /// </summary>
        public void DeleteSNMPManager( int id )
        {
            this.OnNetworkServiceDeleted(NetworkServiceType.SNMPManager, id);

            this._dataAccess.DeleteSNMPManager(id);
            this.Update();
        }

        /// <summary>
        /// Slot-by-type assignment of the IPAddress for SNMP manager addresses, with optional event
        /// wiring.
        /// </summary>
        private void UpdateSNMPManagerAddresses(SNMPManager server, IEnumerable<IPAddressParams> addresses, bool wireUpUpdateEvents )
        {
            foreach (IPAddressParams addressParams in addresses)
            {
                SNMPManagerAddress address = server.GetSNMPManagerAddress(addressParams.AddressType);
                this.WireUpNetworkServiceAddressUpdateEvents(address, wireUpUpdateEvents);
                CheckRowVersionsEqual(addressParams.RowVersion, address.RowVersion);
                address.IPAddress = addressParams.IPAddress;
            }
        }

        #endregion

        #region NTP Server

        /// <summary>
        /// NTP servers take string addresses (AddressParams), so the check requires a non-empty
        /// string in at least one non-IPv6 slot instead of a non-null IP.
        /// </summary>
        public NTPServer CreateNTPServer(string name, IEnumerable<AddressParams> addresses)
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            NTPServer dns = this._dataAccess.CreateNTPServer(name);
            this.UpdateNTPServerAddresses(dns, addresses, false);

            this.Update();

            return dns;
        }

        public NTPServer LoadNTPServer( int id )
        {
            return this._dataAccess.LoadNTPServer(id);
        }

        public NTPServer LoadNTPServerByAddress(int addressId)
        {
            return this._dataAccess.LoadNTPServerByAddress(addressId);
        }

        /// <summary>
        /// Edits name and address strings after the version check; like DNS, no service-level event
        /// is wired.
        /// </summary>
        public NTPServer UpdateNTPServer( int id, string name, IEnumerable<AddressParams> addresses, string rowVersion )
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            NTPServer dns = this.LoadNTPServer(id);
            CheckRowVersionsEqual(rowVersion, dns.RowVersion);

            dns.Name = name;

            this.UpdateNTPServerAddresses(dns, addresses, true);

            this.Update();

            return dns;
        }

        /// <summary>
        /// No in-use check applies to NTP servers; deletion notifies the other domains and flushes.
        /// </summary>
        public void DeleteNTPServer( int id )
        {
            this.OnNetworkServiceDeleted(NetworkServiceType.NTPServer, id);

            this._dataAccess.DeleteNTPServer(id);
            this.Update();
        }

        /// <summary>
        /// Copies the string Address into the existing NTP slot of the same type, after the
        /// optional wiring and the per-address version check.
        /// </summary>
        private void UpdateNTPServerAddresses(NTPServer server, IEnumerable<AddressParams> addresses, bool wireUpUpdateEvents )
        {
            foreach (AddressParams addressParams in addresses)
            {
                NTPServerAddress address = server.GetNTPServerAddress(addressParams.AddressType);
                this.WireUpNetworkServiceAddressUpdateEvents(address, wireUpUpdateEvents);
                CheckRowVersionsEqual(addressParams.RowVersion, address.RowVersion);
                address.Address = addressParams.Address;
            }
        }

        #endregion

        #region CDS Server

        /// <summary>
        /// CDS addresses need an address and a port set together; EnsureValidCDSServerAddresses
        /// rejects a half-filled pair and an all-empty list before the record is created.
        /// </summary>
        public CDSServer CreateCDSServer(string name, IEnumerable<CDSServerAddressParams> addresses)
        {
            EnsureValidCDSServerAddresses(addresses);

            CDSServer cds = this._dataAccess.CreateCDSServer(name);
            this.UpdateCDSServerAddresses(cds, addresses, false);
            this.Update();

            return cds;
        }

        public CDSServer LoadCDSServer( int id )
        {
            return this._dataAccess.LoadCDSServer(id);
        }

        public CDSServer LoadCDSServerByAddress(int addressId)
        {
            return this._dataAccess.LoadCDSServerByAddress(addressId);
        }

        /// <summary>
        /// Validation runs before the load, so malformed address and port pairs fail without
        /// touching the stored server.
        /// </summary>
        public CDSServer UpdateCDSServer(int id, string name, IEnumerable<CDSServerAddressParams> addresses, string rowVersion)
        {
            EnsureValidCDSServerAddresses(addresses);

            CDSServer cds = this.LoadCDSServer(id);
            CheckRowVersionsEqual(rowVersion, cds.RowVersion);

            cds.Name = name;
            this.UpdateCDSServerAddresses(cds, addresses, true);

            this.Update();

            return cds;
        }

        /// <summary>
        /// No in-use check for CDS servers; deletion only notifies the other domains and flushes.
        /// </summary>
        public void DeleteCDSServer(int id)
        {
            this.OnNetworkServiceDeleted(NetworkServiceType.CDSServer, id);

            this._dataAccess.DeleteCDSServer(id);
            this.Update();
        }

        /// <summary>
        /// Copies both the address string and the port of each slot; the validation has already
        /// made sure that both are set or both are empty.
        /// </summary>
        private void UpdateCDSServerAddresses(CDSServer server, IEnumerable<CDSServerAddressParams> addresses, bool wireUpUpdateEvents)
        {
            foreach (CDSServerAddressParams addressParams in addresses)
            {
                CDSServerAddress address = server.GetCDSServerAddress(addressParams.AddressType);
                this.WireUpNetworkServiceAddressUpdateEvents(address, wireUpUpdateEvents);
                CheckRowVersionsEqual(addressParams.RowVersion, address.RowVersion);
                address.Address = addressParams.Address;
                address.Port = addressParams.Port;
            }
        }
        #endregion

        #region Voice Recorder

        /// <summary>
        /// Recorder settings are copied before the addresses, so an invalid port range throws from
        /// CopyParamsToVoiceRecorder before any address is assigned and before Update.
        /// </summary>
        public VoiceRecorder CreateVoiceRecorder(string name, VoiceRecorderParams voiceRecorderParams, IEnumerable<AddressParams> addresses)
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            VoiceRecorder voiceRecorder = this._dataAccess.CreateVoiceRecorder(name);

            CopyParamsToVoiceRecorder(voiceRecorder, voiceRecorderParams);
            this.UpdateVoiceRecorderAddresses(voiceRecorder, addresses, false);

            this.Update();
            return voiceRecorder;
        }

        public VoiceRecorder LoadVoiceRecorder(int id)
        {
            return this._dataAccess.LoadVoiceRecorder(id);
        }

        public VoiceRecorder LoadVoiceRecorderByAddress(int addressId)
        {
            return this._dataAccess.LoadVoiceRecorderByAddress(addressId);
        }

        /// <summary>
        /// Edits a recorder and, when the port override settings change, regenerates device port
        /// overrides in the same manual transaction as the save; running out of ports may be
        /// downgraded to a warning, as handled in the catch below.
        /// </summary>
        public VoiceRecorder UpdateVoiceRecorder( int id, string name, VoiceRecorderParams voiceRecorderParams, IEnumerable<AddressParams> addresses, string rowVersion )
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            VoiceRecorder voiceRecorder = this.LoadVoiceRecorder(id);
            CheckRowVersionsEqual(rowVersion, voiceRecorder.RowVersion);
            // Hooks FileBuilder to the recorder so that its property changes reach the file
            // builder.
            Domains.FileBuilder.WireUpVoiceRecorderUpdater(voiceRecorder);

            // Worked out before CopyParamsToVoiceRecorder overwrites the stored values. Turning
            // generation on (false to true) needs regeneration; so does any change of the range,
            // e.g. stored 1000 to 2000 against requested 1000 to 2500. The range is compared even
            // when generation stays off.
            bool isGeneratePortOverridesSet = !voiceRecorder.GeneratePortOverrides && voiceRecorderParams.GeneratePortOverrides;
            bool isMinMaxPortOverrideChanged = voiceRecorderParams.MinPortOverride != voiceRecorder.MinPortOverride || voiceRecorderParams.MaxPortOverride != voiceRecorder.MaxPortOverride;
            bool regeneratePortOverrideNeeded = isGeneratePortOverridesSet || isMinMaxPortOverrideChanged;

            voiceRecorder.Name = name;
            CopyParamsToVoiceRecorder(voiceRecorder, voiceRecorderParams);

            this.UpdateVoiceRecorderAddresses(voiceRecorder, addresses, true);

            // The recorder save and the port override regeneration share one manual transaction,
            // so either both commit or, on a failure other than the downgraded one, both roll
            // back.
            try
            {
                this.BeginManualTransaction();
                this.Update();
                if (regeneratePortOverrideNeeded)
                {
                    Domains.Device.GenerateDevicePortOverridesOnVoiceRecorderUpdate(voiceRecorder);
                }
                this.CommitManualTransaction();
            }
            catch(Exception ex)
            {
                // Out of ports becomes a warning only when no always-record seated users depend on
                // this recorder: the transaction is committed and
                // RecordIfPossible_PortOverrideAllocationOutOfPortsException carries the original
                // message; every other failure rolls back and rethrows unchanged.
                if(ex is PortOverrideAllocationOutOfPortsException && this.CountAlwaysRecordSeatedUsersByVoiceRecorder(id) == 0)
                {
                    this.CommitManualTransaction();
                    // If the caught exception does not implement IVoiceRecorderPortFailures, the
                    // as-cast passes null to the warning exception.
                    throw new RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex as IVoiceRecorderPortFailures, string.Format(Properties.Resources.GeneratePortOverrideOnApplyWarning, ex.Message));
                }
                this.RollbackManualTransaction();
                throw;
            }

            return voiceRecorder;
        }

        /// <summary>
        /// Regenerates port overrides for a stored recorder without saving the recorder itself; no
        /// manual transaction is opened here, and the same out-of-ports downgrade applies with the
        /// reallocation message.
        /// </summary>
        public void ReallocatePortsForVoiceRecorder(int voiceRecorderId)
        {
            try
            {
                VoiceRecorder voiceRecorder = this.LoadVoiceRecorder(voiceRecorderId);
                Domains.Device.GenerateDevicePortOverridesOnVoiceRecorderUpdate(voiceRecorder);
            }
            catch(Exception ex)
            {
                if(ex is PortOverrideAllocationOutOfPortsException && this.CountAlwaysRecordSeatedUsersByVoiceRecorder(voiceRecorderId) == 0)
                {
                    throw new RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex as IVoiceRecorderPortFailures, string.Format(Properties.Resources.GeneratePortOverrideOnReallocateWarning, ex.Message));
                }
                throw;
            }
        }

        /// <summary>
        /// Passes the open transaction when there is one, so the count runs inside the manual
        /// transaction begun by UpdateVoiceRecorder; outside one it runs with no transaction.
        /// </summary>
        private int CountAlwaysRecordSeatedUsersByVoiceRecorder(int voiceRecorderId)
        {
            // The as-cast yields null when the current transaction is not a SqlTransaction.
            return _dataAccess.CountAlwaysRecordSeatedUsersByVoiceRecorder(Connection, ConnectionHelper.InTransaction ? ConnectionHelper.Transaction as System.Data.SqlClient.SqlTransaction : null, voiceRecorderId);
        }

        /// <summary>
        /// Port range values are copied only while generation is on; when it is off the stored
        /// minimum and maximum are kept. The range must be strictly increasing: min 2000 with max
        /// 2000 throws, min 2000 with max 2001 passes.
        /// </summary>
        private static void CopyParamsToVoiceRecorder(VoiceRecorder voiceRecorder, VoiceRecorderParams voiceRecorderParams)
        {
            voiceRecorder.GeneratePortOverrides = voiceRecorderParams.GeneratePortOverrides;
            if(voiceRecorderParams.GeneratePortOverrides)
            {
                if(voiceRecorderParams.MinPortOverride >= voiceRecorderParams.MaxPortOverride)
                {
                    throw new VelrarixException(Constants.InvalidMinMaxPortOverridesMessage);
                }
                voiceRecorder.MinPortOverride = voiceRecorderParams.MinPortOverride;
                voiceRecorder.MaxPortOverride = voiceRecorderParams.MaxPortOverride;
            }
        }

        /// <summary>
        /// The always-record check runs before OnNetworkServiceDeleted, so a recorder that would
        /// leave users unrecorded is never reported as deleted to the other domains; recorders have
        /// no separate in-use case there.
        /// </summary>
        public void DeleteVoiceRecorder(int id)
        {
            if( !this.CheckVoiceRecorderCanBeDeleted(id) )
            {
                throw new UserRecordingValidationException(Properties.Resources.VR_AlwayRecordUserWouldNotBeRecorded_Recorder);
            }

            this.OnNetworkServiceDeleted(NetworkServiceType.VoiceRecorder, id);
            this._dataAccess.DeleteVoiceRecorder(id);
            this.Update();
        }

        /// <summary>
        /// Does the database checks to determine if the VoiceRecorder can be deleted.
        /// Checks whether any AlwaysRecord user would not be recorded if this recorder is deleted.
        /// </summary>
        /// <param name="voiceRecorderId"></param>
        /// <returns></returns>
        public bool CheckVoiceRecorderCanBeDeleted(int voiceRecorderId)
        {
            // Read-only pass-through to the data access check; DeleteVoiceRecorder and callers
            // outside this class use it.
            return this._dataAccess.CheckVoiceRecorderCanBeDeleted(voiceRecorderId);
        }

        /// <summary>
        /// Copies the string Address into each existing recorder slot of the matching type, after
        /// the optional wiring and the per-address version check.
        /// </summary>
        private void UpdateVoiceRecorderAddresses(VoiceRecorder server, IEnumerable<AddressParams> addresses, bool wireUpUpdateEvents)
        {
            foreach (AddressParams addressParams in addresses)
            {
                VoiceRecorderAddress address = server.GetVoiceRecorderAddress(addressParams.AddressType);
                this.WireUpNetworkServiceAddressUpdateEvents(address, wireUpUpdateEvents);
                CheckRowVersionsEqual(addressParams.RowVersion, address.RowVersion);
                address.Address = addressParams.Address;
            }
        }

        /// <summary>
        /// Does the database checks to determine if the VoiceRecorderAddress can be cleared.
        /// Checks whether any AlwaysRecord user would not be recorded if this address is cleared.
        /// No database write is done as a result of this function call.
        /// </summary>
        /// <param name="recorderAddressId"></param>
        /// <returns></returns>
        public bool CheckVoiceRecorderAddressCanBeCleared(int recorderAddressId)
        {
            // Read-only pass-through; OnNetworkServiceAddressRemoved calls it when a recorder
            // address is cleared and throws if it returns false.
            return this._dataAccess.CheckVoiceRecorderAddressCanBeCleared(recorderAddressId);
        }

        #endregion

        #region Translation Service

        /// <summary>
        /// Same paired address and port rule as CDS servers, checked before the record is created.
        /// </summary>
        public TranslationService CreateTranslationService(string name, IEnumerable<TranslationServiceAddressParams> addresses)
        {
            EnsureValidTranslationServiceAddresses(addresses);
            
            TranslationService TranslationService = this._dataAccess.CreateTranslationService(name);

            this.UpdateTranslationServiceAddresses(TranslationService, addresses, false);

            this.Update();

            return TranslationService;
        }

        public TranslationService LoadTranslationService(int id)
        {
            return this._dataAccess.LoadTranslationService(id);
        }

        public TranslationService LoadTranslationServiceByAddress(int addressId)
        {
            return this._dataAccess.LoadTranslationServiceByAddress(addressId);
        }

        /// <summary>
        /// Validates pairs, then loads, checks the version and assigns; no service-level event is
        /// wired for translation services.
        /// </summary>
        public TranslationService UpdateTranslationService(int id, string name, IEnumerable<TranslationServiceAddressParams> addresses, string rowVersion)
        {
            EnsureValidTranslationServiceAddresses(addresses);

            TranslationService TranslationService = this.LoadTranslationService(id);
            CheckRowVersionsEqual(rowVersion, TranslationService.RowVersion);

            TranslationService.Name = name;
            this.UpdateTranslationServiceAddresses(TranslationService, addresses, true);

            this.Update();

            return TranslationService;
        }

        public void DeleteTranslationService(int id)
        {
            this.OnNetworkServiceDeleted(NetworkServiceType.TranslationService, id);

            this._dataAccess.DeleteTranslationService(id);
            this.Update();
        }

        /// <summary>
        /// Copies both address and port into each existing slot of the matching type.
        /// </summary>
        private void UpdateTranslationServiceAddresses(TranslationService server, IEnumerable<TranslationServiceAddressParams> addresses, bool wireUpUpdateEvents)
        {
            foreach (TranslationServiceAddressParams addressParams in addresses)
            {
                TranslationServiceAddress address = server.GetTranslationServiceAddress(addressParams.AddressType);
                this.WireUpNetworkServiceAddressUpdateEvents(address, wireUpUpdateEvents);
                CheckRowVersionsEqual(addressParams.RowVersion, address.RowVersion);
                address.Address = addressParams.Address;
                address.Port = addressParams.Port;
            }
        }

        #endregion

        #region RTP Connection

        /// <summary>
        /// RTP connections use string addresses with the usual non-IPv6 non-empty rule; addresses
        /// are filled without wiring on create.
        /// </summary>
        public RTPConnection CreateRTPConnection(string name, IEnumerable<AddressParams> addresses)
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            RTPConnection rtpConnection = this._dataAccess.CreateRTPConnection(name);
            this.UpdateRTPConnectionAddresses(rtpConnection, addresses, false);

            this.Update();

            return rtpConnection;
        }

        public RTPConnection LoadRTPConnection(int id)
        {
            return this._dataAccess.LoadRTPConnection(id);
        }

        public RTPConnection LoadRTPConnectionByAddress(int addressId)
        {
            return this._dataAccess.LoadRTPConnectionByAddress(addressId);
        }

        public RTPConnection UpdateRTPConnection(int id, string name, IEnumerable<AddressParams> addresses, string rowVersion)
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            RTPConnection rtpConnection = this.LoadRTPConnection(id);
            CheckRowVersionsEqual(rowVersion, rtpConnection.RowVersion);

            rtpConnection.Name = name;
            this.UpdateRTPConnectionAddresses(rtpConnection, addresses, true);

            this.Update();

            return rtpConnection;
        }

        public void DeleteRTPConnection(int id)
        {
            this.OnNetworkServiceDeleted(NetworkServiceType.RTPConnection, id);

            this._dataAccess.DeleteRTPConnection(id);
            this.Update();
        }

        /// <summary>
        /// Resolves the parent connection through the registry's NetworkServices domain from an
        /// address ID, then returns that address's string; the address ID is used both to find the
        /// parent and to pick the slot.
        /// </summary>
        internal string GetRTPConnectionAddress(int addressId)
        {
            RTPConnection rtpConnection = Domains.NetworkServices.LoadRTPConnectionByAddress(addressId);
            return rtpConnection.GetRTPConnectionAddress(addressId).Address;
        }

        /// <summary>
        /// Besides the usual wiring and version check, each new value is validated against the
        /// device channels that already use the address.
        /// </summary>
        private void UpdateRTPConnectionAddresses(RTPConnection server, IEnumerable<AddressParams> addresses, bool wireUpUpdateEvents)
        {
            foreach(AddressParams addressParams in addresses)
            {
                RTPConnectionAddress address = server.GetRTPConnectionAddress(addressParams.AddressType);
                this.WireUpNetworkServiceAddressUpdateEvents(address, wireUpUpdateEvents);
                CheckRowVersionsEqual(addressParams.RowVersion, address.RowVersion);

                // The channel check is skipped for slots not yet stored (ID -1 or lower) and for
                // empty values, so clearing an address or filling a new record never fails here; a
                // non-empty value on a stored slot that existing connections cannot use throws.
                if( address.ID > -1 && addressParams.Address.Length > 0 && !Domains.DeviceChannel.IsValidRtpAddressForExistingConnections(address.ID, addressParams.Address) )
                {
                    throw new VelrarixException(Properties.Resources.DeviceConnectionHostNameNotSupported);
                }

                address.Address = addressParams.Address;
            }
        }

        #endregion

        #region SMTP Server
        /// <summary>
        /// SMTP servers take no address list and no validation here; the password is set on the
        /// returned model after creation and Update persists it.
        /// </summary>
        public SMTPServer CreateSMTPServer(string name, string senderEmailAddress, string address, int port, bool useSSL, string login, string password, byte[]? securityStamp = null)
        {
            SMTPServer smtpServer = this._dataAccess.CreateSMTPServer(name, senderEmailAddress, address, port, useSSL, login, password, securityStamp);
            smtpServer.Password = password;

            this.Update();

            return smtpServer;
        }

        public SMTPServer LoadSMTPServer(int id)
        {
            return this._dataAccess.LoadSMTPServer(id);
        }

        /// <summary>
        /// Password is left out of this edit; UpdateSMTPServerPassword changes it separately.
        /// </summary>
        public SMTPServer UpdateSMTPServer(int id, string name, string rowVersion, string senderEmailAddress, string address, int port, bool useSSL, string login)
        {
            SMTPServer smtpServer = this.LoadSMTPServer(id);
            CheckRowVersionsEqual(rowVersion, smtpServer.RowVersion);

            smtpServer.Name = name;
            smtpServer.SenderEmailAddress = senderEmailAddress;
            smtpServer.Address = address;
            smtpServer.Port = port;
            smtpServer.UseSSL = useSSL;
            smtpServer.Login = login;

            this.Update();

            return smtpServer;
        }

        /// <summary>
        /// SMTP servers bypass OnNetworkServiceDeleted: there is no in-use check and no
        /// notification to other domains before the delete is flushed.
        /// </summary>
        public void DeleteSMTPServer(int id)
        {
            this._dataAccess.DeleteSMTPServer(id);
            this.Update();
        }

        /// <summary>
        /// Changes the password with no row version check and no event wiring.
        /// </summary>
        public void UpdateSMTPServerPassword(int id, string password)
        {
            this.LoadSMTPServer(id).Password = password;
            this.Update();
        }
        #endregion

        #region LDAP Directory

        /// <summary>
        /// Creates an empty directory and delegates all field setting, validation and the Update to
        /// UpdateLDAPDirectory, passing the new record's own row version so the concurrency check
        /// there passes.
        /// </summary>
        public LDAPDirectory CreateLDAPDirectory(string name, string login, string password, string searchRoot, string filter,
            string shortLabelMapping, string longLabelMapping, string generalMapping, string mainOfficeMapping, string ddiMapping, string mobileMapping, string homeMapping, string intercomMapping, string toneToLineMapping,
            ReadOnlyCollection<IPHostParams> serverConfig)
        {
            LDAPDirectory ld = this._dataAccess.CreateLDAPDirectory();

            UpdateLDAPDirectory(ld, name, login, password, searchRoot, filter, shortLabelMapping, longLabelMapping, generalMapping, mainOfficeMapping, ddiMapping, mobileMapping, homeMapping, intercomMapping, toneToLineMapping, ld.RowVersion, serverConfig);

            return ld;
        }

        /// <summary>
        /// Plain load with no event wiring; LDAP directories hook no change events in this class.
        /// </summary>
        public LDAPDirectory LoadLDAPDirectory(int id)
        {
            return this._dataAccess.LoadLDAPDirectory(id);
        }

        public ReadOnlyCollection<LDAPDirectory> ListLDAPDirectory()
        {
            return this._dataAccess.ListLDAPDirectory();
        }

        /// <summary>
        /// Like SMTP servers, LDAP directories are deleted without in-use checks or notifications
        /// to other domains.
        /// </summary>
        public void DeleteLDAPDirectory(int id)
        {
            this._dataAccess.DeleteLDAPDirectory(id);
            this.Update();
        }

        /// <summary>
        /// Works on an already loaded directory. Fields are assigned before
        /// CheckLDAPDirectoryMappings and CheckLDAPServerConfig run, but those checks throw before
        /// Update, so this call persists nothing when a check fails.
        /// </summary>
        public LDAPDirectory UpdateLDAPDirectory(LDAPDirectory ldapDirectory, string name, string login, string password, string searchRoot, string filter,
            string shortLabelMapping, string longLabelMapping, string generalMapping, string mainOfficeMapping, string ddiMapping, string mobileMapping, string homeMapping, string intercomMapping, string toneToLineMapping, string rowVersion,
            ReadOnlyCollection<IPHostParams> serverConfig)
        {
            CheckRowVersionsEqual(rowVersion, ldapDirectory.RowVersion);

            ldapDirectory.Name = name;
            ldapDirectory.Login = login;
            ldapDirectory.Password = password;
            ldapDirectory.SearchRoot = searchRoot;

            // Only a null filter is rejected; an empty filter string is accepted.
            CheckLDAPFilter(filter);
            ldapDirectory.Filter = filter;

            ldapDirectory.ShortLabelMapping = shortLabelMapping;
            ldapDirectory.LongLabelMapping = longLabelMapping;
            ldapDirectory.GeneralMapping = generalMapping;
            ldapDirectory.MainOfficeMapping = mainOfficeMapping;
            ldapDirectory.DDIMapping = ddiMapping;
            ldapDirectory.MobileMapping = mobileMapping;
            ldapDirectory.HomeMapping = homeMapping;
            ldapDirectory.IntercomMapping = intercomMapping;
            ldapDirectory.ToneToLineMapping = toneToLineMapping;

            // Needs the mapping properties just assigned, which is why it runs after them and
            // reads from the model rather than from the parameters.
            CheckLDAPDirectoryMappings(ldapDirectory);
            CheckLDAPServerConfig(serverConfig);
            ldapDirectory.UpdateServerConfig(serverConfig);

            this.Update();

            return ldapDirectory;
        }

        /// <summary>
        /// Replaces the password with no row version check.
        /// </summary>
        public void UpdateLDAPDirectoryPassword(int id, string password)
        {
            this.LoadLDAPDirectory(id).Password = password;
            this.Update();
        }


        /// <summary>
        /// Throws LDAPFilterNotSet for null; any other string, including an empty one, passes.
        /// </summary>
        private void CheckLDAPFilter(string filter)
        {
            if (filter == null)
            {
                throw new VelrarixException(Properties.Resources.LDAPFilterNotSet);
            }
        }

        /// <summary>
        /// Treats the first entry as the primary server and rejects it when its address is an empty
        /// string; the indexer also needs the collection to hold at least one entry.
        /// </summary>
        private void CheckLDAPServerConfig(ReadOnlyCollection<IPHostParams> serverConfig)
        {
            if (serverConfig[0].Address == string.Empty)
            {
                throw new VelrarixException(Properties.Resources.PrimaryLDAPServerAddressNotSet);
            }
        }

        /// <summary>
        /// A short label mapping is required, and at least one of the seven telephone mappings must
        /// be non-empty. Example: every mapping empty except MobileMapping passes; all seven empty
        /// throws NoLDAPDirectoryTelephoneMappingSet.
        /// </summary>
        private void CheckLDAPDirectoryMappings(LDAPDirectory ldapDirectory)
        {
            if (ldapDirectory.ShortLabelMapping == string.Empty)
            {
                throw new VelrarixException(Properties.Resources.LDAPDirectoryLabelMappingNotSet);
            }

            bool hasTelephoneMapping = false;

            if (ldapDirectory.GeneralMapping != string.Empty)
            {
                hasTelephoneMapping = true;
            }

            if (ldapDirectory.MainOfficeMapping != string.Empty)
            {
                hasTelephoneMapping = true;
            }

            if (ldapDirectory.DDIMapping != string.Empty)
            {
                hasTelephoneMapping = true;
            }

            if (ldapDirectory.MobileMapping != string.Empty)
            {
                hasTelephoneMapping = true;
            }

            if (ldapDirectory.HomeMapping != string.Empty)
            {
                hasTelephoneMapping = true;
            }

            if (ldapDirectory.IntercomMapping != string.Empty)
            {
                hasTelephoneMapping = true;
            }

            if (ldapDirectory.ToneToLineMapping != string.Empty)
            {
                hasTelephoneMapping = true;
            }

            if (!hasTelephoneMapping)
            {
                throw new VelrarixException(Properties.Resources.NoLDAPDirectoryTelephoneMappingSet);
            }
        }

        /// <summary>
        /// Returns the number of LDAP directories defined in the data store
        /// </summary>
        /// <returns>The number of LDAP directories defined on the backend</returns>
        public int CountLDAPDirectory()
        {
            // Read-only count from the data access layer; IsLDAPConfigured builds on it.
            return this._dataAccess.CountLDAPDirectory();
        }

        /// <summary>
        /// Returns true if at least one LDAP server is configured
        /// </summary>
        /// <returns></returns>
        public bool IsLDAPConfigured()
        {
            // True when the count is 1 or more, false for 0.
            return (this.CountLDAPDirectory() > 0) ? true : false;
        }
        #endregion

        #region SysLog Server

        /// <summary>
        /// Same create pattern with string addresses and no wiring.
        /// </summary>
        public SysLogServer CreateSysLogServer(string name,IEnumerable<AddressParams> addresses)
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            SysLogServer sysLog = this._dataAccess.CreateSysLogServer(name);
            this.UpdateSysLogServerAddresses(sysLog, addresses, false);

            this.Update();

            return sysLog;
        }

        public SysLogServer LoadSysLogServer( int id )
        {
            return this._dataAccess.LoadSysLogServer(id);
        }

        public SysLogServer LoadSysLogServerByAddress(int addressId)
        {
            return this._dataAccess.LoadSysLogServerByAddress(addressId);
        }

        /// <summary>
        /// Edits name and address strings after the version check; no service-level event is wired.
        /// </summary>
        public SysLogServer UpdateSysLogServer( int id, string name, IEnumerable<AddressParams> addresses, string rowVersion )
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            SysLogServer sysLog = this.LoadSysLogServer(id);
            CheckRowVersionsEqual(rowVersion, sysLog.RowVersion);

            sysLog.Name = name;
            this.UpdateSysLogServerAddresses(sysLog, addresses, true);

            this.Update();

            return sysLog;
        }

        /// <summary>
        /// No in-use check for syslog servers; deletion notifies the other domains and flushes.
        /// </summary>
        public void DeleteSysLogServer( int id )
        {
            this.OnNetworkServiceDeleted(NetworkServiceType.SysLogServer, id);

            this._dataAccess.DeleteSysLogServer(id);
            this.Update();
        }

        /// <summary>
        /// Fetches slots through GetSystemLogServerAddress and copies the address string after the
        /// optional wiring and the version check.
        /// </summary>
        private void UpdateSysLogServerAddresses(SysLogServer server, IEnumerable<AddressParams> addresses, bool wireUpUpdateEvents )
        {
            foreach (AddressParams addressParams in addresses)
            {
                SysLogServerAddress address = server.GetSystemLogServerAddress(addressParams.AddressType);
                this.WireUpNetworkServiceAddressUpdateEvents(address, wireUpUpdateEvents);
                CheckRowVersionsEqual(addressParams.RowVersion, address.RowVersion);
                address.Address = addressParams.Address;
            }
        }

        #endregion

        #region SNMP Relay

        /// <summary>
        /// Community and SNMP version are set at creation by the data access layer; IP addresses
        /// follow without wiring.
        /// </summary>
        public SNMPRelay CreateSNMPRelay(string name, string community, RelaySNMPVersion version, IEnumerable<IPAddressParams> addresses)
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            SNMPRelay relay = this._dataAccess.CreateSNMPRelay(name, community, version);
            this.UpdateSNMPRelayAddresses(relay, addresses, false);

            this.Update();

            return relay;
        }

        public SNMPRelay LoadSNMPRelay( int id )
        {
            return this._dataAccess.LoadSNMPRelay(id);
        }

        public SNMPRelay LoadSNMPRelayByAddress(int addressId)
        {
            return this._dataAccess.LoadSNMPRelayByAddress(addressId);
        }

        /// <summary>
        /// Wires the service-level update event before changing Name, Community and Version, so
        /// those setters reach the three listening domains.
        /// </summary>
        public SNMPRelay UpdateSNMPRelay( int id, string name, string community, RelaySNMPVersion version, IEnumerable<IPAddressParams> addresses, string rowVersion )
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            SNMPRelay relay = this.LoadSNMPRelay(id);
            CheckRowVersionsEqual(rowVersion, relay.RowVersion);
            this.WireUpNetworkServiceUpdateEvent(relay);

            relay.Name = name;
            relay.Community = community;
            relay.Version = version;

            this.UpdateSNMPRelayAddresses(relay, addresses, true);

            this.Update();

            return relay;
        }

        /// <summary>
        /// No in-use check for relays; deletion notifies the other domains and flushes.
        /// </summary>
        public void DeleteSNMPRelay( int id )
        {
            this.OnNetworkServiceDeleted(NetworkServiceType.SNMPRelay, id);

            this._dataAccess.DeleteSNMPRelay(id);
            this.Update();
        }

        /// <summary>
        /// Slot-by-type IP assignment for relay addresses, with optional wiring and per-address
        /// version check.
        /// </summary>
        private void UpdateSNMPRelayAddresses(SNMPRelay relay, IEnumerable<IPAddressParams> addresses, bool wireUpUpdateEvents )
        {
            foreach (IPAddressParams addressParams in addresses)
            {
                SNMPRelayAddress address = relay.GetSNMPRelayAddress(addressParams.AddressType);
                this.WireUpNetworkServiceAddressUpdateEvents(address, wireUpUpdateEvents);
                CheckRowVersionsEqual(addressParams.RowVersion, address.RowVersion);
                address.IPAddress = addressParams.IPAddress;
            }
        }

        #endregion

        #region Com-IT Server

        /// <summary>
        /// Com-IT servers have a single primary IP property and no address list, so there is no
        /// at-least-one-address check; the service-level event is wired before the Update.
        /// </summary>
        public ComITServer CreateComITServer(string name, string password, string primaryDomainName, string backupDomainName, IPAddress primaryServerIPAddress)
        {
            ComITServer comITServer = this._dataAccess.CreateComITServer(name, primaryDomainName, backupDomainName);

            comITServer.Password = password;
            comITServer.PrimaryServerIPAddress = primaryServerIPAddress;

            WireUpNetworkServiceUpdateEvent(comITServer);

            this.Update();

            return comITServer;
        }

        public ComITServer LoadComITServer(int id)
        {
            return this._dataAccess.LoadComITServer(id);
        }

        /// <summary>
        /// Version check, then wiring, then the field assignments, so the changes reach
        /// RequestBuilder, OutOfSyncHandler and ICSFileBuilder.
        /// </summary>
        public ComITServer UpdateComITServer(int id, string name, string password, string primaryDomainName, string backupDomainName, IPAddress primaryServerIPAddress, string rowVersion)
        {
            ComITServer server = this.LoadComITServer(id);
            CheckRowVersionsEqual(rowVersion, server.RowVersion);
            this.WireUpNetworkServiceUpdateEvent(server);

            server.Name = name;
            server.Password = password;
            server.PrimaryDomainName = primaryDomainName;
            server.BackupDomainName = backupDomainName;
            server.PrimaryServerIPAddress = primaryServerIPAddress;

            this.Update();

            return server;
        }

        /// <summary>
        /// Loads straight from the data access layer with no row version check, wires the service
        /// event, then replaces the password.
        /// </summary>
        public void UpdateComITServerPassword(int id, string password)
        {
            ComITServer server = this._dataAccess.LoadComITServer(id);

            this.WireUpNetworkServiceUpdateEvent(server);

            server.Password = password;

            this.Update();
        }

        /// <summary>
        /// No in-use check for Com-IT servers; deletion notifies the other domains and flushes.
        /// </summary>
        public void DeleteComITServer(int id)
        {
            this.OnNetworkServiceDeleted(NetworkServiceType.ComITServer, id);

            this._dataAccess.DeleteComITServer(id);
            this.Update();
        }

        #endregion

        #region WebRTCGateway
        /// <summary>
        /// A new gateway gets a random GUID string as its authentication password. The address
        /// helper hooks ICSFileBuilder whatever flag it receives, so passing true here has no
        /// effect beyond what false would do.
        /// </summary>
        public WebRTCGateway CreateWebRTCGateway(string name, IEnumerable<AddressParams> addresses)
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            WebRTCGateway webRTCGateway = this._dataAccess.CreateWebRTCGateway(name);
            webRTCGateway.AuthenticationPassword = System.Guid.NewGuid().ToString();
            this.UpdateWebRTCGatewayAddresses(webRTCGateway, addresses, true);

            WireUpWebRTCGatewayUpdateEvent(webRTCGateway);

            this.Update();

            return webRTCGateway;
        }
        /// <summary>
        /// Every load through this method hooks ICSFileBuilder, so any gateway obtained here
        /// reports its changes to the ICS file builder.
        /// </summary>
        public WebRTCGateway LoadWebRTCGateway(int id)
        {
            WebRTCGateway webRTCGateway = this._dataAccess.LoadWebRTCGateway(id);
            this.WireUpWebRTCGatewayUpdateEvent(webRTCGateway);

            return webRTCGateway;
        }
        public WebRTCGateway LoadWebRTCGatewayByAddress(int addressId)
        {
            WebRTCGateway webRTCGateway = this._dataAccess.LoadWebRTCGatewayByAddress(addressId);
            this.WireUpWebRTCGatewayUpdateEvent(webRTCGateway);

            return webRTCGateway;
        }
        /// <summary>
        /// Loads through LoadWebRTCGateway, so the gateway is already hooked to ICSFileBuilder
        /// before name, authentication name and addresses change.
        /// </summary>
        public WebRTCGateway UpdateWebRTCGateway(int id, string name, string authenticationName, IEnumerable<AddressParams> addresses, string rowVersion)
        {
            EnsureThereIsAtLeastOneAddress(addresses);

            WebRTCGateway webRTCGateway = this.LoadWebRTCGateway(id);
            CheckRowVersionsEqual(rowVersion, webRTCGateway.RowVersion);

            webRTCGateway.Name = name;
            webRTCGateway.AuthenticationName = authenticationName;
            this.UpdateWebRTCGatewayAddresses(webRTCGateway, addresses, true);

            this.Update();

            return webRTCGateway;
        }
        /// <summary>
        /// Loads through the data access layer and hooks the event itself; there is no row version
        /// check.
        /// </summary>
        public void UpdateWebRTCGatewayPassword(int id, string authenticationPassword)
        {
            WebRTCGateway webRTCGateway = this._dataAccess.LoadWebRTCGateway(id);

            this.WireUpWebRTCGatewayUpdateEvent(webRTCGateway);

            webRTCGateway.AuthenticationPassword = authenticationPassword;

            this.Update();
        }
        public void DeleteWebRTCGateway(int id)
        {
            this.OnNetworkServiceDeleted(NetworkServiceType.WebRTCGateway, id);
            this._dataAccess.DeleteWebRTCGateway(id);
            this.Update();
        }
        /// <summary>
        /// Uses the gateway-specific wiring, which hooks only ICSFileBuilder, so cleared gateway
        /// addresses get no removal validation.
        /// </summary>
        private void UpdateWebRTCGatewayAddresses(WebRTCGateway gateway, IEnumerable<AddressParams> addresses, bool wireUpUpdateEvents)
        {
            foreach (AddressParams addressParams in addresses)
            {
                WebRTCGatewayAddress address = gateway.GetWebRTCGatewayAddress(addressParams.AddressType);
                this.WireUpWebRTCGatewayAddressUpdateEvent(address, wireUpUpdateEvents);
                CheckRowVersionsEqual(addressParams.RowVersion, address.RowVersion);
                address.Address = addressParams.Address;
            }
        }

        /// <summary>
        /// Region links are written by the data access layer first; then every listed region with
        /// an ICS controller flags that controller, and one Update flushes the whole batch.
        /// </summary>
        public void AssignWebRTCAddressToRegions(int webRTCGatewayId, int addressIdToAssign, int otherAddressId, ICollection<int> regionIds)
        {
            this._dataAccess.AssignWebRTCAddressToRegions(webRTCGatewayId, addressIdToAssign, otherAddressId, regionIds);
            this.FlagICSOutOfSyncForRegions(regionIds);
            Update();
        }
        /// <summary>
        /// Removes the gateway's address links from the given regions and flags each region's ICS
        /// controller.
        /// </summary>
        public void UnassignWebRTCAddressesFromRegions(int webRTCGatewayId, ICollection<int> regionIds)
        {
            this._dataAccess.UnassignWebRTCAddressesFromRegions(webRTCGatewayId, regionIds);
            this.FlagICSOutOfSyncForRegions(regionIds);
            this.Update();
        }
        /// <summary>
        /// Single-region form: removes the listed gateways from one region and flags that region's
        /// controller once.
        /// </summary>
        public void UnassignWebRTCGatewaysFromRegion(int regionId, ICollection<int> webRTCGatewayIds)
        {
            this._dataAccess.UnassignWebRTCGatewaysFromRegion(regionId, webRTCGatewayIds);
            this.FlagICSOutOfSyncForRegion(regionId);
            this.Update();
        }
        /// <summary>
        /// Assigns the listed gateways to one region using the given address type, then flags that
        /// region's controller.
        /// </summary>
        public void AssignWebRTCGatewaysToRegion(int regionId, ICollection<int> webRTCGatewayIds, AddressType addressType)
        {
            this._dataAccess.AssignWebRTCGatewaysToRegion(regionId, webRTCGatewayIds, addressType);
            this.FlagICSOutOfSyncForRegion(regionId);
            this.Update();
        }
        /// <summary>
        /// Regions without an ICS controller are skipped. Example: region 3 with controller 7 calls
        /// OnWebRTCGatewayAssignmentChanged(7); a region with a null controller calls nothing.
        /// </summary>
        private void FlagICSOutOfSyncForRegion(int regionId)
        {
            Region region = Domains.Region.LoadRegion(regionId);
            if (region.IcsControllerId != null)
            {
                Domains.ICSFileBuilder.OnWebRTCGatewayAssignmentChanged((int)region.IcsControllerId);
            }
        }

        /// <summary>
        /// Loads each region separately; two regions sharing a controller notify it twice.
        /// </summary>
        private void FlagICSOutOfSyncForRegions(ICollection<int> regionIds)
        {
            foreach (int regionId in regionIds)
            {
                Region region = Domains.Region.LoadRegion(regionId);
                if (region.IcsControllerId != null)
                {
                    Domains.ICSFileBuilder.OnWebRTCGatewayAssignmentChanged((int)region.IcsControllerId);
                }
            }
        }

        #endregion
        #region IWS Server

        /// <summary>
        /// SoftClient web servers are stored as IWSServer records; the load and delete below use
        /// the SoftClient names of the data access layer.
        /// </summary>
        public IWSServer LoadSoftClientWebServer(int networkServiceId)
        {
            return this._dataAccess.LoadSoftClientWebServer(networkServiceId);
        }

        public IWSServer LoadSoftClientWebServerByAddress(int addressId)
        {
            return this._dataAccess.LoadSoftClientWebServerByAddress(addressId);
        }

        public void DeleteSoftClientWebServer(int networkServiceId)
        {
            this.OnNetworkServiceDeleted(NetworkServiceType.SoftClientWebServer, networkServiceId);
            this._dataAccess.DeleteSoftClientWebServer(networkServiceId);
            this.Update();
        }

        /// <summary>
        /// No address validation on create: the record is built and handed to the model-taking
        /// UpdateIWSServer overload with wiring off, which assigns addresses, name and URL and
        /// calls Update.
        /// </summary>
        public INetworkServiceBusinessModel CreateIWSServer(string name, string ayreUrl, IEnumerable<AddressParams> addresses)
        {
            IWSServer softClientServer = this._dataAccess.CreateSoftClientWebServer(name, ayreUrl);

            return UpdateIWSServer(softClientServer, name, ayreUrl, addresses, false);
        }

        /// <summary>
        /// Updates a SoftClient Server network service with the provided settings,
        /// checking the rowVersion for concurrency before committing changes
        /// </summary>
        /// <param name="id">The existing SoftClient Server ID to update</param>
        /// <param name="name">The new name of the SoftClient Server</param>
        /// <param name="addresses">The new addresses of the SoftClient Server</param>
        /// <param name="rowVersion">The version number of the SoftClient Server being edited</param>
        /// <returns>The updated SoftClient</returns>
        public IWSServer UpdateIWSServer(int id, string name, string ayreUrl, IEnumerable<AddressParams> addresses, string rowVersion)
        {
            // The ID-based edit checks addresses and the row version, unlike the model-taking
            // overload below.
            EnsureThereIsAtLeastOneAddress(addresses);

            IWSServer iWSServer = this.LoadSoftClientWebServer(id);
            CheckRowVersionsEqual(rowVersion, iWSServer.RowVersion);

            iWSServer.Name = name;
            iWSServer.AyreUrl = ayreUrl;

            UpdateIWSServerAddresses(iWSServer, addresses, true);

            this.Update();

            return iWSServer;
        }

        /// <summary>
        /// Assigns addresses before the name and URL and checks no row version on the server
        /// itself, only on each address; callers must pass an instance they obtained themselves.
        /// </summary>
        public INetworkServiceBusinessModel UpdateIWSServer(IWSServer iWSServer, string name, string ayreUrl, IEnumerable<AddressParams> addresses, bool wireUpUpdateEvents)
        {
            this.UpdateIWSServerAddresses(iWSServer, addresses, wireUpUpdateEvents);

            iWSServer.Name = name;
            iWSServer.AyreUrl = ayreUrl;

            this.Update();
            return iWSServer;
        }

        /// <summary>
        /// Slot-by-type string assignment for IWS addresses, with optional wiring and per-address
        /// version check.
        /// </summary>
        private void UpdateIWSServerAddresses(IWSServer softClientWebServer, IEnumerable<AddressParams> addresses, bool wireUpUpdateEvents)
        {
            foreach (AddressParams addressParams in addresses)
            {
                IWSServerAddress address = softClientWebServer.GetIWSServerAddress(addressParams.AddressType);
                this.WireUpNetworkServiceAddressUpdateEvents(address, wireUpUpdateEvents);

                CheckRowVersionsEqual(addressParams.RowVersion, address.RowVersion);
                address.Address = addressParams.Address;
            }
        }
        #endregion

        /// <summary>
        /// Wires up the update events for a Network Service when the Network Service is updated.
        /// </summary>
        /// <param name="server"></param>
        private void WireUpNetworkServiceUpdateEvent(INetworkServiceUpdater server)
        {
            // Hooks three domains; FileBuilder is not among them, unlike the address wiring below.
            Domains.RequestBuilder.WireUpNetworkServiceUpdate(server);
            Domains.OutOfSyncHandler.WireUpNetworkServiceUpdate(server);
            Domains.ICSFileBuilder.WireUpNetworkServiceUpdate(server);
        }

        private void WireUpWebRTCGatewayUpdateEvent(INetworkServiceUpdater server)
        {
            // Only ICSFileBuilder listens to gateway changes.
            Domains.ICSFileBuilder.WireUpNetworkServiceUpdate(server);
        }

        /// <summary>
        /// Wires up the update events when a Network Service Address (i.e. the IP of a Network Service) is changed.
        /// </summary>
        /// <param name="serverAddress"></param>
        /// <param name="wireUpUpdateEvents">true if the services are updated, false if created</param>
        private void WireUpNetworkServiceAddressUpdateEvents(INetworkServiceAddressUpdater serverAddress, bool wireUpUpdateEvents)
        {
            // False makes this a no-op, which is how create paths avoid hooking handlers to fresh
            // addresses.
            if (wireUpUpdateEvents)
            {
                // This class's own handler is attached first, so its validation is subscribed
                // before the four builder domains.
                serverAddress.NetworkServiceAddressRemoved += OnNetworkServiceAddressRemoved;
                Domains.ICSFileBuilder.WireUpNetworkServiceAddressUpdates(serverAddress);
                Domains.RequestBuilder.WireUpNetworkServiceAddressUpdates(serverAddress);
                Domains.FileBuilder.WireUpNetworkServiceAddressUpdates(serverAddress);
                Domains.OutOfSyncHandler.WireUpNetworkServiceAddressUpdates(serverAddress);
            }
        }

        private void WireUpWebRTCGatewayAddressUpdateEvent(INetworkServiceAddressUpdater server, bool wireUpUpdateEvents)
        {
            // The flag parameter is not read: ICSFileBuilder is hooked on every call.
            Domains.ICSFileBuilder.WireUpNetworkServiceAddressUpdates(server);
        }

        /// <summary>
        /// Attempts to clear a Network Service Address, i.e. the IP Address of a Network Service.
        /// This event is fired when you attempt to clear the address.
        /// This calls an event in the business model which wires up a database validation.
        /// If the address is in use by another entity, etc., an appropriate exception is thrown to allow the user to resolve the conflicts.
        /// </summary>
        /// <param name="sender">The Network Service which has an Address to be cleared</param>
        /// <param name="e">The args for the event</param>
        /// <exception cref="CMSServerAddressInUseException">If the Network Address is in use by another Device or may be in use as the Redundant CMS Server or the Address is in use and Redundant CMS Server isn't configured</exception>
        /// <exception cref="DNSServerAddressInUseException">If the Address is in use by another entity</exception>
        /// <exception cref="UserRecordingValidationException">If the Address is in use by a VoiceRecorder and clearing it would allow a user to fail to record on alert</exception>
        private void OnNetworkServiceAddressRemoved(object sender, NetworkServiceAddressRemovedEventArgs e)
        {
            // Only CMS, DNS and voice recorder addresses are validated; clearing any other type's
            // address passes here.
            switch (e.Type)
            {
                case NetworkServiceType.CMSCommunicationsServer:
                    {
                        // Fail if in use
                        if (this._dataAccess.IsCMSCommunicationsServerAddressInUse(e.AddressId))
                        {
                            throw new CMSServerAddressInUseException();
                        }

                        // Clear CMSServerAddressID and BackupCMSServerAddressID references for Devices
                        int? backupAddressId = null;
                        // Filled only when the cleared slot is the IPv6 one, in which case it
                        // holds that same slot's ID.
                        int? backupAddressIdV6 = null;

                        // Loads the parent server to learn which slot is being cleared. Example:
                        // Private ID 10 and Public ID 11; clearing 10 sets backupAddressId to 11,
                        // clearing 11 sets it to 10, and clearing the IPv6 slot leaves it null.
                        CMSCommunicationsServer server = this.LoadCMSCommunicationsServer(e.Id);
                        if (server.GetCMSCommunicationsServerAddress(AddressType.IPv6).ID == e.AddressId)
                        {
                            backupAddressIdV6 = server.GetCMSCommunicationsServerAddress(AddressType.IPv6).ID;
                        }
                        if (server.GetCMSCommunicationsServerAddress(AddressType.Private).ID == e.AddressId)
                        {
                            backupAddressId = server.GetCMSCommunicationsServerAddress(AddressType.Public).ID;
                        }
                        else if (server.GetCMSCommunicationsServerAddress(AddressType.Public).ID == e.AddressId)
                        {
                            backupAddressId = server.GetCMSCommunicationsServerAddress(AddressType.Private).ID;
                        }

                        // Moves every device that still points at the cleared address;
                        // Utils.TryGetOptionalValue picks between the IPv4 and IPv6 IDs worked out
                        // above.
                        foreach (Device device in Domains.Device.ListByCMSServerAddress(e.AddressId))
                        {
                            // True only for devices whose type supports IPv6 while the cleared
                            // slot is the IPv6 one.
                            bool useIPv6Address = device.Type.SupportsIPv6() && backupAddressIdV6 != null;

                            if (device.CMSServerAddressID == e.AddressId)
                            {
                                device.CMSServerAddressID = Utils.TryGetOptionalValue(backupAddressId, backupAddressIdV6, useIPv6Address);
                                // A device whose primary reference matched is not also checked
                                // against its backup reference in the same pass.
                                continue;
                            }

                            if (device.BackupCMSServerAddressID == e.AddressId)
                            {
                                device.BackupCMSServerAddressID = Utils.TryGetOptionalValue(backupAddressId, backupAddressIdV6, useIPv6Address);
                            }
                        }
                       
                    }
                    break;

                // DNS addresses still in use cannot be cleared; nothing is rewritten on devices.
                case NetworkServiceType.DNSServer:
                    // Fail if in use
                    if (this._dataAccess.IsDNSServerAddressInUse(e.AddressId))
                    {
                        throw new DNSServerAddressInUseException();
                    }
                    break;
                // Blocked when clearing would leave an always-record user unrecorded.
                case NetworkServiceType.VoiceRecorder:
                    // Fail if in use
                    if (!CheckVoiceRecorderAddressCanBeCleared(e.AddressId))
                    {
                        throw new UserRecordingValidationException(Properties.Resources.VR_AlwayRecordUserWouldNotBeRecorded_Recorder);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Called when a Network Service is deleted.
        /// This triggers several events that allow the child and parent relations to be updated and recalculated based off of the Delete.
        /// </summary>
        /// <param name="type">The NetworkServiceType</param>
        /// <param name="id">The ID of the service to delete</param>
        /// <exception cref="DefaultGatewayInUseException">If the Default Gateway address is in use by some entity</exception>
        /// <exception cref="CMSServerInUseException">If the CMS Communications Server is assigned to an existing Device or Site</exception>
        /// <exception cref="DNSServerInUseException">If the DNS Server is assigned to an existing Device or Site</exception>
        private void OnNetworkServiceDeleted(NetworkServiceType type, int id)
        {
            // In-use checks exist only for gateways, CMS servers and DNS servers; every other type
            // goes straight to notification.
            switch (type)
            {
                case NetworkServiceType.DefaultGateway:
                    // Fail if in use
                    if (this._dataAccess.IsDefaultGatewayInUse(id))
                    {
                        throw new DefaultGatewayInUseException();
                    }
                    break;
                case NetworkServiceType.CMSCommunicationsServer:
                    // Fail if in use
                    if (this._dataAccess.IsCMSCommunicationsServerInUse(id))
                    {
                        throw new CMSServerInUseException();
                    }
                    break;
                case NetworkServiceType.DNSServer:
                    // Fail if in use
                    if (this._dataAccess.IsDNSServerInUse(id))
                    {
                        throw new DNSServerInUseException();
                    }
                    break;
                default:
                    break;
            }

            // Runs only after the in-use checks pass, and in this fixed order, so an in-use
            // exception means no domain has been notified.
            Domains.RequestBuilder.SendRequestsWhenNetworkServiceDeleted(type, id);
            Domains.FileBuilder.OnNetworkServiceDeleted(type, id);
            Domains.ICSFileBuilder.OnNetworkServiceDeleted(type, id);
            Domains.OutOfSyncHandler.OnNetworkServiceDeleted(type, id);
        }


        /// <summary>
        /// Passes both the server ID and its secondary ID to RequestBuilder, and only the server ID
        /// to OutOfSyncHandler.
        /// </summary>
        private void OnCMSCommunicationsServerUpdate(object sender, CMSCommunicationsServerUpdateEventArgs e)
        {
            Domains.RequestBuilder.SendRequestsWhenCMSServerUpdated(e.Id, e.SecondaryCMSServerId);
            Domains.OutOfSyncHandler.OnCMSCommunicationsServerUpdate(e.Id);
        }

        /// <summary>
        /// Checks whether the Network Service may be assigned to a Backup Device
        /// </summary>
        /// <returns>true if a Network Service can be assigned to a Backup Device, or false if it cannot</returns>
        public static bool CanAssignNetworkServiceToBackupDevice(NetworkServiceType networkServiceType)
        {
            // Only NTP, DNS and CMS servers may go to backup devices; every other listed type and
            // any unlisted value returns false.
            switch (networkServiceType)
            {
                // CMS is handled by the nGen Device class, wherein we check if the Device is backed up and cannot assign the CMS Server to that Device
                case NetworkServiceType.NTPServer:
                case NetworkServiceType.DNSServer:
                case NetworkServiceType.CMSCommunicationsServer:
                    return true;
                case NetworkServiceType.DefaultGateway:
                case NetworkServiceType.TFTPServer:
                case NetworkServiceType.SNMPManager:
                case NetworkServiceType.CDSServer:
                case NetworkServiceType.VoiceRecorder:
                case NetworkServiceType.TranslationService:
                case NetworkServiceType.LDAPDirectory:
                case NetworkServiceType.SysLogServer:
                case NetworkServiceType.SNMPRelay:
                case NetworkServiceType.WebRTCGateway:
                case NetworkServiceType.SFTPServer:
                default:
                    return false;
            }
        }

        /// <summary>
        /// Assigns a Network Service to all or several Devices.
        /// </summary>
        /// <param name="networkServiceType">Which Network Service is to be assigned</param>
        /// <param name="addressId">The ID of the Address of the Network Service (Which Network Service)</param>
        /// <param name="deviceIds">The Device IDs to assign it to</param>
        /// <exception cref="VelrarixException">If an IG330 in an incompatible mode is chosen to be assigned a Network Service</exception>
        /// <exception cref="InvalidIpModeException">If the device is chosen to be assigned a static IP</exception>
        /// <exception cref="BadLogicException">If the NetworkServiceType is unknown or unsupported</exception>
        public void AssignNetworkServiceAddressToDevices(NetworkServiceType networkServiceType, int addressId, ICollection<int> deviceIds)
        {
            // The five IDs below are filled only for CMS servers; for every other type they stay
            // null and are not read.
            int? primaryAddressId = null;
            int? backupAddressId = null;
            int? backupAddressId4 = null;
            int? backupAddressId6 = null;
            int? backupAddressIdV6 = null;

            // We need this information to properly cleanup the backup CMS reference - some IG330s require either IP4 or IP6 depending on IP mode
            // These will remain null for non-CMS configurations
            if (networkServiceType == NetworkServiceType.CMSCommunicationsServer)
            {
                // Loads the server owning the chosen address and, when it has a secondary, reads
                // the secondary's three slot IDs so existing backup references can be recognised
                // below.
                CMSCommunicationsServer parentServer = Domains.NetworkServices.LoadCMSCommunicationsServerByAddress(addressId);
                // Looks up the chosen slot by its address ID so its type can decide between the
                // IPv6 and IPv4 backup.
                CMSCommunicationsServerAddress cmsAddress = parentServer.GetCMSCommunicationsServerAddress(addressId);
                if (parentServer.SecondaryCMSServerID != null)
                {
                    CMSCommunicationsServer backupServer = Domains.NetworkServices.LoadCMSCommunicationsServer((int)parentServer.SecondaryCMSServerID);
                    backupAddressId = backupServer.GetCMSCommunicationsServerAddress(AddressType.Public).ID;
                    backupAddressId4 = backupServer.GetCMSCommunicationsServerAddress(AddressType.Private).ID;
                    backupAddressId6 = backupServer.GetCMSCommunicationsServerAddress(AddressType.IPv6).ID;

                    // For an IPv6 choice the IPv6 backup is used if the secondary has one, and
                    // primaryAddressId stays null; otherwise primaryAddressId takes the
                    // secondary's Public slot if it has an IP, else its Private slot. Example:
                    // secondary Public empty and Private set gives the Private ID.
                    if (cmsAddress.AddressType == AddressType.IPv6)
                    {
                        if (backupServer.GetCMSCommunicationsServerAddress(AddressType.IPv6).IPAddress != null)
                        {
                            backupAddressIdV6 = backupServer.GetCMSCommunicationsServerAddress(AddressType.IPv6).ID;
                        }
                    }
                    else if (backupServer.GetCMSCommunicationsServerAddress(AddressType.Public).IPAddress != null)
                    {
                        primaryAddressId = backupServer.GetCMSCommunicationsServerAddress(AddressType.Public).ID;
                    }
                    else if (backupServer.GetCMSCommunicationsServerAddress(AddressType.Private).IPAddress != null)
                    {
                        primaryAddressId = backupServer.GetCMSCommunicationsServerAddress(AddressType.Private).ID;
                    }
                }
            }

            // Each device is loaded and changed in memory, and one Update after the loop flushes
            // them all; an exception partway through skips that final Update.
            foreach (int deviceId in deviceIds)
            {
                Device device = Domains.Device.LoadByID(deviceId);
                // Used only in the CMS case to choose between the IPv6 backup and
                // primaryAddressId.
                bool useIPv6Address = device.Type.SupportsIPv6();

                switch (networkServiceType)
                {
                    case NetworkServiceType.CMSCommunicationsServer:
                        {
                            if (device is IG330)
                            {
                                // IG330 units are checked for a configuration mode that allows
                                // network services before any assignment.
                                BusinessProcess.Device.EnsureIG330CanBeConfigured(((IG330)device).ConfigurationMode);
                            }

                            // A Device cannot be a backup device to another device.
                            BusinessProcess.Device.EnsureNotBackupDevice(device);

                            device.CMSServerAddressID = addressId;

                            // Keep the backup if it already points at an address of the secondary server
                            if (device.BackupCMSServerAddressID != backupAddressId && device.BackupCMSServerAddressID != backupAddressId4 && device.BackupCMSServerAddressID != backupAddressId6)
                            {
                                if (useIPv6Address && backupAddressIdV6 != null)
                                {
                                    device.BackupCMSServerAddressID = backupAddressIdV6;
                                }
                                else
                                {
                                    device.BackupCMSServerAddressID = primaryAddressId;
                                }
                            }

                            break;
                        }
                    case NetworkServiceType.DefaultGateway:
                        {
                            if (device is IG330)
                            {
                                BusinessProcess.Device.EnsureIG330CanBeConfigured(((IG330)device).ConfigurationMode);
                            }

                            // Gateways, like DNS servers, may only be assigned to devices whose IP
                            // mode is Static; DHCP devices throw InvalidIpModeException.
                            EnsureStaticIPMode(device, networkServiceType);

                            device.DefaultGatewayID = addressId;
                            break;
                        }
                    // TFTP and SFTP both set the diagnostic server reference, which only the two
                    // device types below support.
                    case NetworkServiceType.TFTPServer: // fall through
                    case NetworkServiceType.SFTPServer:
                        {
                            if (device is nGenDeskstationDevice nGenDevice)
                            {
                                nGenDevice.DiagnosticServerAddressID = addressId;
                            }
                            else if (device is ID924)
                            {
                                ((ID924)device).DiagnosticServerAddressID = addressId;
                            }
                            else
                            {
                                throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedNetworkServiceErrorMessage(networkServiceType, device.Type));
                            }
                            break;
                        }
                    case NetworkServiceType.DNSServer:
                        {
                            if (device is IG330)
                            {
                                BusinessProcess.Device.EnsureIG330CanBeConfigured(((IG330)device).ConfigurationMode);
                            }

                            EnsureStaticIPMode(device, networkServiceType);

                            device.DNSServerAddressID = addressId;
                            break;
                        }
                    case NetworkServiceType.NTPServer:
                        {
                            // Two device types take NTP with no further check; IG330 units also
                            // must pass the mode check and must not be backup devices.
                            if (device is nGenDeskstationDevice || device is ID924)
                            {
                                device.NTPServerAddressID = addressId;
                            }
                            else if (device is IG330)
                            {
                                BusinessProcess.Device.EnsureIG330CanBeConfigured(((IG330)device).ConfigurationMode);
                                BusinessProcess.Device.EnsureNotBackupDevice(device);
                                device.NTPServerAddressID = addressId;
                            }
                            else
                            {
                                throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedNetworkServiceErrorMessage(networkServiceType, device.Type));
                            }
                            break;
                        }
                    case NetworkServiceType.SysLogServer:
                        {
                            // Syslog, SNMP relay and Com-IT assignments apply only to ID808
                            // devices.
                            if (device is ID808)
                            {
                                ((ID808)device).SysLogServerAddressID = addressId;
                            }
                            else
                            {
                                throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedNetworkServiceErrorMessage(networkServiceType, device.Type));
                            }

                            break;
                        }
                    case NetworkServiceType.SNMPRelay:
                        {
                            if (device is ID808)
                            {
                                ((ID808)device).SNMPRelayAddressID = addressId;
                            }
                            else
                            {
                                throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedNetworkServiceErrorMessage(networkServiceType, device.Type));
                            }
                            break;
                        }
                    case NetworkServiceType.ComITServer:
                        {
                            if (device is ID808)
                            {
                                ((ID808)device).ComITServer_ID = addressId;
                            }
                            else
                            {
                                throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedNetworkServiceErrorMessage(networkServiceType, device.Type));
                            }

                            break;
                        }
                    case NetworkServiceType.SoftClientWebServer:
                        // SoftClient web servers apply only to ID924 devices.
                        if (device is ID924)
                        {
                            ((ID924)device).SoftClientWebServerId = addressId;
                        }
                        else
                        {
                            throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedNetworkServiceErrorMessage(networkServiceType, device.Type));
                        }
                        break;
                    // Types with no device reference throw the unsupported message naming the
                    // device type; values not listed, such as RTP connections and SMTP servers,
                    // fall to the unknown-type message.
                    case NetworkServiceType.CDSServer:
                    case NetworkServiceType.SNMPManager:
                    case NetworkServiceType.VoiceRecorder:
                    case NetworkServiceType.TranslationService:
                    case NetworkServiceType.LDAPDirectory:
                    case NetworkServiceType.WebRTCGateway:
                        throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedNetworkServiceErrorMessage(networkServiceType, device.Type));
                    default:
                        throw new BadLogicException(NetworkServicesDomainHelper.GetUnknownNetworkServiceTypeErrorMessage());
                }
            }
            this.Update();
        }

        /// <summary>
        /// Sets backup references; DNS demands static IP mode on every device before checking its
        /// type, while CMS backups are set on any device type with no checks at all.
        /// </summary>
        public void AssignBackupNetworkServiceAddressToDevices(NetworkServiceType networkServiceType, int addressId, ICollection<int> deviceIds)
        {
            foreach (int deviceId in deviceIds)
            {
                Device device = Domains.Device.LoadByID(deviceId);

                switch (networkServiceType)
                {
                    case NetworkServiceType.DNSServer:
                        {
                            EnsureStaticIPMode(device, networkServiceType);

                            if (device is nGenDeskstationDevice || device is ID924)
                            {
                                device.BackupDNSServerAddressID = addressId;
                            }
                            else if (device is IG330)
                            {
                                BusinessProcess.Device.EnsureIG330CanBeConfigured(((IG330)device).ConfigurationMode);
                                device.BackupDNSServerAddressID = addressId;
                            }
                            else
                            {
                                throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedBackupNetworkServiceErrorMessage(networkServiceType, device.Type));
                            }
                            break;
                        }
                    case NetworkServiceType.NTPServer:
                        {
                            if (device is nGenDeskstationDevice || device is ID924)
                            {
                                device.BackupNTPServerAddressID = addressId;
                            }
                            else if (device is IG330)
                            {
                                BusinessProcess.Device.EnsureIG330CanBeConfigured(((IG330)device).ConfigurationMode);
                                BusinessProcess.Device.EnsureNotBackupDevice(device);
                                device.BackupNTPServerAddressID = addressId;
                            }
                            else
                            {
                                throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedBackupNetworkServiceErrorMessage(networkServiceType, device.Type));
                            }
                            break;
                        }
                    case NetworkServiceType.CMSCommunicationsServer:
                        {
                            device.BackupCMSServerAddressID = addressId;
                            break;
                        }
                    case NetworkServiceType.CDSServer:
                    case NetworkServiceType.DefaultGateway:
                    case NetworkServiceType.SNMPManager:
                    case NetworkServiceType.TFTPServer:
                    case NetworkServiceType.VoiceRecorder:
                    case NetworkServiceType.TranslationService:
                    case NetworkServiceType.LDAPDirectory:
                    case NetworkServiceType.SysLogServer:
                    case NetworkServiceType.SNMPRelay:
                    case NetworkServiceType.WebRTCGateway:
                    case NetworkServiceType.SFTPServer:
                        throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedBackupNetworkServiceErrorMessage(networkServiceType, device.Type));
                    default:
                        throw new BadLogicException(NetworkServicesDomainHelper.GetUnknownNetworkServiceTypeErrorMessage());
                }
            }
            this.Update();
        }

        /// <summary>
        /// Assigns a Network Service to all or several CloudBase Collections.
        /// </summary>
        /// <param name="networkServiceType">Which Network Service is to be assigned</param>
        /// <param name="addressId">The ID of the Address of the Network Service (Which Network Service)</param>
        /// <param name="collectionIds">The Collection IDs to assign it to</param>
        public void AssignNetworkServiceAddressToCloudBaseCollections(NetworkServiceType networkServiceType, int addressId, ICollection<int> collectionIds)
        {
            // CloudBase collections consider only the secondary's Public and Private slots; IPv6
            // plays no part here.
            int? primaryAddressId = null;
            int? backupAddressId = null;
            int? backupAddressIdV6 = null;

            if (networkServiceType == NetworkServiceType.CMSCommunicationsServer)
            {
                CMSCommunicationsServer parentServer = Domains.NetworkServices.LoadCMSCommunicationsServerByAddress(addressId);
                if (parentServer.SecondaryCMSServerID != null)
                {
                    // primaryAddressId prefers the secondary's Public slot when it has an IP, then
                    // its Private slot, and stays null when neither is set or there is no
                    // secondary.
                    CMSCommunicationsServer backupServer = Domains.NetworkServices.LoadCMSCommunicationsServer((int)parentServer.SecondaryCMSServerID);
                    backupAddressId = backupServer.GetCMSCommunicationsServerAddress(AddressType.Public).ID;
                    backupAddressIdV6 = backupServer.GetCMSCommunicationsServerAddress(AddressType.Private).ID;
                    if (backupServer.GetCMSCommunicationsServerAddress(AddressType.Public).IPAddress != null)
                    {
                        primaryAddressId = backupServer.GetCMSCommunicationsServerAddress(AddressType.Public).ID;
                    }
                    else if (backupServer.GetCMSCommunicationsServerAddress(AddressType.Private).IPAddress != null)
                    {
                        primaryAddressId = backupServer.GetCMSCommunicationsServerAddress(AddressType.Private).ID;
                    }
                }
            }

            foreach (int collectionId in collectionIds)
            {
                CloudBaseCollection collection = Domains.CloudBaseCollections.LoadCollection(collectionId);

                switch (networkServiceType)
                {
                    case NetworkServiceType.CMSCommunicationsServer:
                    {
                        collection.CMSServerAddressId = addressId;
                        collection.CMSServerAddressId = addressId;

                        // A backup already pointing at the secondary's Public or Private slot is
                        // kept; any other backup is replaced by primaryAddressId, which may be
                        // null.
                        if (collection.BackupCMSServerAddressId != backupAddressId && collection.BackupCMSServerAddressId != backupAddressIdV6)
                        {
                            collection.BackupCMSServerAddressId = primaryAddressId;
                        }
                        break;
                    }
                    // NTP, syslog and Com-IT references are set without the device-side checks,
                    // because collections have no IP mode or device type.
                    case NetworkServiceType.NTPServer:
                    {
                        collection.NTPServerAddressId = addressId;
                        break;
                    }
                    case NetworkServiceType.SysLogServer:
                    {
                        collection.SysLogServerAddressId = addressId;
                        break;
                    }
                    case NetworkServiceType.ComITServer:
                    {
                        collection.ComITServerId = addressId;
                        break;
                    }
                    case NetworkServiceType.CDSServer:
                    case NetworkServiceType.DefaultGateway:
                    case NetworkServiceType.SNMPManager:
                    case NetworkServiceType.VoiceRecorder:
                    case NetworkServiceType.TranslationService:
                    case NetworkServiceType.LDAPDirectory:
                    case NetworkServiceType.SNMPRelay:
                    case NetworkServiceType.WebRTCGateway:
                        throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedNetworkServiceErrorMessage(networkServiceType, "CloudBaseCollection"));
                    default:
                        throw new BadLogicException(NetworkServicesDomainHelper.GetUnknownNetworkServiceTypeErrorMessage());
                }
            }
            this.Update();
        }

        /// <summary>
        /// Only NTP and CMS servers can be backups on collections; every other listed type throws
        /// the unsupported message.
        /// </summary>
        public void AssignBackupNetworkServiceAddressToCloudBaseCollections(NetworkServiceType networkServiceType, int addressId, ICollection<int> collectionIds)
        {
            foreach (int collectionId in collectionIds)
            {
                CloudBaseCollection collection = Domains.CloudBaseCollections.LoadCollection(collectionId);

                switch (networkServiceType)
                {
                    case NetworkServiceType.NTPServer:
                    {
                        collection.BackupNTPServerAddressId = addressId;
                        break;
                    }
                    case NetworkServiceType.CMSCommunicationsServer:
                    {
                        collection.BackupCMSServerAddressId = addressId;
                        break;
                    }
                    case NetworkServiceType.CDSServer:
                    case NetworkServiceType.DefaultGateway:
                    case NetworkServiceType.DNSServer:
                    case NetworkServiceType.SNMPManager:
                    case NetworkServiceType.TFTPServer:
                    case NetworkServiceType.VoiceRecorder:
                    case NetworkServiceType.TranslationService:
                    case NetworkServiceType.LDAPDirectory:
                    case NetworkServiceType.SysLogServer:
                    case NetworkServiceType.SNMPRelay:
                    case NetworkServiceType.WebRTCGateway:
                    case NetworkServiceType.SFTPServer:
                        throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedNetworkServiceErrorMessage(networkServiceType, "CloudBaseCollection"));
                    default:
                        throw new BadLogicException(NetworkServicesDomainHelper.GetUnknownNetworkServiceTypeErrorMessage());
                }
            }
            this.Update();
        }

        /// <summary>
        /// Throws an exception if the address of a Network Service has not be configured for the enabled feature.
        /// Example - the DPA checks that the CMS Server has been properly configured for the CMS Feature
        /// </summary>
        /// <param name="networkServiceType">The Device Type as it relates to the network service</param>
        /// <param name="networkServiceAddressId">The ID of the NetworkServiceAddress</param>
        /// <exception cref="NetworkServiceAddressNotConfiguredException">If the feature is enabled but the address is missing</exception>
        internal void EnsureNetworkServiceAddressConfigured(DeviceNetworkServiceType networkServiceType, int networkServiceAddressId)
        {
            // Each case loads the parent service by address ID and inspects that one address:
            // string-based services fail on an empty string, IP-based ones on a null IP. Types
            // with no case pass, and the exception names the type that was requested.
            bool isConfigured = true;
            switch (networkServiceType)
            {
                case DeviceNetworkServiceType.CDSServer:
                case DeviceNetworkServiceType.BackupCDSServer:
                    if (this.LoadCDSServerByAddress(networkServiceAddressId).GetCDSServerAddress(networkServiceAddressId).Address == string.Empty)
                    {
                        isConfigured = false;
                    }
                    break;
                case DeviceNetworkServiceType.CMSCommunicationsServer:
                    if (this.LoadCMSCommunicationsServerByAddress(networkServiceAddressId).GetCMSCommunicationsServerAddress(networkServiceAddressId).IPAddress == null)
                    {
                        isConfigured = false;
                    }
                    break;
                case DeviceNetworkServiceType.DNSServer:
                case DeviceNetworkServiceType.BackupDNSServer:
                    if (this.LoadDNSServerByAddress(networkServiceAddressId).GetDNSServerAddress(networkServiceAddressId).IPAddress == null)
                    {
                        isConfigured = false;
                    }
                    break;
                case DeviceNetworkServiceType.NTPServer:
                case DeviceNetworkServiceType.BackupNTPServer:
                    if (this.LoadNTPServerByAddress(networkServiceAddressId).GetNTPServerAddress(networkServiceAddressId).Address == string.Empty)
                    {
                        isConfigured = false;
                    }
                    break;
                case DeviceNetworkServiceType.SNMPManager:
                    if (this.LoadSNMPManagerByAddress(networkServiceAddressId).GetSNMPManagerAddress(networkServiceAddressId).IPAddress == null)
                    {
                        isConfigured = false;
                    }
                    break;
                case DeviceNetworkServiceType.DiagnosticServer:
                    // Diagnostic servers live in the file server domain and fail on null as well
                    // as on an empty string.
                    FileServerBusinessModel diagnosticServer = Domains.NetworkService_FileServer.LoadFileServerByAddress(networkServiceAddressId);
                    isConfigured = !string.IsNullOrEmpty(diagnosticServer.GetFileServerAddress(networkServiceAddressId).Address);
                    break;
                case DeviceNetworkServiceType.VoiceRecorder:
                    if (this.LoadVoiceRecorderByAddress(networkServiceAddressId).GetVoiceRecorderAddress(networkServiceAddressId).Address == string.Empty)
                    {
                        isConfigured = false;
                    }
                    break;
                case DeviceNetworkServiceType.TranslationService:
                    if (this.LoadTranslationServiceByAddress(networkServiceAddressId).GetTranslationServiceAddress(networkServiceAddressId).Address == string.Empty)
                    {
                        isConfigured = false;
                    }
                    break;
                case DeviceNetworkServiceType.RTPConnection:
                    if (this.LoadRTPConnectionByAddress(networkServiceAddressId).GetRTPConnectionAddress(networkServiceAddressId).Address == string.Empty)
                    {
                        isConfigured = false;
                    }
                    break;
                case DeviceNetworkServiceType.SoftClientWebServer:
                    if (this.LoadSoftClientWebServerByAddress(networkServiceAddressId).GetIWSServerAddress(networkServiceAddressId).Address == string.Empty)
                    {
                        isConfigured = false;
                    }
                    break;
                default:
                    break;
            }

            if (!isConfigured)
            {
                throw new NetworkServiceAddressNotConfiguredException(networkServiceType);
            }
        }

        #region Helper Methods

        private static void EnsureThereIsAtLeastOneAddress(IEnumerable<IPAddressParams> addresses)
        {
            // IPv6 entries are ignored. Example: Private null, Public set and IPv6 set passes;
            // Private null, Public null and IPv6 set throws.
            foreach(IPAddressParams addressParam in addresses.Where(k => k.AddressType != AddressType.IPv6))
            {
                if(addressParam.IPAddress != null)
                {
                    return;
                }
            }

            throw new ArgumentException("At least one IP address must be specified");
        }

        private static void EnsureThereIsAtLeastOneAddress(IEnumerable<AddressParams> addresses)
        {
            // String form of the same rule: the first non-IPv6 entry with a non-empty address
            // returns at once; an empty list throws.
            foreach (AddressParams addressParam in addresses.Where(k => k.AddressType != AddressType.IPv6))
            {
                if (addressParam.Address != string.Empty)
                {
                    return;
                }
            }

            throw new ArgumentException(NetworkServicesDomainHelper.GetNoAddressSpecifiedErrorMessage());
        }

        private static void EnsureValidDefaultGatewayAddress(IPAddress? address)
        {
            if(address == null || address.Equals(IPAddress.Parse("0.0.0.0")))
            {
                throw new ArgumentException("Invalid default gateway address");
            }
        }

        private static void EnsureValidCDSServerAddresses(IEnumerable<CDSServerAddressParams> addresses)
        {
            bool noAddressesSpecified = true;
            foreach (var addressParam in addresses)
            {
                // Address and port must be given together: an empty address with port 80, or a
                // non-empty address with no port, throws. Empty with no port is allowed, but at
                // least one entry must have an address. IPv6 entries are not excluded here.
                if ((addressParam.Address == string.Empty && addressParam.Port != null) || (addressParam.Address != string.Empty && addressParam.Port == null))
                {
                    throw new ArgumentException(NetworkServicesDomainHelper.GetNotAllowedAddressOrPortNumberErrorMessage());
                }

                if (addressParam.Address != string.Empty)
                {
                    noAddressesSpecified = false;
                }
            }

            if (noAddressesSpecified)
            {
                throw new ArgumentException(NetworkServicesDomainHelper.GetNoAddressSpecifiedErrorMessage());
            }
        }

        private static void EnsureValidTranslationServiceAddresses(IEnumerable<TranslationServiceAddressParams> addresses)
        {
            bool noAddressesSpecified = true;
            foreach (var addressParam in addresses)
            {
                // Same pairing rule as CDS addresses, applied to translation service addresses.
                if ((addressParam.Address == string.Empty && addressParam.Port != null) || (addressParam.Address != string.Empty && addressParam.Port == null))
                {
                    throw new ArgumentException(NetworkServicesDomainHelper.GetNotAllowedAddressOrPortNumberErrorMessage());
                }

                if (addressParam.Address != string.Empty)
                {
                    noAddressesSpecified = false;
                }
            }

            if (noAddressesSpecified)
            {
                throw new ArgumentException(NetworkServicesDomainHelper.GetNoAddressSpecifiedErrorMessage());
            }
        }

        private static void EnsureStaticIPMode(Device device, NetworkServiceType networkServiceType)
        {
            // The message is built from the device's UnitName and the service type's display
            // string.
            if( device.IPMode != IPAllocationMode.Static )
            {
                throw new InvalidIpModeException(string.Format(Properties.Resources.StaticIpOnlyNetworkService, device.UnitName, networkServiceType.GetString()));
            }
        }

        #endregion

        /// <summary>
        /// Dispatches to the typed loaders, so any load-time wiring still happens (WebRTC gateways
        /// get hooked to ICSFileBuilder). TFTP, SFTP and unlisted types throw BadLogicException.
        /// </summary>
        public INetworkServiceBusinessModel LoadNetworkService(int id, NetworkServiceType type)
        {
            switch (type)
            {
                case NetworkServiceType.CDSServer:
                    return LoadCDSServer(id);
                case NetworkServiceType.CMSCommunicationsServer:
                    return LoadCMSCommunicationsServer(id);
                case NetworkServiceType.DefaultGateway:
                    return LoadDefaultGateway(id);
                case NetworkServiceType.DNSServer:
                    return LoadDNSServer(id);
                case NetworkServiceType.NTPServer:
                    return LoadNTPServer(id);
                case NetworkServiceType.SNMPManager:
                    return LoadSNMPManager(id);
                case NetworkServiceType.VoiceRecorder:
                    return LoadVoiceRecorder(id);
                case NetworkServiceType.TranslationService:
                    return LoadTranslationService(id);
                case NetworkServiceType.RTPConnection:
                    return LoadRTPConnection(id);
                case NetworkServiceType.SMTPServer:
                    return LoadSMTPServer(id);
                case NetworkServiceType.LDAPDirectory:
                    return LoadLDAPDirectory(id);
                case NetworkServiceType.SysLogServer:
                    return LoadSysLogServer(id);
                case NetworkServiceType.SNMPRelay:
                    return LoadSNMPRelay(id);
                case NetworkServiceType.ComITServer:
                    return LoadComITServer(id);
                case NetworkServiceType.WebRTCGateway:
                    return LoadWebRTCGateway(id);
                case NetworkServiceType.SoftClientWebServer:
                    return LoadSoftClientWebServer(id);
                default:
                    throw new BadLogicException("Invalid NetworkServiceType specified in NetworkServices.LoadNetworkService method.");
            }
        }

        /// <summary>
        /// Dispatches to the typed deletes, so each type keeps its own in-use checks and
        /// notifications; SMTP and LDAP deletes skip them. Unlisted types throw.
        /// </summary>
        public void DeleteNetworkService(int id, NetworkServiceType type)
        {
            switch (type)
            {
                case NetworkServiceType.CDSServer:
                    DeleteCDSServer(id);
                    break;
                case NetworkServiceType.CMSCommunicationsServer:
                    DeleteCMSCommunicationsServer(id);
                    break;
                case NetworkServiceType.DefaultGateway:
                    DeleteDefaultGateway(id);
                    break;
                case NetworkServiceType.DNSServer:
                    DeleteDNSServer(id);
                    break;
                case NetworkServiceType.NTPServer:
                    DeleteNTPServer(id);
                    break;
                case NetworkServiceType.SNMPManager:
                    DeleteSNMPManager(id);
                    break;
                case NetworkServiceType.VoiceRecorder:
                    DeleteVoiceRecorder(id);
                    break;
                case NetworkServiceType.TranslationService:
                    DeleteTranslationService(id);
                    break;
                case NetworkServiceType.RTPConnection:
                    DeleteRTPConnection(id);
                    break;
                case NetworkServiceType.SMTPServer:
                    DeleteSMTPServer(id);
                    break;
                case NetworkServiceType.LDAPDirectory:
                    DeleteLDAPDirectory(id);
                    break;
                case NetworkServiceType.SysLogServer:
                    DeleteSysLogServer(id);
                    break;
                case NetworkServiceType.SNMPRelay:
                    DeleteSNMPRelay(id);
                    break;
                case NetworkServiceType.ComITServer:
                    DeleteComITServer(id);
                    break;
                case NetworkServiceType.WebRTCGateway:
                    DeleteWebRTCGateway(id);
                    break;
                case NetworkServiceType.SoftClientWebServer:
                    DeleteSoftClientWebServer(id);
                    break;
                default:
                    throw new BadLogicException("Invalid NetworkServiceType specified in NetworkServices.DeleteNetworkService method.");
            }
        }

        /// <summary>
        /// The transaction overload that the base class's update flow calls; it flushes every
        /// pending create, change and delete held by the data access object.
        /// </summary>
        public override void Update(DbTransaction transaction)
        {
            this._dataAccess.Update(transaction);
        }

        /// <summary>
        /// Enlists the data access object in a transaction owned elsewhere, so its later flush
        /// shares that transaction.
        /// </summary>
        public override void AddToTransaction(DbTransaction transaction)
        {
            this._dataAccess.AddToTransaction(transaction);
        }

        #region Private data members
        /// <summary>
        /// Created once in the constructor and never replaced; every method in the class reads and
        /// writes through it.
        /// </summary>
        private Velrarix.CMS.Business.DataAccess.NetworkServices _dataAccess;
        #endregion
    }
}
