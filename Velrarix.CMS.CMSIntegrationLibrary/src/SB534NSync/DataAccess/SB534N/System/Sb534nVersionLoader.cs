using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.System
{
    /// <summary>
    /// Retrieves the database version of the 534N.
    /// </summary>
    class Sb534nVersionLoader : IDataLoader
    {
        public DataTable LoadData()
        {
            // DatabaseVersions requires exactly one row here with an int IntValue.
            string queryString = @"SELECT [IntValue] FROM [Control] WHERE [KeyValue] = 'DatabasePushVersion'";

            return SqlExceptionHelper.Get534DataTable(queryString);
        }
    }
}
