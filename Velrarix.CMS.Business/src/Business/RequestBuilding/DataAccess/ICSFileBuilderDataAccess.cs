/*
 * Loads one DataTable per kind of ICS file from a set of typed table adapters, all of which share
 * the SqlConnection given to the constructor. GetICSFileDataTable maps an ICSFiles value to its
 * adapter and loads its rows. Some kinds are filtered by icsId and some are not. Several kinds are
 * passed through EncryptionHelper.ProcessEncryptedPasswordFields before they are returned. The
 * voice service and appearance tables are loaded once per instance and then reused. The three map
 * tables that depend on them are built with one query per cached row. AddToTransaction points
 * every adapter at an open transaction, so it must run before any load on a connection that holds
 * one.
 */
namespace Velrarix.CMS.Business.RequestBuilding.DataAccess
{
    using static Velrarix.CMS.RequestBuilding.XmlFileBuilder;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;

    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessProcess;
    using Velrarix.CMS.Common.Exceptions;
    using Velrarix.CMS.DataAccess.Exceptions;

    /// <summary>
    /// Wraps one adapter per ICS file kind plus a few cached result tables. An instance keeps its
    /// cached tables for its whole life, so it fits a single export pass rather than long reuse. As
    /// an IExistingTransactionContributor, its adapters can be enlisted in a transaction the caller
    /// already opened.
    /// </summary>
    internal class ICSFileBuilderDataAccess : IExistingTransactionContributor
    {
        /// <summary>
        /// One table adapter per ICS file kind, up to _gatewayDynamicCallResourceBuilder. Each is
        /// created and bound to the shared connection in the constructor and enlisted in
        /// AddToTransaction, so a new adapter must be added in all three places.
        /// </summary>
        private ICSFilesDataSetTableAdapters.DomainBuilderTableAdapter _domainBuilder;
        private ICSFilesDataSetTableAdapters.DomainDomainMembersBuilderTableAdapter _domainDomainMembersBuilder;
        private ICSFilesDataSetTableAdapters.DomainUserMembersBuilderTableAdapter _domainUserMembersBuilder;
        private ICSFilesDataSetTableAdapters.RegionBuilderTableAdapter _regionBuilder;
        private ICSFilesDataSetTableAdapters.RegionControllerBuilderTableAdapter _regionControllerBuilder;
        private ICSFilesDataSetTableAdapters.RegionLinkBuilderTableAdapter _regionLinkBuilder;
        private ICSFilesDataSetTableAdapters.RegionICSControllerMapBuilderTableAdapter _regionICSControllerMapBuilder;
        private ICSFilesDataSetTableAdapters.RegionVoiceServiceMapBuilderTableAdapter _regionVoiceServiceMapBuilder;
        private ICSFilesDataSetTableAdapters.ICSBuilderTableAdapter _icsBuilder;
        private ICSFilesDataSetTableAdapters.UsersBuilderTableAdapter _usersBuilder;
        private ICSFilesDataSetTableAdapters.UserVoiceServiceMapBuilderTableAdapter _userVoiceServiceMapBuilder;
        private ICSFilesDataSetTableAdapters.VoiceServiceBuilderTableAdapter _voiceServiceBuilder;
        private ICSFilesDataSetTableAdapters.IntercomBuilderTableAdapter _intercomBuilder;
        private ICSFilesDataSetTableAdapters.UserIntercomMapBuilderTableAdapter _userIntercomMapBuilder;
        private ICSFilesDataSetTableAdapters.AppearancesBuilderTableAdapter _appearancesBuilder;
        private ICSFilesDataSetTableAdapters.UserAppearanceMapBuilderTableAdapter _userAppearanceMapBuilder;
        private ICSFilesDataSetTableAdapters.SipTrunkBuilderTableAdapter _sipTrunkBuilder;
        private ICSFilesDataSetTableAdapters.ServerSipTrunkMapBuilderTableAdapter _serverSipTrunkMapBuilder;
        private ICSFilesDataSetTableAdapters.GatewayBuilderTableAdapter _gatewayBuilder;
        private ICSFilesDataSetTableAdapters.GatewayVoiceServiceMapBuilderTableAdapter _gatewayVoiceServiceMapBuilder;
        private ICSFilesDataSetTableAdapters.MessagingGatewayBuilderTableAdapter _messagingGatewayBuilder;
        private ICSFilesDataSetTableAdapters.PBXAddressBuilderTableAdapter _pbxAddressesBuilder;
        private ICSFilesDataSetTableAdapters.GatewayDynamicCallResourceBuilderTableAdapter _gatewayDynamicCallResourceBuilder;

