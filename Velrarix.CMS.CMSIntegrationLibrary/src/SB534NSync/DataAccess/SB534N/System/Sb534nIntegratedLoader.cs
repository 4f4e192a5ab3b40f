using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.System
{
    /// <summary>
    /// This class retrieves the CMS_Integrated value from the 534N database Control table.
    /// </summary>
    class Sb534nIntegratedLoader : IDataLoader
    {
        #region IDataLoader

        /// <summary>
        /// The raw table is returned, and rows are not counted here. A missing key or duplicate
        /// keys reach the caller unchecked.
        /// </summary>
        DataTable IDataLoader.LoadData()
        {
            string queryString = @"SELECT [IntValue] FROM [Control] WHERE [KeyValue] = 'CMS_Integrated'";
            return SqlExceptionHelper.Get534DataTable(queryString);
        }

        #endregion
    }
}
