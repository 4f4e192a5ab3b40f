using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore
{
    /// <summary>
    /// Builds the data store for a pair of database versions.
    /// </summary>
    interface IDataStoreFactory
    {
        IDataStore GetDataStoreHandler(int cmsDatabaseVersion, IDataHandler cmsDataHandler, int sb534nDatabaseVersion, IDataHandler sb534nDataHandler);
    }
}