        /// <summary>
        /// Per-instance caches, null until first use. The voice service table feeds both the
        /// VoiceServices file and the two voice service map tables. The appearances table feeds
        /// both the Appearances file and the user appearance map. Once filled, a cache is returned
        /// for every later icsId.
        /// </summary>
        private ICSFilesDataSet.VoiceServiceBuilderDataTable _voiceServiceBuilderDataTable;
        private ICSFilesDataSet.UserVoiceServiceMapBuilderDataTable _userVoiceServiceMapBuilderDataTable;
        private ICSFilesDataSet.RegionVoiceServiceMapBuilderDataTable _regionVoiceServiceMapBuilderDataTable;
        private ICSFilesDataSet.AppearancesBuilderDataTable _appearancesBuilderDataTable;
        private ICSFilesDataSet.UserAppearanceMapBuilderDataTable _userAppearanceMapBuilderDataTable;
        /// <summary>
        /// These three adapters follow the same pattern as the fields above: they are created,
        /// bound to the connection and enlisted in the transaction alongside the others.
        /// </summary>
        private ICSFilesDataSetTableAdapters.SipTrunkVoiceServicesBuilderTableAdapter _sipTrunkVoiceServicesBuilderTableAdapter;
        private ICSFilesDataSetTableAdapters.UserRegionMapBuilderTableAdapter _userRegionMapBuilderTableAdapter;
        private ICSFilesDataSetTableAdapters.PBX_RTPConnectionBuilderTableAdapter _pbx_rtpConnectionBuilder;

        /// <summary>
        /// Exposes the ICS builder table's schema names. It is built once per instance when the
        /// object is constructed.
        /// </summary>
        internal readonly ICSBuilderDataTableMetadata ICSBuilderMetadata = new ICSBuilderDataTableMetadata();

