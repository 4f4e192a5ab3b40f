namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess
{
    /// <summary>
    /// Writes one prepared change to a database.
    /// </summary>
    interface IDataUpdater
    {
        void UpdateData();
    }
}
