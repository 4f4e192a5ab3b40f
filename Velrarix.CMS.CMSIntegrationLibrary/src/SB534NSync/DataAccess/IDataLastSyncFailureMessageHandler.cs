namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess
{
    /// <summary>
    /// Stores and reads the message of the last failed sync.
    /// </summary>
    interface IDataLastSyncFailureMessageHandler
    {
        IDataUpdater GetLastSyncFailureMessageUpdater(string errorMsg);
        string GetLastSyncFailureMessage();
    }
}