        /// <summary>
        /// Only creates the adapters and points each at the caller's connection. Opening, closing
        /// and disposing that connection stay with the caller, and nothing is queried here.
        /// </summary>
        public ICSFileBuilderDataAccess(SqlConnection connection)
        {
            _domainBuilder = new ICSFilesDataSetTableAdapters.DomainBuilderTableAdapter();
            _domainDomainMembersBuilder = new ICSFilesDataSetTableAdapters.DomainDomainMembersBuilderTableAdapter();
            _domainUserMembersBuilder = new ICSFilesDataSetTableAdapters.DomainUserMembersBuilderTableAdapter();
            _regionBuilder = new ICSFilesDataSetTableAdapters.RegionBuilderTableAdapter();
            _regionControllerBuilder = new ICSFilesDataSetTableAdapters.RegionControllerBuilderTableAdapter();
            _regionLinkBuilder = new ICSFilesDataSetTableAdapters.RegionLinkBuilderTableAdapter();
            _regionICSControllerMapBuilder = new ICSFilesDataSetTableAdapters.RegionICSControllerMapBuilderTableAdapter();
            _regionVoiceServiceMapBuilder = new ICSFilesDataSetTableAdapters.RegionVoiceServiceMapBuilderTableAdapter();
            _icsBuilder = new ICSFilesDataSetTableAdapters.ICSBuilderTableAdapter();
            _usersBuilder = new ICSFilesDataSetTableAdapters.UsersBuilderTableAdapter();
            _userVoiceServiceMapBuilder = new ICSFilesDataSetTableAdapters.UserVoiceServiceMapBuilderTableAdapter();
            _voiceServiceBuilder = new ICSFilesDataSetTableAdapters.VoiceServiceBuilderTableAdapter();
            _intercomBuilder = new ICSFilesDataSetTableAdapters.IntercomBuilderTableAdapter();
            _userIntercomMapBuilder = new ICSFilesDataSetTableAdapters.UserIntercomMapBuilderTableAdapter();
            _appearancesBuilder = new ICSFilesDataSetTableAdapters.AppearancesBuilderTableAdapter();
            _userAppearanceMapBuilder = new ICSFilesDataSetTableAdapters.UserAppearanceMapBuilderTableAdapter();
            _sipTrunkBuilder = new ICSFilesDataSetTableAdapters.SipTrunkBuilderTableAdapter();
            _serverSipTrunkMapBuilder = new ICSFilesDataSetTableAdapters.ServerSipTrunkMapBuilderTableAdapter();
            _gatewayBuilder = new ICSFilesDataSetTableAdapters.GatewayBuilderTableAdapter();
            _gatewayVoiceServiceMapBuilder = new ICSFilesDataSetTableAdapters.GatewayVoiceServiceMapBuilderTableAdapter();
            _messagingGatewayBuilder = new ICSFilesDataSetTableAdapters.MessagingGatewayBuilderTableAdapter();
            _pbxAddressesBuilder = new ICSFilesDataSetTableAdapters.PBXAddressBuilderTableAdapter();
            _gatewayDynamicCallResourceBuilder = new ICSFilesDataSetTableAdapters.GatewayDynamicCallResourceBuilderTableAdapter();
            _sipTrunkVoiceServicesBuilderTableAdapter = new ICSFilesDataSetTableAdapters.SipTrunkVoiceServicesBuilderTableAdapter();
            _userRegionMapBuilderTableAdapter = new ICSFilesDataSetTableAdapters.UserRegionMapBuilderTableAdapter();
            _pbx_rtpConnectionBuilder = new ICSFilesDataSetTableAdapters.PBX_RTPConnectionBuilderTableAdapter();

            // Every adapter shares this one connection object. That is what lets a single
            // SqlTransaction, set through AddToTransaction, cover all of their commands.
            _domainBuilder.Connection = connection;
            _domainDomainMembersBuilder.Connection = connection;
            _domainUserMembersBuilder.Connection = connection;
            _regionBuilder.Connection = connection;
            _regionControllerBuilder.Connection = connection;
            _regionLinkBuilder.Connection = connection;
            _regionICSControllerMapBuilder.Connection = connection;
            _regionVoiceServiceMapBuilder.Connection = connection;
            _icsBuilder.Connection = connection;
            _usersBuilder.Connection = connection;
            _userVoiceServiceMapBuilder.Connection = connection;
            _voiceServiceBuilder.Connection = connection;
            _intercomBuilder.Connection = connection;
            _userIntercomMapBuilder.Connection = connection;
            _appearancesBuilder.Connection = connection;
            _userAppearanceMapBuilder.Connection = connection;
            _sipTrunkBuilder.Connection = connection;
            _serverSipTrunkMapBuilder.Connection = connection;
            _gatewayBuilder.Connection = connection;
            _gatewayVoiceServiceMapBuilder.Connection = connection;
            _messagingGatewayBuilder.Connection = connection;
            _pbxAddressesBuilder.Connection = connection;
            _gatewayDynamicCallResourceBuilder.Connection = connection;
            _sipTrunkVoiceServicesBuilderTableAdapter.Connection = connection;
            _userRegionMapBuilderTableAdapter.Connection = connection;
            _pbx_rtpConnectionBuilder.Connection = connection;
        }

