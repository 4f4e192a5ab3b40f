namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Records
{
    /// <summary>
    /// This class retrieves the domain records from the 534N database Domain table.
    /// </summary>
    class Sb534nDomainsLoader : Sb534nRecordLoader
    {
        /// <summary>
        /// Only the base ID, Name and Inserted columns are used, with no filter, so every Domain
        /// row loads.
        /// </summary>
        protected override string GetTableSource()
        {
            return "[Domain]";
        }
    }
}
