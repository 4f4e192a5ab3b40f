/*
 * Loads sites from CMS with the standard record columns plus their SB534N system controller,
 * keeping only rows where [RemoteSite] is 0.
 */
using System.Collections.Specialized;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Loaders
{
    /// <summary>
    /// Loader to retrieve sites from CMS
    /// </summary>
    internal class CmsSitesLoader : CmsRecordLoader
    {
        protected override string GetTableSource()
        {
            return "[Site]";
        }

        protected override StringCollection GetNonStringColumns()
        {
            return new StringCollection { "[SB534N_SystemController]" };
        }

        protected override string GetSearchCondition()
        {
            return "[RemoteSite] = 0";
        }
    }
}
