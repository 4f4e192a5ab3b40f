using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.System
{
    /// <summary>
    /// Loader for loading the last sync error message from CMS
    /// </summary>
    internal class CmsLastSyncFailureMessageLoader : IDataLoader
    {
        DataTable IDataLoader.LoadData()
        {
            // Returns a single StringValue column, with no rows if the key is absent.
            return SqlExceptionHelper.GetCmsDataTable("SELECT [StringValue] FROM [System] WHERE [KeyValue] = 'SB534N_LastSyncFailureMessage'");
        }
    }
}
