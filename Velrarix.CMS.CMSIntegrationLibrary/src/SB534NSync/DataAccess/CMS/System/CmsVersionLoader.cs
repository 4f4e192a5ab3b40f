using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.System
{
    /// <summary>
    /// Class designed to load the version from CMS
    /// </summary>
    internal class CmsVersionLoader : IDataLoader
    {
        DataTable IDataLoader.LoadData()
        {
            // Returns a single IntValue column, with no rows if the key is absent.
            return SqlExceptionHelper.GetCmsDataTable("SELECT [IntValue] FROM [System] WHERE [KeyValue] = 'DatabasePushVersion'");
        }
    }
}