        /// <summary>
        /// Returns the rows for one ICS file kind by dispatching on file. For Users, Domains,
        /// UserDomainMap, DomainDomainMap, Regions, Intercom, UserIntercomMap, Gateways,
        /// GatewayVoiceServiceMap and UserRegionMap, the adapter's GetData takes no argument, so
        /// icsId has no effect on those kinds. The VoiceServices, UserVoiceServiceMap,
        /// RegionVoiceServiceMap, Appearances and UserAppearanceMap kinds go through the cached
        /// helpers below. For those, a repeat call returns the same table object.
        /// </summary>
        internal DataTable GetICSFileDataTable(ICSFiles file, int icsId)
        {
            switch (file)
            {
                case ICSFiles.Users:
                    // The file kinds wrapped in ProcessEncryptedPasswordFields receive the
                    // adapter's table together with the file value. The file value presumably
                    // tells the helper which columns to treat. Kinds not wrapped are returned
                    // exactly as the adapter produced them.
                    return EncryptionHelper.ProcessEncryptedPasswordFields(file, _usersBuilder.GetData());
                case ICSFiles.VoiceServices:
                    // Both this file and the two voice service map files read the same cached
                    // voice service table. Whatever ProcessEncryptedPasswordFields does to the
                    // table it receives here is therefore seen by later callers of
                    // GetVoiceServiceBuilderDataTable.
                    return EncryptionHelper.ProcessEncryptedPasswordFields(file, GetVoiceServiceBuilderDataTable(icsId));
                case ICSFiles.UserVoiceServiceMap:
                    return EncryptionHelper.ProcessEncryptedPasswordFields(file, GetUserVoiceServiceMapBuilderDataTable(icsId));
                case ICSFiles.Domains:
                    return _domainBuilder.GetData();
                case ICSFiles.UserDomainMap:
                    return _domainUserMembersBuilder.GetData();
                case ICSFiles.DomainDomainMap:
                    return _domainDomainMembersBuilder.GetData();
                case ICSFiles.Regions:
                    return _regionBuilder.GetData();
                case ICSFiles.RegionControllers:
                    return _regionControllerBuilder.GetData(icsId);
                case ICSFiles.RegionVoiceServiceMap:
                    return EncryptionHelper.ProcessEncryptedPasswordFields(file, GetRegionVoiceServiceMapBuilderDataTable(icsId));
                case ICSFiles.RegionGatewayLinks:
                    return _regionLinkBuilder.GetData(icsId);
                case ICSFiles.Servers:
                    // The Servers table is never cached. Each call re-queries it and recomputes
                    // the NTP timezone string column.
                    return EncryptionHelper.ProcessEncryptedPasswordFields(file, GetICSBuilderDataTable(icsId));
                case ICSFiles.ServerRegionMap:
                    return _regionICSControllerMapBuilder.GetData(icsId);
                case ICSFiles.Intercom:
                    return EncryptionHelper.ProcessEncryptedPasswordFields(file, _intercomBuilder.GetData());
                case ICSFiles.UserIntercomMap:
                    return _userIntercomMapBuilder.GetData();
                case ICSFiles.Appearances:
                    return EncryptionHelper.ProcessEncryptedPasswordFields(file, GetAppearancesBuilderDataTable(icsId));
                case ICSFiles.UserAppearanceMap:
                    return GetUserAppearanceMapBuilderDataTable(icsId);
                case ICSFiles.SipTrunks:
                    return _sipTrunkBuilder.GetData(icsId);
                case ICSFiles.ServerSipTrunkMap:
                    return _serverSipTrunkMapBuilder.GetData(icsId);
                case ICSFiles.Gateways:
                    return EncryptionHelper.ProcessEncryptedPasswordFields(file, _gatewayBuilder.GetData());
                case ICSFiles.GatewayVoiceServiceMap:
                    return _gatewayVoiceServiceMapBuilder.GetData();
                case ICSFiles.MessagingGateways:
                    return EncryptionHelper.ProcessEncryptedPasswordFields(file, _messagingGatewayBuilder.GetData(icsId));
                case ICSFiles.ServerAliases:
                    return _pbxAddressesBuilder.GetData(icsId);
                case ICSFiles.GatewayDynamicCallResources:
                    return EncryptionHelper.ProcessEncryptedPasswordFields(file, _gatewayDynamicCallResourceBuilder.GetData(icsId));
                case ICSFiles.SipTrunkVoiceServices:
                    return _sipTrunkVoiceServicesBuilderTableAdapter.GetData(icsId);
                case ICSFiles.UserRegionMap:
                    return _userRegionMapBuilderTableAdapter.GetData();
                case ICSFiles.PBX_RTPConnections:
                    return _pbx_rtpConnectionBuilder.GetData(icsId);
                // Any ICSFiles value without a case, including one added to the enum later, ends
                // here as a BadLogicException rather than returning null.
                default:
                    throw new BadLogicException("Failed to get ICS file data table");
            }
        }

        /// <summary>
        /// Lazy load of the voice service rows. The first call queries with its icsId and stores
        /// the result. Later calls return the stored table whatever icsId they pass: a call with 5
        /// after a call with 3 still yields the rows loaded for 3.
        /// </summary>
        private ICSFilesDataSet.VoiceServiceBuilderDataTable GetVoiceServiceBuilderDataTable(int icsId)
        {
            if (_voiceServiceBuilderDataTable == null)
            {
                _voiceServiceBuilderDataTable = _voiceServiceBuilder.GetData(icsId);
            }
            return _voiceServiceBuilderDataTable;
        }

