using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.Business.DataAccess.UserGroupDataSetTableAdapters;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// Provides an interface to access user groups and their memberships in the database. Loaded rows
    /// stay in one dataset, so the groups handed out are bound to the rows that Update writes back.
    /// </summary>
    public class UserGroup : DataAccessBase
    {
        #region private vars

        private UserGroupTableAdapter _taUserGroup;
        private GroupMembersTableAdapter _taGroupMembers;
        private GroupNonMembersTableAdapter _taGroupNonMembers;
        private UserGroupDataSet _ds;

        #endregion

        protected internal UserGroup(SqlConnection connection)
        {
            _taUserGroup = new UserGroupTableAdapter();
            _taUserGroup.ClearBeforeFill = false;
            _taUserGroup.Connection = connection;

            _taGroupMembers = new GroupMembersTableAdapter();
            _taGroupMembers.ClearBeforeFill = false;
            _taGroupMembers.Connection = connection;

            _taGroupNonMembers = new GroupNonMembersTableAdapter();
            _taGroupNonMembers.Connection = connection;

            _ds = new UserGroupDataSet();
        }

        public BusinessModel.UserGroup Create(string name)
        {
            UserGroupDataSet.UserGroupRow row = _ds.UserGroup.NewUserGroupRow();
            row.Name = name;
            row.Guid = Guid.NewGuid();
            _ds.UserGroup.AddUserGroupRow(row);

            return new BusinessModel.UserGroup(row);
        }

        public BusinessModel.UserGroup Load(int id)
        {
            UserGroupDataSet.UserGroupRow row = _ds.UserGroup.FindByID(id);
            if (row == null)
            {
                _taUserGroup.FillByID(_ds.UserGroup, id);
                row = _ds.UserGroup.FindByID(id);
            }
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.UserGroupDoesntExist);
            }

            return new BusinessModel.UserGroup(row);
        }

        public ReadOnlyCollection<BusinessModel.UserGroup> List()
        {
            _taUserGroup.Fill(_ds.UserGroup);

            List<BusinessModel.UserGroup> groups = new List<BusinessModel.UserGroup>();
            foreach (UserGroupDataSet.UserGroupRow row in _ds.UserGroup)
            {
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    groups.Add(new BusinessModel.UserGroup(row));
                }
            }
            return groups.AsReadOnly();
        }

        /// <summary>
        /// Marks the group for deletion; it is deleted on the next Update.
        /// </summary>
        public void Delete(int id)
        {
            Load(id);
            _ds.UserGroup.FindByID(id).Delete();
        }

        public ReadOnlyCollection<GroupMembers> ListUserByGroup(int groupId)
        {
            _taGroupMembers.FillByGroup(_ds.GroupMembers, groupId);
            return ListMembers(row => row.GroupID == groupId);
        }

        public ReadOnlyCollection<GroupMembers> ListGroupByUser(int userId)
        {
            _taGroupMembers.FillByUser(_ds.GroupMembers, userId);
            return ListMembers(row => row.UserID == userId);
        }

        public ReadOnlyCollection<GroupMembers> ListGroupMemberships()
        {
            _taGroupMembers.Fill(_ds.GroupMembers);
            return ListMembers(row => true);
        }

        public ReadOnlyCollection<NonGroupMembers> ListNonMembers(int groupId)
        {
            UserGroupDataSet.GroupNonMembersDataTable table = new UserGroupDataSet.GroupNonMembersDataTable();
            _taGroupNonMembers.FillByGroup(table, groupId);

            List<NonGroupMembers> nonMembers = new List<NonGroupMembers>();
            foreach (UserGroupDataSet.GroupNonMembersRow row in table)
            {
                nonMembers.Add(new NonGroupMembers(row));
            }
            return nonMembers.AsReadOnly();
        }

        /// <summary>
        /// Adds the membership; it is saved on the next Update. A membership that is already held is
        /// left as it is.
        /// </summary>
        public void AddMember(int groupId, int userId)
        {
            _taGroupMembers.FillByUser(_ds.GroupMembers, userId);
            UserGroupDataSet.GroupMembersRow row = _ds.GroupMembers.FindByGroupIDUserID(groupId, userId);
            if (row == null)
            {
                row = _ds.GroupMembers.NewGroupMembersRow();
                row.GroupID = groupId;
                row.UserID = userId;
                _ds.GroupMembers.AddGroupMembersRow(row);
            }
        }

        /// <summary>
        /// Marks the membership for deletion; a membership that is not held is ignored.
        /// </summary>
        public void RemoveMember(int groupId, int userId)
        {
            _taGroupMembers.FillByUser(_ds.GroupMembers, userId);
            UserGroupDataSet.GroupMembersRow row = _ds.GroupMembers.FindByGroupIDUserID(groupId, userId);
            if (row != null)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// Hands the user's group memberships to the caller through the event arguments.
        /// </summary>
        public void GetGroups(GroupMembershipEventArgs e)
        {
            UserGroupDataSet.GroupMembersDataTable table = new UserGroupDataSet.GroupMembersDataTable();
            _taGroupMembers.FillByUser(table, e.UserId);
            e.MembershipData = table;
        }

        public override void Update(DbTransaction transaction)
        {
            try
            {
                AddToTransaction(transaction);
                // Memberships go first on deletion and last on insertion, around the groups they
                // refer to.
                _taGroupMembers.Update(_ds.GroupMembers.Select(null, null, System.Data.DataViewRowState.Deleted));
                _taUserGroup.Update(_ds.UserGroup);
                _taGroupMembers.Update(_ds.GroupMembers);
            }
            catch (Exception ex)
            {
                SqlExceptionHelper.HandleException(ex, true);
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            SqlTransaction sqlTransaction = transaction as SqlTransaction;

            _taUserGroup.Transaction = sqlTransaction;
            _taGroupMembers.Transaction = sqlTransaction;
            _taGroupNonMembers.Transaction = sqlTransaction;
        }

        private ReadOnlyCollection<GroupMembers> ListMembers(Predicate<UserGroupDataSet.GroupMembersRow> match)
        {
            List<GroupMembers> members = new List<GroupMembers>();
            foreach (UserGroupDataSet.GroupMembersRow row in _ds.GroupMembers)
            {
                if (row.RowState != System.Data.DataRowState.Deleted && match(row))
                {
                    members.Add(new GroupMembers(row));
                }
            }
            return members.AsReadOnly();
        }
    }
}
