/*
 * Picks the data-access handler for each database from its reported version. The CMS side accepts
 * only version 25 and the 534N side only version 2, and any other number stops start-up with an
 * InitialisationException.
 */
namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess
{
    /// <summary>
    /// A factory that returns the correct data handler class for a particular version.
    /// </summary>
    class DataHandlerFactory: IDataHandlerFactory
    {
        #region IDataHandlerFactory

        IDataHandler IDataHandlerFactory.GetCmsDataHandler(int databaseVersion)
        {
            switch (databaseVersion)
            {
                case DatabaseVersions.kDatabasePushVersion25:
                    {
                        // A new handler is built on every call; nothing is cached.
                        return new CMS.CmsDataHandler();
                    }
                default:
                    {
                        // Any other version is refused here, including the smaller known CMS
                        // versions 4 and 5.
                        throw new InitialisationException("This version of iCMS database is not supported.");
                    }
            }
        }

        IDataHandler IDataHandlerFactory.Get534DataHandler(int databaseVersion)
        {
            switch (databaseVersion)
            {
                case DatabaseVersions.kDatabasePushVersion2:
                {
                    return new SB534N.Sb534nDataHandler();
                }
                default:
                {
                    throw new InitialisationException("This version of 534N database is not supported.");
                }
            }
        }

        #endregion
    }
}
