namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Loaders
{
    /// <summary>
    /// Loader to retrieve domains from CMS
    /// </summary>
    internal class CmsDomainsLoader : CmsRecordLoader
    {
        /// <summary>
        /// Uses the default ID, Name, SB534N_ID and SB534N_Inserted columns with no filter, so
        /// every domain row is loaded.
        /// </summary>
        protected override string GetTableSource()
        {
            return "[Domain]";
        }
    }
}
