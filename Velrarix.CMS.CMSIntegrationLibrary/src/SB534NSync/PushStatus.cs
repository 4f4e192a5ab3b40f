namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync
{
    /// <summary>
    /// What the sync must do with one record or membership so that CMS matches the 534N.
    /// </summary>
    internal enum PushStatus
    {
        InSync,
        ToBeInserted,
        ToBeUpdated,
        ToBeDeleted
    }
}
