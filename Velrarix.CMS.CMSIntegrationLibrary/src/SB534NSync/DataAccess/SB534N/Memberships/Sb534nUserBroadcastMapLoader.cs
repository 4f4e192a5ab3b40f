using System.Collections.Specialized;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Memberships
{
    /// <summary>
    /// Loads user-broadcast memberships, with the user as the first id and the broadcast as the
    /// secondary id, plus the Permission value from the map row.
    /// </summary>
    class Sb534nUserBroadcastMapLoader : Sb534nMembershipLoader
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
            return "b.ID";
        }

        protected override string GetSecondaryInsertedColumn()
        {
            return "b.Inserted";
        }

        protected override string GetTableSource()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[UserBroadcastMap] bm ");
            // Inner joins drop any map row whose user or broadcast row is missing.
            sb.Append("INNER JOIN [Users] u ON bm.UserID = u.ID ");
            sb.Append("INNER JOIN [Broadcast] b ON bm.BroadcastID = b.ID ");
            return sb.ToString();
        }
        
        protected override StringCollection GetNonStringColumns()
        {
            // The alias gives this column the same name, Permission, that the group map loaders
            // use.
            return new StringCollection { "bm.Permissions AS Permission" };
        }

        /// <summary>
        /// Returns a search condition for the user-broadcast member mapping loader class.
        /// The loader class will source data from the CMS system for a given entity type.
        /// 
        /// User-broadcast membership are filtered according to the ringdown type of an
        /// associated broadcast. As sync'd group members represent group calls, only
        /// broadcasts configured as normal are considered. Exclusions include buzz buzz,
        /// broadcast, hoots, ICIS, amongst the aforementioned list.
        /// </summary>
        /// <returns>A search condition for the srcutured loader class</returns>
        protected override string GetSearchCondition()
        {
            // normal broadcast call (ringdown type of 0 for normal broadcasts only)
            return "b.RingDownType = 0";
        }
    }
}
