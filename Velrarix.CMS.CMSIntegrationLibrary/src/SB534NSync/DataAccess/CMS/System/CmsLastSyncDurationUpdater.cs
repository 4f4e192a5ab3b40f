/*
 * Stores the last sync duration in CMS through a stored procedure. SetLastSyncDurationDetails must
 * be called before UpdateData, because it creates the parameter.
 */
using System.Data.SqlClient;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.System
{
    /// <summary>
    /// Updater for setting the last sync duration in CMS
    /// </summary>
    internal class CmsLastSyncDurationUpdater : IDataUpdater
    {
        #region Public methods
        public void SetLastSyncDurationDetails(int duration)
        {
            _parameters = new SqlParameter[1];
            // Each call replaces the parameter. The integer is passed as given, with no unit
            // conversion.
            _parameters[0] = new SqlParameter("@LastSyncDuration", duration);
        }
        #endregion

        #region IDataUpdater methods
        void IDataUpdater.UpdateData()
        {
            SqlExceptionHelper.ExecuteCmsStoredProcedure("SyncDurationLastSB534NSyncDurationUpdate", _parameters);
        }
        #endregion

        #region Private variables
        private SqlParameter[] _parameters;
        #endregion
    }
}
