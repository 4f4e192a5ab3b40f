using System.Collections.Specialized;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Memberships
{
    /// <summary>
    /// Loads user-group memberships, with the user as the first id and the group as the secondary
    /// id, plus the Permission value from the map row.
    /// </summary>
    class Sb534nUserGroupMapLoader : Sb534nMembershipLoader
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
            return "g.ID";
        }

        protected override string GetSecondaryInsertedColumn()
        {
            return "g.Inserted";
        }

        protected override string GetTableSource()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[UserGroupMap] gm ");
            sb.Append("INNER JOIN [Users] u ON gm.UserID = u.ID ");
            sb.Append("INNER JOIN [Groups] g ON gm.GroupID = g.ID ");
            return sb.ToString();
        }

        protected override StringCollection GetNonStringColumns()
        {
            // Non string return type for permission bit value.
            return new StringCollection { "gm.Permissions AS Permission" };
        }

        /// <summary>
        /// Returns a search condition for the user-group member mapping loader class.
        /// The loader class will source data from the CMS system for a given entity type.
        /// 
        /// User-group membership are filtered according to the talk to group property of
        /// of the group, with only groups possessing a talk to property of a sip (default)
        /// or a combined private line provisioning (text telephone) being of applicable need.
        /// </summary>
        /// <returns>A search condition for the srcutured loader class</returns>
        protected override string GetSearchCondition()
        {
            // This is the same group filter as Sb534nGroupSiteMap without the site protocol check,
            // so both loaders accept the same groups. The parentheses keep the dial number check
            // applying to TalkToGroup 3.
            return "(g.TalkToGroup < 2 OR g.TalkToGroup = 3) AND g.DialNumber <> '-1'";
        }
    }
}
