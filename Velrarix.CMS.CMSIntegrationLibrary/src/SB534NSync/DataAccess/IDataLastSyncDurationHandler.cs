namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess
{
    /// <summary>
    /// Stores how long the last sync took.
    /// </summary>
    interface IDataLastSyncDurationHandler
    {
        IDataUpdater GetLastSyncDurationUpdater(int duration);
    }
}
