/*
 * Loads regions from CMS with their SB534N settings, domain checking and P2P priority. It also
 * finds a translation service address and port through the region's current address. The region's
 * current address gives its translation service, and every address of that service is then joined
 * in. A WHERE clause keeps only matches of type 1 or regions with no address match.
 */
using System.Collections.Specialized;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Loaders
{
    /// <summary>
    /// Loader to retrieve regions from CMS
    /// </summary>
    internal class CmsRegionsLoader : CmsRecordLoader
    {
        protected override string GetIdColumn()
        {
            return "r.ID";
        }

        protected override string GetNameColumn()
        {
            return "r.Name";
        }

        protected override string GetSb534nIdColumn()
        {
            return "r.SB534N_ID";
        }

        protected override string GetSb534nInsertedColumn()
        {
            return "r.SB534N_Inserted";
        }

        protected override string GetTableSource()
        {
            StringBuilder tableSource = new StringBuilder();
            tableSource.Append("[Region] r ");
            // Left outer joins keep regions that have no translation service address.
            tableSource.Append("LEFT OUTER JOIN [TranslationServiceAddress] currentAddress ON r.TranslationServiceAddressID = currentAddress.ID ");
            // This join matches every address of the same translation service, not only the
            // region's own one.
            tableSource.Append("LEFT OUTER JOIN [TranslationServiceAddress] privateAddress ON currentAddress.TranslationServiceID = privateAddress.TranslationServiceID ");
            return tableSource.ToString();
        }

        protected override StringCollection GetNonStringColumns()
        {
            return new StringCollection
            {
                "r.SB534N_SystemController",
                "r.SB534N_ClientNumber",
                "r.SB534N_SiteNumber",
                "r.DomainChecking",
                "r.P2PPriority",
                "privateAddress.Address AS TranslationServiceAddress",
                "privateAddress.Port AS TranslationServicePort",
            };
        }

        protected override string GetSearchCondition()
        {
            // A region with no matched address passes as NULL. Otherwise, one row is returned for
            // each type 1 address. A region whose service has only addresses of other types is
            // dropped.
            return "privateAddress.Type IS NULL OR privateAddress.Type = 1";
        }
    }
}
