/*
 * Read-only view of one group membership row that returns the group ID, user ID and name straight
 * from the row on each read.
 */
using System.Data;
using System.Xml.XPath;

using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class GroupMembers
    {
        private UserGroupDataSet.GroupMembersRow _data;

        public GroupMembers(UserGroupDataSet.GroupMembersRow data)
        {
            _data = data;
        }

        public int GroupId
        {
            get
            {
                return _data.GroupID;
            }
        }

        public int UserId
        {
            get
            {
                return _data.UserID;
            }
        }

        /// <summary>
        /// Links this property to the NameColumn of the group members data table, naming the table
        /// by type and the column by member name string.
        /// </summary>
        [DataColumn(typeof(Business.DataAccess.UserGroupDataSet.GroupMembersDataTable), "NameColumn")]
        public string Name
        {
            get
            {
                return _data.Name;
            }
        }
    }

}
