/*
 * Read-only view of a group non-members row, exposing the user's id and name.
 */
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    public class NonGroupMembers
    {
        private UserGroupDataSet.GroupNonMembersRow _data;

        public NonGroupMembers(UserGroupDataSet.GroupNonMembersRow data)
        {
            _data = data;
        }
                                           
        public int UserId
        {
            get { return _data.ID; }
        }

        [DataColumn(typeof(UserGroupDataSet.GroupMembersDataTable), nameof(UserGroupDataSet.GroupMembersDataTable.NameColumn))]        
        public string Name
        {
            get { return _data.Name; }
        }                                
    }
}
