/*
 * Loads user-to-domain membership pairs from CMS by joining each [DomainUserMembers] row to its
 * domain, aliased d, and its user, aliased u. The base loader builds the SELECT from the names
 * returned here, with the user filling the first ID, SB534N_ID and SB534N_Inserted columns and the
 * domain the second ones.
 */
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Memberships.Loaders
{
    /// <summary>
    /// Loader to retrieve user domain membership data from CMS
    /// </summary>
    internal class CmsDomainUserMembersLoader : CmsMembershipLoader
    {
        /// <summary>
        /// The user is the first side of each pair (ID1) even though the join lists the domain
        /// first; the migrators read the pair by these aliases.
        /// </summary>
        protected override string GetIdColumn()
        {
            return "u.ID";
        }

        protected override string GetSb534nIdColumn()
        {
            return "u.SB534N_ID";
        }

        protected override string GetSb534nInsertedColumn()
        {
            return "u.SB534N_Inserted";
        }

        protected override string GetSecondaryIdColumn()
        {
            return "d.ID";
        }

        protected override string GetSecondarySb534nIdColumn()
        {
            return "d.SB534N_ID";
        }

        protected override string GetSecondarySb534nInsertedColumn()
        {
            return "d.SB534N_Inserted";
        }

        protected override string GetTableSource()
        {
            StringBuilder tableSource = new StringBuilder();
            tableSource.Append("[DomainUserMembers] dum ");
            tableSource.Append("INNER JOIN [Domain] d ON dum.DomainID = d.ID ");
            tableSource.Append("INNER JOIN [User] u ON dum.UserID = u.ID ");
            return tableSource.ToString();
        }
    }
}
