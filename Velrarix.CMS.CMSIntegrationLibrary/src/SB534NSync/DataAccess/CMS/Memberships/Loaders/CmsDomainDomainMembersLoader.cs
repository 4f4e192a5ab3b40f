/*
 * Loads domain-to-domain membership pairs from CMS by joining each [DomainDomainMembers] row to
 * its owning domain, aliased d1, and to its member domain, aliased d2. The base loader builds the
 * SELECT from the column names returned here. The owning domain d1 fills ID1, SB534N_ID1 and
 * SB534N_Inserted1, and the member domain d2 fills the second set.
 */
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Memberships.Loaders
{
    /// <summary>
    /// Loader to retrieve domain domain membership data from CMS
    /// </summary>
    internal class CmsDomainDomainMembersLoader : CmsMembershipLoader
    {
        protected override string GetIdColumn()
        {
            return "d1.ID";
        }

        protected override string GetSb534nIdColumn()
        {
            return "d1.SB534N_ID";
        }

        protected override string GetSb534nInsertedColumn()
        {
            return "d1.SB534N_Inserted";
        }

        protected override string GetSecondaryIdColumn()
        {
            return "d2.ID";
        }

        protected override string GetSecondarySb534nIdColumn()
        {
            return "d2.SB534N_ID";
        }

        protected override string GetSecondarySb534nInsertedColumn()
        {
            return "d2.SB534N_Inserted";
        }

        protected override string GetTableSource()
        {
            StringBuilder tableSource = new StringBuilder();
            // Inner joins drop membership rows whose domain or member domain has no [Domain] row;
            // the trailing spaces keep the appended fragments apart.
            tableSource.Append("[DomainDomainMembers] ddm ");
            tableSource.Append("INNER JOIN [Domain] d1 ON ddm.DomainID = d1.ID ");
            tableSource.Append("INNER JOIN [Domain] d2 ON ddm.MemberDomainID = d2.ID ");
            return tableSource.ToString();
        }
    }
}
