using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.System
{
    /// <summary>
    /// Class to load the integrated status for CMS
    /// </summary>
    internal class CmsIntegratedLoader : IDataLoader
    {
        DataTable IDataLoader.LoadData()
        {
            // Returns a single IntValue column, with no rows if the key is absent.
            return SqlExceptionHelper.GetCmsDataTable("SELECT [IntValue] FROM [System] WHERE [KeyValue] = 'SB534N_Integrated'");
        }
    }
}
