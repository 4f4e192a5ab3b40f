/*
 * Lists, loads, creates, renames and deletes user groups, and adds or removes group members. Each
 * operation goes through a group data-access object that is created on first use. Membership
 * changes are also applied on the user side through Domains.User, and Domains.ICSFileBuilder is
 * notified. Operations that change data end by calling the inherited Update(). The single-member
 * methods wrap the id in a one-item collection and reuse the batch methods.
 */
using System.Collections.Generic;
using Velrarix.CMS.Business.DataAccess;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;
using System.Data.Common;

namespace Velrarix.CMS.BusinessProcess
{
    [DataObject]
    public class UserGroup : BusinessProcessUpdater
    {
        private Business.DataAccess.UserGroup _userGroupDA;

        protected Business.DataAccess.UserGroup UserGroupDA
        {
            get
            {
                // The overrides at the end of the class read the field directly, so they can tell
                // whether this property was ever used.
                if (_userGroupDA == null)
                {
                    _userGroupDA = Handler.DataAccess.GetUserGroup(Connection);
                }
                return _userGroupDA;
            }
        }

        internal UserGroup(BusinessProcessHandler handler) : base(handler)
        {

        }

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.UserGroup> ListUserGroups()
        {
            return UserGroupDA.List();
        }

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public BusinessModel.UserGroup LoadUserGroup(int groupId)
        {
            // Ids of zero or less return null without asking the data layer. For example,
            // LoadUserGroup(0) gives null, while LoadUserGroup(5) loads group 5.
            if (groupId > 0)
            {
                return UserGroupDA.Load(groupId);
            }
            else
            {
                return null;
            }

        }

        [DataObjectMethod(DataObjectMethodType.Insert, false)]
        public Velrarix.CMS.BusinessModel.UserGroup CreateUserGroup(string name)
        {
            Velrarix.CMS.BusinessModel.UserGroup userGroup = UserGroupDA.Create(name);
            Update();
            return userGroup;
        }

        /// <summary>
        /// Deletes the user group, also remove group content from users
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, false)]
        public void DeleteUserGroup(int original_Id)
        {
            User users = Domains.User;
            // first have to remove content from all users
            ReadOnlyCollection<GroupMembers> members = UserGroupDA.ListUserByGroup(original_Id);

            // Each current member is removed from the group data and from the user domain. This
            // happens before the group itself is deleted.
            foreach (GroupMembers gm in members)
            {
                int uid = gm.UserId;
                ReadOnlyCollection<GroupMembers> groupMembers = UserGroupDA.ListGroupByUser(uid);
                UserGroupDA.RemoveMember(original_Id, uid);
                users.RemoveUserFromGroup(uid, original_Id);
            }
            UserGroupDA.Delete(original_Id);
            // The ICS builder is notified after the delete and before the final Update().
            Domains.ICSFileBuilder.OnUserGroupDeleted();
            Update();
        }
		
        [DataObjectMethod(DataObjectMethodType.Update, false)]
        public BusinessModel.UserGroup UpdateUserGroup(
            int Id, string name, string RowVersion)
        {
            Velrarix.CMS.BusinessModel.UserGroup userGroup 
                = UserGroupDA.Load(Id);

            // The caller's RowVersion must match the stored one. Otherwise ConcurrencyException is
            // thrown and the name stays unchanged. For example, a form loaded at version A fails
            // if another edit has since moved the row to version B.
            if (userGroup.RowVersion != RowVersion)
            {
                throw new ConcurrencyException();
            }

            userGroup.Name = name;
            Update();

            return userGroup;
        }

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public ReadOnlyCollection<GroupMembers> ListGroupMembers(int groupId)
        {

            return UserGroupDA.ListUserByGroup(groupId);
        }

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public ReadOnlyCollection<GroupMembers> ListUserMembers(int userId)
        {

            return UserGroupDA.ListGroupByUser(userId);
        }

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public ReadOnlyCollection<GroupMembers> ListAllGroupMembers()
        {

            return UserGroupDA.ListGroupMemberships();
        }

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public ReadOnlyCollection<NonGroupMembers> ListNonGroupMembers(
            int groupId)
        {
            return UserGroupDA.ListNonMembers(groupId);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, false)]
        public void RemoveMembers(
            int groupId, ReadOnlyCollection<int> userIds)
        {
            User users = Domains.User;

            ReadOnlyCollection<GroupMembers> members = UserGroupDA.ListUserByGroup(groupId);
            
            // Every id gets both the data-layer removal and the user-domain removal, and duplicate
            // ids repeat both calls. An empty list skips the loop but still notifies the ICS
            // builder and calls Update().
            foreach (int uid in userIds)
            {
                ReadOnlyCollection<GroupMembers> groupMembers 
                    = UserGroupDA.ListGroupByUser(uid);
                UserGroupDA.RemoveMember(groupId, uid);
                users.RemoveUserFromGroup(uid, groupId);
            }
            Domains.ICSFileBuilder.OnRemoveUserMembersFromGroup();
            Update();
        }

        [DataObjectMethod(DataObjectMethodType.Delete, false)]
        public void RemoveMembership(int groupId, int userId)
        {
            // Going through the batch method gives a single removal the same ICS notification and
            // Update() call.
            ReadOnlyCollection<int> ids = new ReadOnlyCollection<int>(
                new List<int>(new int[] { userId }));

            RemoveMembers(groupId, ids);
        }

        [DataObjectMethod(DataObjectMethodType.Insert, false)]
        public void AddMembers(
            int groupId, ReadOnlyCollection<int> userIds)
        {
            User users = Domains.User;
            ReadOnlyCollection<GroupMembers> members = UserGroupDA.ListUserByGroup(groupId);
            
            // As in RemoveMembers, each id is added in the group data and on the user side. An
            // empty list still triggers the notification and Update().
            foreach (int uid in userIds)
            {
                ReadOnlyCollection<GroupMembers> groupMembers 
                    = UserGroupDA.ListGroupByUser(uid);
                UserGroupDA.AddMember(groupId, uid);
                users.AddUserToGroup(uid, groupId);
            }
            
            Domains.ICSFileBuilder.OnAddUserMembersToGroup();
            Update();
        }

        [DataObjectMethod(DataObjectMethodType.Insert, false)]
        public void AddMembership(int groupId, int userId)
        {
            ReadOnlyCollection<int> ids = new ReadOnlyCollection<int>(
                new List<int>(new int[] { userId }));

            AddMembers(groupId, ids);
        }

        public void GetGroups(GroupMembershipEventArgs e)
        {
            UserGroupDA.GetGroups(e);
        }

        private void UserGroup_AccessUser(object sender, UserGroupDetailEventArgs e)
        {
            // The event args are filled only when the sender is a BusinessModel.User. Any other
            // sender leaves e.UserGroup untouched.
            if (sender is BusinessModel.User)
            {
                Velrarix.CMS.BusinessModel.UserGroup ug = 
                    UserGroupDA.Load(e.Id);
                e.UserGroup = ug;
            }
        }

        public override void Update(DbTransaction transaction)
        {
            // Saving is skipped if UserGroupDA was never read, so no data-access object is created
            // just to save it.
            if (_userGroupDA != null)
            {
                _userGroupDA.Update(transaction);
            }
        }

        public override void UpdatePreTransaction()
        {
            if (_userGroupDA != null)
            {
                _userGroupDA.UpdatePreTransaction();
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            // Unlike the two overrides above, this one uses the property, so it creates the
            // data-access object if it does not exist yet.
            UserGroupDA.AddToTransaction(transaction);
        }
    }
}
