/*
 * Chooses the IDataStore implementation for the detected pair of database versions. Only CMS
 * kDatabasePushVersion25 paired with SB534N kDatabasePushVersion2 gets a DataStore built on the
 * two data handlers, and any other pairing throws InitialisationException.
 */
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore
{
    internal class DataStoreFactory : IDataStoreFactory
    {
        IDataStore IDataStoreFactory.GetDataStoreHandler(int cmsDatabaseVersion, IDataHandler cmsDataHandler, int sb534nDatabaseVersion, IDataHandler sb534nDataHandler)
        {
            if (cmsDatabaseVersion == DatabaseVersions.kDatabasePushVersion25 && sb534nDatabaseVersion == DatabaseVersions.kDatabasePushVersion2)            
            {                    
                return new DataStore(cmsDataHandler, sb534nDataHandler);
            }
            else
            {
                throw new InitialisationException("The detected combination of database versions is not supported.");
            }
        }
    }
}
