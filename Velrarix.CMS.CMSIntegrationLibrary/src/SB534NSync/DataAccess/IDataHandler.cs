namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess
{
    /// <summary>
    /// Gives the handlers that one database supports.
    /// </summary>
    interface IDataHandler
    {
        IDataLoaderHandler GetDataLoaderHandler();
        IDataIntegrationHandler GetDataIntegrationHandler();
        IDataMigratorHandler GetDataMigratorHandler();
        IDataCommsActionHandler GetDataCommsActionHandler();
        IDataLastSyncDurationHandler GetDataLastSyncDurationHandler();
        IDataLastSyncFailureMessageHandler GetDataLastSyncFailureMessageHandler();
    }
}
