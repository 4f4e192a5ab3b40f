namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess
{
    /// <summary>
    /// Pushes the rows of one kind that carry the given status to CMS.
    /// </summary>
    interface IDataMigrator
    {
        void MigrateData(PushStatus status);
    }
}