        /// <summary>
        /// Builds the user-to-voice-service map by querying once for each voice service ID in the
        /// cached voice service table. With voice services 10 and 11, FillData runs twice and the
        /// table holds the rows of both. If there are no voice services, an empty table is cached
        /// and returned.
        /// </summary>
        private ICSFilesDataSet.UserVoiceServiceMapBuilderDataTable GetUserVoiceServiceMapBuilderDataTable(int icsId)
        {
            if (_userVoiceServiceMapBuilderDataTable != null)
            {
                return _userVoiceServiceMapBuilderDataTable;
            }

            // With ClearBeforeFill off, each FillData call appends to the table instead of
            // emptying it first. Without this, only the last voice service's rows would remain.
            // The setting stays on the adapter for the rest of the instance's life.
            _userVoiceServiceMapBuilder.ClearBeforeFill = false;
            // A fresh table is assigned to the cache field before the loop. A concurrent or
            // re-entrant call would therefore see a partly filled table, and an exception mid-loop
            // leaves that partial table cached.
            _userVoiceServiceMapBuilderDataTable = new ICSFilesDataSet.UserVoiceServiceMapBuilderDataTable();

            foreach (ICSFilesDataSet.VoiceServiceBuilderRow voiceServiceRow in GetVoiceServiceBuilderDataTable(icsId))
            {
                _userVoiceServiceMapBuilder.FillData(_userVoiceServiceMapBuilderDataTable, voiceServiceRow.ID);
            }

            return _userVoiceServiceMapBuilderDataTable;
        }

        /// <summary>
        /// Same pattern as the user voice service map, keyed on the same cached voice service IDs.
        /// It appends the region mappings for each voice service into one table that is cached
        /// after the first build.
        /// </summary>
        private ICSFilesDataSet.RegionVoiceServiceMapBuilderDataTable GetRegionVoiceServiceMapBuilderDataTable(int icsId)
        {
            if (_regionVoiceServiceMapBuilderDataTable != null)
            {
                return _regionVoiceServiceMapBuilderDataTable;
            }

            // Appending rather than replacing is required here too, so the rows for every voice
            // service accumulate in one table.
            _regionVoiceServiceMapBuilder.ClearBeforeFill = false;
            _regionVoiceServiceMapBuilderDataTable = new ICSFilesDataSet.RegionVoiceServiceMapBuilderDataTable();

            foreach (ICSFilesDataSet.VoiceServiceBuilderRow voiceServiceRow in GetVoiceServiceBuilderDataTable(icsId))
            {
                _regionVoiceServiceMapBuilder.FillData(_regionVoiceServiceMapBuilderDataTable, voiceServiceRow.ID);
            }

            return _regionVoiceServiceMapBuilderDataTable;
        }
        
        /// <summary>
        /// Loads the server rows for icsId and fills NTPTimezoneCommsString on each row. The value
        /// comes from casting the stored NTPTimezone number to the Timezone enum and reading the
        /// string that CommsValueAttribute.GetString gives for it. An empty result simply skips the
        /// loop.
        /// </summary>
        private ICSFilesDataSet.ICSBuilderDataTable GetICSBuilderDataTable(int icsId)
        {
            ICSFilesDataSet.ICSBuilderDataTable icsBuilderTable = _icsBuilder.GetData(icsId);

            foreach (ICSFilesDataSet.ICSBuilderRow icsRow in icsBuilderTable)
            {
                // The write changes the row in memory only. The table is returned as is, and
                // nothing here saves it back through the adapter.
                icsRow.NTPTimezoneCommsString = CommsValueAttribute.GetString((Timezone)icsRow.NTPTimezone);
            }

            return icsBuilderTable;
        }

        /// <summary>
        /// Lazy load of the appearance rows, with the same rule as the voice service cache: the
        /// first icsId wins for the life of the instance.
        /// </summary>
        private ICSFilesDataSet.AppearancesBuilderDataTable GetAppearancesBuilderDataTable(int icsId)
        {
            if (_appearancesBuilderDataTable == null)
            {
                _appearancesBuilderDataTable = _appearancesBuilder.GetData(icsId);
            }
            return _appearancesBuilderDataTable;
        }

        /// <summary>
        /// Builds the user appearance map with one FillData call per row ID of the cached
        /// appearances table. The rows are appended into a single table that is cached after the
        /// first build. This kind is returned without ProcessEncryptedPasswordFields.
        /// </summary>
        private ICSFilesDataSet.UserAppearanceMapBuilderDataTable GetUserAppearanceMapBuilderDataTable(int icsId)
        {
            if (_userAppearanceMapBuilderDataTable != null)
            {
                return _userAppearanceMapBuilderDataTable;
            }

            // Appending mode keeps the rows for every appearance ID in the same table instead of
            // only the last one.
            _userAppearanceMapBuilder.ClearBeforeFill = false;
            _userAppearanceMapBuilderDataTable = new ICSFilesDataSet.UserAppearanceMapBuilderDataTable();

            foreach (ICSFilesDataSet.AppearancesBuilderRow voiceServiceRow in GetAppearancesBuilderDataTable(icsId))
            {
                _userAppearanceMapBuilder.FillData(_userAppearanceMapBuilderDataTable, voiceServiceRow.ID);
            }

            return _userAppearanceMapBuilderDataTable;
        }

