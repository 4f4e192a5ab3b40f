namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess
{
    /// <summary>
    /// Chooses the data handlers for the database versions found.
    /// </summary>
    interface IDataHandlerFactory
    {
        IDataHandler GetCmsDataHandler(int databaseVersion);
        IDataHandler Get534DataHandler(int databaseVersion);
    }
}
