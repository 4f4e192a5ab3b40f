using System.Collections.Specialized;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Memberships
{
    /// <summary>
    /// Loads group-site memberships, with the group as the first id and the site as the secondary
    /// id. Unlike the domain maps, it also returns the map's Permission value.
    /// </summary>
    class Sb534nGroupSiteMap : Sb534nMembershipLoader
    {
        protected override string GetIdColumn()
        {
            return "g.ID";
        }
        
        protected override string GetInsertedColumn()
        {
            return "g.Inserted";
        }

        protected override string GetSecondaryIdColumn()
        {
            return "s.ID";
        }

        protected override string GetSecondaryInsertedColumn()
        {
            return "s.Inserted";
        }

        protected override string GetTableSource()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[GroupSiteMap] gsm ");
            sb.Append("INNER JOIN [Groups] g ON gsm.GroupID = g.ID ");
            sb.Append("INNER JOIN [Site] s ON gsm.SiteID = s.ID ");
            return sb.ToString();
        }

        protected override StringCollection GetNonStringColumns()
        {
            // Non string return type for permission bit value.
            return new StringCollection { "gsm.Permissions AS Permission" };
        }

        /// <summary>
        /// Returns a search condition for the group-site member mapping loader class.
        /// The loader class will source data from the CMS system for a given entity type.
        /// 
        /// Group-site membership are filtered according to the talk to group property of
        /// the group, with only groups possessing a talk to property of a sip (default)
        /// or a combined private line provisioning (text telephone) being of applicable need.
        /// 
        /// The group additionally needs to not have a dial number of -1 (used for version 31 provisioning)
        /// 
        /// The site protocol for the group is filtered from only sip, or a trunk manager provisioning being
        /// considered/sync'd.
        /// </summary>
        /// <returns>A search condition for the srcutured loader class</returns>
        protected override string GetSearchCondition()
        {
            StringBuilder sb = new StringBuilder();
            // The parentheses matter because AND binds tighter than OR. Without them, TalkToGroup
            // 3 would bypass the dial number and protocol checks. Values 0, 1 and 3 are kept,
            // while 2 and anything above 3 are dropped.
            sb.Append("(g.TalkToGroup < 2 OR g.TalkToGroup = 3) AND g.DialNumber <> '-1' AND ");
            // This is also parenthesised so the site protocol check applies to every group that
            // passes the filter.
            sb.Append("(s.Protocol = 5001 OR s.Protocol = 5008)"); // sip or trunk manager site provisioning;
            return sb.ToString();
        }
    }
}
