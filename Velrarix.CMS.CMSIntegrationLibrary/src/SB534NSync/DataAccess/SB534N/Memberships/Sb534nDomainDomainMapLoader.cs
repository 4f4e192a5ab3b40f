using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Memberships
{
    /// <summary>
    /// Loads domain-to-domain memberships. The Domain table is joined twice, under the aliases d1
    /// and d2, so each side of the mapping has its own ID and Inserted columns.
    /// </summary>
    class Sb534nDomainDomainMapLoader : Sb534nMembershipLoader
    {
        protected override string GetIdColumn()
        {
            return "d1.ID";
        }

        protected override string GetInsertedColumn()
        {
            return "d1.Inserted";
        }

        protected override string GetSecondaryIdColumn()
        {
            return "d2.ID";
        }

        protected override string GetSecondaryInsertedColumn()
        {
            return "d2.Inserted";
        }

        protected override string GetTableSource()
        {
            var sb = new StringBuilder();
            sb.Append("[DomainDomainMap] ddm ");
            // Both joins are inner joins, so a map row is dropped if either of its domains has no
            // Domain row.
            sb.Append("INNER JOIN [Domain] d1 ON ddm.DomainID = d1.ID ");
            sb.Append("INNER JOIN [Domain] d2 ON ddm.DomainID2 = d2.ID ");
            return sb.ToString();
        }

        /// <summary>
        /// Returns a conditional clause for the domain-domain mapping membership data.
        /// Loads all data with a sync permission that is not 'no access' (value of 2).
        /// A 'no access' value will default for in the CMS database for those not
        /// present within an external (e.g SB534N) domain-domain mapping query.
        /// </summary>
        /// <returns>A conditional clause for the full domain-domain member mapping query</returns>
        protected override string GetSearchCondition()
        {
            return "ddm.Permissions <> 0x02";
        }
    }
}
