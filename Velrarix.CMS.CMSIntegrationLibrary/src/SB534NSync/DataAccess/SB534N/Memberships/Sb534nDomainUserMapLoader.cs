using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Memberships
{
    /// <summary>
    /// Loads domain-user memberships. The user is the first id and the domain is the secondary id.
    /// </summary>
    class Sb534nDomainUserMapLoader : Sb534nMembershipLoader
    {
        protected override string GetIdColumn()
        {
            return "u.ID";
        }
        
        protected override string GetInsertedColumn()
        {
            return "u.Inserted";
        }

        protected override string GetSecondaryIdColumn()
        {
            return "d.ID";
        }

        protected override string GetSecondaryInsertedColumn()
        {
            return "d.Inserted";
        }

        protected override string GetTableSource()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[DomainUserMap] dum ");
            // Inner joins drop any map row whose user or domain row is missing. No Permission
            // column is selected for this mapping.
            sb.Append("INNER JOIN [Users] u ON dum.UserID = u.ID ");
            sb.Append("INNER JOIN [Domain] d ON dum.DomainID = d.ID ");
            return sb.ToString();
        }

        /// <summary>
        /// Returns a conditional clause for the domain-user mapping membership data.
        /// Loads all data with a sync permission that is not 'no access' (value of 2).
        /// A 'no access' value will default for in the CMS database for those not
        /// present within an external (e.g SB534N) domain-user mapping query.
        /// </summary>
        /// <returns>A conditional clause for the full domain-user member mapping query</returns>
        protected override string GetSearchCondition()
        {
            return "dum.Permissions <> 0x02";
        }
    }
}
