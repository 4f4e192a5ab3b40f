using System;
using System.Data.SqlClient;
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync
{
    /// <summary>
    /// Runs the steps of an integration or a sync between the 534N and CMS databases. Initialise
    /// must be called after CheckDatabaseConnections and before any other step; it chooses the
    /// data handlers and the data store for the database versions found.
    /// </summary>
    internal class DatabasePush
    {
        private IDataHandlerFactory _dataHandlerFactory = new DataHandlerFactory();
        private IDataStoreFactory _dataStoreFactory = new DataStoreFactory();
        private DatabaseVersions _databaseVersions = new DatabaseVersions();

        private IDataHandler _cmsDataHandler;
        private IDataHandler _sb534nDataHandler;
        private IDataStore _dataStore;

        /// <summary>
        /// When set, a sync that changed CMS asks the communications service to sync the ICS
        /// and the devices.
        /// </summary>
        private bool _icsSyncAutomatedEnabled;
        private bool _deviceSyncAutomatedEnabled;

        /// <summary>
        /// Opens and closes a connection to each database, so an unreachable database fails the
        /// sync before any data is read.
        /// </summary>
        public void CheckDatabaseConnections()
        {
            CheckDatabaseConnection(ConnectionStrings.GetConnectionStrings().GetCmsConnectionString(), "iCMS");
            CheckDatabaseConnection(ConnectionStrings.GetConnectionStrings().Get534ConnectionString(), "534N");
        }

        public void Initialise(bool icsSyncAutomatedEnabled, bool deviceSyncAutomatedEnabled)
        {
            int cmsDatabaseVersion = _databaseVersions.LoadCmsDatabaseVersion();
            int sb534nDatabaseVersion = _databaseVersions.Load534DatabaseVersion();

            _cmsDataHandler = _dataHandlerFactory.GetCmsDataHandler(cmsDatabaseVersion);
            _sb534nDataHandler = _dataHandlerFactory.Get534DataHandler(sb534nDatabaseVersion);
            _dataStore = _dataStoreFactory.GetDataStoreHandler(cmsDatabaseVersion, _cmsDataHandler, sb534nDatabaseVersion, _sb534nDataHandler);

            UpdateAutomationConfiguration(icsSyncAutomatedEnabled, deviceSyncAutomatedEnabled);
        }

        /// <summary>
        /// The systems are integrated when both databases say so.
        /// </summary>
        public bool IsIntegratedSystem()
        {
            return _cmsDataHandler.GetDataIntegrationHandler().IsIntegratedSystem()
                && _sb534nDataHandler.GetDataIntegrationHandler().IsIntegratedSystem();
        }

        public bool IsFlattenedCmsDatabase()
        {
            return _cmsDataHandler.GetDataIntegrationHandler().IsFlattenedCmsDatabase();
        }

        /// <summary>
        /// Marks both databases as integrated, each told of the other.
        /// </summary>
        public void IntegrateSystem()
        {
            IDataIntegrationHandler cmsIntegrationHandler = _cmsDataHandler.GetDataIntegrationHandler();
            IDataIntegrationHandler sb534nIntegrationHandler = _sb534nDataHandler.GetDataIntegrationHandler();

            sb534nIntegrationHandler.IntegrateSystem(cmsIntegrationHandler);
            cmsIntegrationHandler.IntegrateSystem(sb534nIntegrationHandler);
        }

        public void DisintegrateSystem()
        {
            _cmsDataHandler.GetDataIntegrationHandler().DisintegrateSystem();
            _sb534nDataHandler.GetDataIntegrationHandler().DisintegrateSystem();
        }

        public void LoadData()
        {
            _dataStore.LoadData();
        }

        public void CompareData()
        {
            _dataStore.CompareData();
        }

        public void FlattenData()
        {
            _dataStore.FlattenData();
        }

        public bool MigrateData()
        {
            return _dataStore.MigrateData();
        }

        public void UpdateAutomationConfiguration(bool icsSyncAutomatedEnabled, bool deviceSyncAutomatedEnabled)
        {
            _icsSyncAutomatedEnabled = icsSyncAutomatedEnabled;
            _deviceSyncAutomatedEnabled = deviceSyncAutomatedEnabled;
        }

        /// <summary>
        /// Stores the duration in milliseconds, as the web site reads it. When the sync changed
        /// CMS, the automated ICS and device syncs are queued for the communications service.
        /// </summary>
        public void UpdateLastSyncDuration(TimeSpan duration, bool inheritancesUpdated)
        {
            _cmsDataHandler.GetDataLastSyncDurationHandler().GetLastSyncDurationUpdater((int)duration.TotalMilliseconds).UpdateData();

            if (inheritancesUpdated)
            {
                if (_icsSyncAutomatedEnabled)
                {
                    _cmsDataHandler.GetDataCommsActionHandler().GetCommsActionCreator(CommsActionType.ICSSync).UpdateData();
                }

                if (_deviceSyncAutomatedEnabled)
                {
                    _cmsDataHandler.GetDataCommsActionHandler().GetCommsActionCreator(CommsActionType.DeviceSync).UpdateData();
                }
            }
        }

        public void UpdateLastSyncFailureMessage(string errorMessage)
        {
            _cmsDataHandler.GetDataLastSyncFailureMessageHandler().GetLastSyncFailureMessageUpdater(errorMessage).UpdateData();
        }

        public string GetLastSyncFailureMessage()
        {
            return _cmsDataHandler.GetDataLastSyncFailureMessageHandler().GetLastSyncFailureMessage();
        }

        private static void CheckDatabaseConnection(string connectionString, string databaseName)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                }
            }
            catch (SqlException ex)
            {
                throw new SyncException(string.Format("Failed to connect to the {0} database: {1}", databaseName, ex.Message), ex);
            }
        }
    }
}
