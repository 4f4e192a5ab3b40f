/*
 * Loads region links from CMS. Each [RegionLink] row is joined to its two regions, and the link's
 * base record columns are returned with the CMS and SB534N IDs of both regions and the link's
 * SB534N_GID.
 */
using System.Collections.Specialized;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Loaders
{
    /// <summary>
    /// Loader to retrieve region links from CMS
    /// </summary>
    internal class CmsRegionLinksLoader : CmsRecordLoader
    {
        /// <summary>
        /// Base columns are qualified with regLink because the joined regions also have ID and Name
        /// columns.
        /// </summary>
        protected override string GetIdColumn()
        {
            return "regLink.ID";
        }

        protected override string GetNameColumn()
        {
            return "regLink.Name";
        }

        protected override string GetSb534nIdColumn()
        {
            return "regLink.SB534N_ID";
        }

        protected override string GetSb534nInsertedColumn()
        {
            return "regLink.SB534N_Inserted";
        }

        protected override string GetTableSource()
        {
            StringBuilder tableSource = new StringBuilder();
            tableSource.Append("[RegionLink] regLink ");
            // Inner joins drop links where either region is missing.
            tableSource.Append("INNER JOIN [Region] r1 ON regLink.Region1ID = r1.ID ");
            tableSource.Append("INNER JOIN [Region] r2 ON regLink.Region2ID = r2.ID");
            return tableSource.ToString();
        }

        protected override StringCollection GetNonStringColumns()
        {
            // Each of the first two entries holds two aliased columns, which works because the
            // base loader pastes entries in unchanged.
            return new StringCollection
            {
                "r1.ID AS Region1ID, r1.SB534N_ID AS SB534N_Region1ID",
                "r2.ID AS Region2ID, r2.SB534N_ID AS SB534N_Region2ID",
                "regLink.SB534N_GID",
            };
        }
    }
}
