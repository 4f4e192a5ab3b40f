/*
 * Writes the 534N integration flag by running sp_UpdateCMSIntegrationStatus inside a transaction.
 */
using System.Data.SqlClient;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.System
{
    /// <summary>
    /// This class updates the CMS_Integrated value from the 534N database Control table.
    /// </summary>
    class Sb534nIntegratedUpdater : IDataUpdater
    {
        #region private members

        //attributes

        private SqlParameter[] _parameters;

        #endregion

        public Sb534nIntegratedUpdater(bool integrated)
        {
            _parameters = new SqlParameter[1];
            // The flag is passed as the string 1 or 0 and is chosen once here, so one updater
            // instance always writes the same value.
            _parameters[0] = new SqlParameter("@Integrated", integrated ? "1" : "0");
        }

        #region IDataUpdater

        void IDataUpdater.UpdateData()
        {
            SqlExceptionHelper.Execute534StoredProcedure("sp_UpdateCMSIntegrationStatus", _parameters, 1);
        }

        #endregion
    }
}
