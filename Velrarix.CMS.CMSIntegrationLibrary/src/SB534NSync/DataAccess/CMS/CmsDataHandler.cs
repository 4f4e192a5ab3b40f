/*
 * Gathers the CMS-side handlers behind one IDataHandler. Each handler is created once with this
 * object, and every getter returns that same instance. Any state a handler keeps, such as data a
 * migrator was initialised with or details set on an updater, is therefore shared by everyone who
 * reaches it through the same CmsDataHandler.
 */
namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS
{
    class CmsDataHandler : IDataHandler
    {
        /// <summary>
        /// No code in this class reassigns these fields, so a handler returned once is the one
        /// returned on every later call.
        /// </summary>
        private IDataLoaderHandler _loaderHandler = new CmsDataLoaderHandler();
        private IDataIntegrationHandler _integrationHandler = new CmsDataIntegrationHandler();
        private IDataMigratorHandler _migratorHandler = new CmsDataMigratorHandler();
        private IDataCommsActionHandler _commsActionHandler = new CmsDataCommsActionHandler();
        private IDataLastSyncDurationHandler _lastSyncDurationHandler = new CmsDataLastSyncDurationHandler();
        private IDataLastSyncFailureMessageHandler _lastSyncFailureMessageHandler = new CmsDataLastSyncFailureMessageHandler();

        IDataLoaderHandler IDataHandler.GetDataLoaderHandler()
        {
            return _loaderHandler;
        }

        IDataIntegrationHandler IDataHandler.GetDataIntegrationHandler()
        {
            return _integrationHandler;
        }

        IDataMigratorHandler IDataHandler.GetDataMigratorHandler()
        {
            return _migratorHandler;
        }

        IDataCommsActionHandler IDataHandler.GetDataCommsActionHandler()
        {
            return _commsActionHandler;
        }

        IDataLastSyncDurationHandler IDataHandler.GetDataLastSyncDurationHandler()
        {
            return _lastSyncDurationHandler;
        }

        IDataLastSyncFailureMessageHandler IDataHandler.GetDataLastSyncFailureMessageHandler()
        {
            return _lastSyncFailureMessageHandler;
        }
    }
}
