/*
 * Adds a comms action record to CMS through the CommsActionInsert procedure. SetCommsActionDetails
 * must be called before UpdateData, because it creates the parameters.
 */
using Velrarix.CMS.Common.Comms;
using System.Data.SqlClient;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.System
{
    /// <summary>
    /// Class to create a comms action in CMS
    /// </summary>
    internal class CmsCommsActionCreator : IDataUpdater
    {
        #region Public methods
        public void SetCommsActionDetails(CommsActionType actionType)
        {
            // Each call replaces the parameters; until the first call _parameters is null.
            _parameters = new SqlParameter[2];
            // The action type is sent as its integer value, and XMLData is always an empty string.
            _parameters[0] = new SqlParameter("@Type", (int)actionType);
            _parameters[1] = new SqlParameter("@XMLData", string.Empty);
        }
        #endregion

        #region IDataUpdater methods
        void IDataUpdater.UpdateData()
        {
            SqlExceptionHelper.ExecuteCmsStoredProcedure("CommsActionInsert", _parameters);
        }
        #endregion

        #region Private variables
        private SqlParameter[] _parameters;
        #endregion
    }
}