        /// <summary>
        /// Enlists every adapter in the caller's transaction. The as cast yields null for null or
        /// for a transaction that is not a SqlTransaction. In that case every adapter's Transaction
        /// is set to null rather than an exception being thrown. The adapters' Connection must
        /// match the transaction's connection for their commands to run in it.
        /// </summary>
        public void AddToTransaction(DbTransaction transaction)
        {
            SqlTransaction sqlTransaction = transaction as SqlTransaction;
            // Each adapter needs its own assignment because each builds its own commands. An
            // adapter left out would run outside the transaction on the shared connection.
            _domainBuilder.Transaction = sqlTransaction;
            _domainDomainMembersBuilder.Transaction = sqlTransaction;
            _domainUserMembersBuilder.Transaction = sqlTransaction;
            _regionBuilder.Transaction = sqlTransaction;
            _regionControllerBuilder.Transaction = sqlTransaction;
            _regionLinkBuilder.Transaction = sqlTransaction;
            _regionICSControllerMapBuilder.Transaction = sqlTransaction;
            _regionVoiceServiceMapBuilder.Transaction = sqlTransaction;
            _icsBuilder.Transaction = sqlTransaction;
            _usersBuilder.Transaction = sqlTransaction;
            _userVoiceServiceMapBuilder.Transaction = sqlTransaction;
            _voiceServiceBuilder.Transaction = sqlTransaction;
            _intercomBuilder.Transaction = sqlTransaction;
            _userIntercomMapBuilder.Transaction = sqlTransaction;
            _appearancesBuilder.Transaction = sqlTransaction;
            _userAppearanceMapBuilder.Transaction = sqlTransaction;
            _sipTrunkBuilder.Transaction = sqlTransaction;
            _serverSipTrunkMapBuilder.Transaction = sqlTransaction;
            _gatewayBuilder.Transaction = sqlTransaction;
            _gatewayVoiceServiceMapBuilder.Transaction = sqlTransaction;
            _messagingGatewayBuilder.Transaction = sqlTransaction;
            _pbxAddressesBuilder.Transaction = sqlTransaction;
            _gatewayDynamicCallResourceBuilder.Transaction = sqlTransaction;
            _sipTrunkVoiceServicesBuilderTableAdapter.Transaction = sqlTransaction;
            _userRegionMapBuilderTableAdapter.Transaction = sqlTransaction;
            _pbx_rtpConnectionBuilder.Transaction = sqlTransaction;
        }

        /// <summary>
        /// Gathers the ICS builder table's table name and selected column names from the typed
        /// dataset schema. Other code can then refer to these names without hard-coding strings.
        /// </summary>
        internal class ICSBuilderDataTableMetadata
        {
            internal ICSBuilderDataTableMetadata()
            {
                // An empty typed table is created only to read its schema. No rows are loaded and
                // no adapter or connection is involved.
                var IcsBuilderDataTable = new ICSFilesDataSet.ICSBuilderDataTable();

                TableName = IcsBuilderDataTable.TableName;
                IDColumnName = IcsBuilderDataTable.IDColumn.ColumnName;
                LicensingGuidColumnName = IcsBuilderDataTable.LicensingGuidColumn.ColumnName;
                ExternalConnectionsActivationKeyColumnName = IcsBuilderDataTable.ExternalConnectionsActivationKeyColumn.ColumnName;
                ExternalConnectionsProductKeyColumnName = IcsBuilderDataTable.ExternalConnectionsProductKeyColumn.ColumnName;
                ExternalConnectionsLicenceCountColumnName = IcsBuilderDataTable.ExternalConnectionsLicenceCountColumn.ColumnName;
                ExternalConnectionsLicenceExpiryDateColumnName = IcsBuilderDataTable.ExternalConnectionsLicenceExpiryDateColumn.ColumnName;
            }

            /// <summary>
            /// The setters are private and only the constructor assigns them, so the values stay
            /// fixed after construction.
            /// </summary>
            public string TableName { get; private set; }
            public string IDColumnName { get; private set; }
            public string LicensingGuidColumnName { get; private set; }
            public string ExternalConnectionsActivationKeyColumnName { get; private set; }
            public string ExternalConnectionsProductKeyColumnName { get; private set; }
            public string ExternalConnectionsLicenceCountColumnName { get; private set; }
            public string ExternalConnectionsLicenceExpiryDateColumnName { get; private set; }
        }
    }
}
