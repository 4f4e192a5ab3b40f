/*
 * Sets the CMS integrated status through SystemUpdateIntegratedStatus. The flag is fixed when the
 * object is built, and each UpdateData call sends that same value.
 */
using System.Data.SqlClient;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.System
{
    /// <summary>
    /// Class designed to update the integrated status in CMS
    /// </summary>
    internal class CmsIntegratedUpdater : IDataUpdater
    {
        public CmsIntegratedUpdater(bool integrated)
        {
            // The flag is sent as the string "1" or "0", not as a bit or int parameter.
            string integratedValue = integrated ? "1" : "0";

            _parameters = new SqlParameter[1];
            _parameters[0] = new SqlParameter("@Integrated", integratedValue);
        }

        void IDataUpdater.UpdateData()
        {
            SqlExceptionHelper.ExecuteCmsStoredProcedure("SystemUpdateIntegratedStatus", _parameters);
        }

        private SqlParameter[] _parameters;
    }
}
