namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore
{
    /// <summary>
    /// A record as reported in the comparison summary.
    /// </summary>
    interface IPushRecord
    {
        int Id { get; }
        string Name { get; }
        PushStatus Status { get; }
    }
}
