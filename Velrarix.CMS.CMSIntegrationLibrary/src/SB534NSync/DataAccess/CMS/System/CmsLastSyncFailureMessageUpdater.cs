/*
 * Stores the last sync failure message in CMS through a stored procedure.
 * SetLastSyncFailureMessageDetails must be called before UpdateData, because it creates the
 * parameter.
 */
using System.Data.SqlClient;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.System
{
    /// <summary>
    /// Updater for setting the last sync error message in CMS
    /// </summary>
    internal class CmsLastSyncFailureMessageUpdater : IDataUpdater
    {
        #region Public methods
        public void SetLastSyncFailureMessageDetails(string errorMsg)
        {
            _parameters = new SqlParameter[1];
            // Each call replaces the parameter. The message is passed unchanged, including null,
            // with no check on its length.
            _parameters[0] = new SqlParameter("@FailureMessage", errorMsg);
        }
        #endregion

        #region IDataUpdater methods
        void IDataUpdater.UpdateData()
        {
            SqlExceptionHelper.ExecuteCmsStoredProcedure("SystemUpdateSB534NLastSyncFailureMessage", _parameters);
        }
        #endregion

        #region Private variables
        private SqlParameter[] _parameters;
        #endregion
    }
}
