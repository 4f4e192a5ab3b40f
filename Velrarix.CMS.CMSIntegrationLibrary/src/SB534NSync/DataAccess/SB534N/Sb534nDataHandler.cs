/*
 * Gives the sync access to the 534N database for loading records and for reading and setting its
 * integration flag. Asking it for migration, comms actions, last sync duration or last sync
 * failure message throws a BadLogicException.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N
{
    /// <summary>
    /// Each instance creates its loader and integration handlers once and returns the same objects
    /// on every call.
    /// </summary>
    class Sb534nDataHandler : IDataHandler
    {
        #region IDataHandler

        IDataLoaderHandler IDataHandler.GetDataLoaderHandler()
        {
            return _loaderHandler;
        }

        IDataIntegrationHandler IDataHandler.GetDataIntegrationHandler()
        {
            return _integrationHandler;
        }

        /// <summary>
        /// Callers must not request this or the three getters below for the 534N side; each one
        /// throws instead of returning null.
        /// </summary>
        IDataMigratorHandler IDataHandler.GetDataMigratorHandler()
        {
            throw new BadLogicException("Migration of data to a 534N database is not supported in V10XX.");
        }

        IDataCommsActionHandler IDataHandler.GetDataCommsActionHandler()
        {
            throw new BadLogicException("534N database does not support comms actions.");
        }

        IDataLastSyncDurationHandler IDataHandler.GetDataLastSyncDurationHandler()
        {
            throw new BadLogicException("534N database does not support storing the last sync duration.");
        }

        IDataLastSyncFailureMessageHandler IDataHandler.GetDataLastSyncFailureMessageHandler()
        {
            throw new BadLogicException("534N database does not support storing the last sync failure message.");
        }

        #endregion

        #region private members

        // attributes

        private IDataLoaderHandler _loaderHandler = new Sb534nDataLoaderHandler();
        
        private IDataIntegrationHandler _integrationHandler = new Sb534nDataIntegrationHandler();

        #endregion
    }
}
