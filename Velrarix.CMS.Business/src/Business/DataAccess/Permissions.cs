/*
 * Reads and edits per-user and per-group voice service permissions held in one private
 * PermissionsDataSet, filled through five table adapters that share a connection. Listing methods
 * copy database rows into that dataset, skipping keys already present so earlier edits survive.
 * They then add a default row for each missing user or group and voice service pair, using
 * int.MaxValue for users and 0 for groups. Users and group memberships are not read here but come
 * from handlers of the ListUsers and LoadGroup events. When saving, UpdatePreTransaction deletes
 * every row still holding a default value, and Update then writes group rows and then user rows
 * inside the given transaction.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.Business.DataAccess.PermissionsDataSetTableAdapters;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Business.DataAccess
{
    public class Permissions : DataAccessBase
    {
        #region Constructor
        /// <summary>
        /// Each adapter has ClearBeforeFill off, so repeated fills add rows to the dataset tables
        /// instead of clearing what earlier calls loaded or edited.
        /// </summary>
        protected internal Permissions(SqlConnection connection)
        {
            _groupPermissionsTA = new GroupVoiceServicePermissionTableAdapter();
            _userPermissionsTA = new UserVoiceServicePermissionTableAdapter();
            _groupTA = new GroupTableAdapter();
            _voiceServiceTA = new VoiceServiceTableAdapter();
            _userTA = new UserTableAdapter();

            _groupPermissionsTA.ClearBeforeFill = false;
            _userPermissionsTA.ClearBeforeFill = false;
            _groupTA.ClearBeforeFill = false;
            _voiceServiceTA.ClearBeforeFill = false;
            _userTA.ClearBeforeFill = false;

            _groupPermissionsTA.Connection = connection;
            _userPermissionsTA.Connection = connection;
            _groupTA.Connection = connection;
            _voiceServiceTA.Connection = connection;
            _userTA.Connection = connection;

            _ds = new PermissionsDataSet();
        }

        #endregion

        #region Table Adapters

        private GroupVoiceServicePermissionTableAdapter _groupPermissionsTA;
        private UserVoiceServicePermissionTableAdapter _userPermissionsTA;
        private GroupTableAdapter _groupTA;
        private VoiceServiceTableAdapter _voiceServiceTA;
        private UserTableAdapter _userTA;

        /// <summary>
        /// The dataset lives as long as this object, so rows loaded, added or edited by one call
        /// are seen by every later call.
        /// </summary>
        private PermissionsDataSet _ds;

        /// <summary>
        /// Filled only through the ListUsers event, the first time the Users property is read.
        /// </summary>
        private Collection<BusinessModel.User> _users;

        #endregion

        #region Methods

        /// <summary>
        /// Returns one entry per voice service in the dataset, whether or not the user has a stored
        /// permission for it.
        /// </summary>
        public ReadOnlyCollection<UserVoiceServicePermission> ListVoiceServicePermissionsByUser(int userId)
        {
            var permissions = new List<UserVoiceServicePermission>();

            // Load all voice services not in dataset
            LoadVoiceServicePermissionsByUser(userId);

            // Compile list of permissions to each voice service
            foreach (PermissionsDataSet.VoiceServiceRow voiceServiceRow in _ds.VoiceService)
            {
                PermissionsDataSet.UserVoiceServicePermissionRow permissionRow =
                    _ds.UserVoiceServicePermission.FindByUserIDVoiceServiceID(userId, voiceServiceRow.ID);
                if (permissionRow == null)
                {
                    // No permission exists
                    permissionRow = _ds.UserVoiceServicePermission.NewUserVoiceServicePermissionRow();
                    permissionRow.UserID = userId;
                    permissionRow.VoiceServiceID = voiceServiceRow.ID;
                    // int.MaxValue marks a user with no override of their own. TidyUpPermissions
                    // deletes rows still holding it, so a default that is left unchanged is never
                    // saved.
                    permissionRow.Permission = int.MaxValue;
                    _ds.UserVoiceServicePermission.AddUserVoiceServicePermissionRow(permissionRow);
                }

                permissions.Add(new UserVoiceServicePermission(voiceServiceRow, permissionRow));
            }

            return permissions.AsReadOnly();
        }

        public ReadOnlyCollection<GroupVoiceServicePermission> ListVoiceServicePermissionsByGroup(int groupId)
        {
            var permissions = new List<GroupVoiceServicePermission>();

            // Load voice service and group data if required
            FillVoiceServiceTableAdapter();
            // The database rows come back in a separate table and are merged in, so a row already
            // in the dataset, possibly edited, wins over its stored copy.
            PermissionsDataSet.GroupVoiceServicePermissionDataTable groupTable = _groupPermissionsTA.GetDataByGroup(groupId);
            FillGroupVoiceServicePermission(groupTable);

            // Compile list of permissions to each voice service
            foreach (PermissionsDataSet.VoiceServiceRow voiceServiceRow in _ds.VoiceService)
            {
                PermissionsDataSet.GroupVoiceServicePermissionRow permissionRow =
                    _ds.GroupVoiceServicePermission.FindByGroupIDVoiceServiceID(groupId, voiceServiceRow.ID);
                if (permissionRow == null)
                {
                    // No permission exists
                    permissionRow = _ds.GroupVoiceServicePermission.NewGroupVoiceServicePermissionRow();
                    permissionRow.GroupID = groupId;
                    permissionRow.VoiceServiceID = voiceServiceRow.ID;
                    // 0 is the group default; rows still at 0 are removed by TidyUpPermissions,
                    // which deletes any stored grant set back to 0.
                    permissionRow.Permission = 0;
                    _ds.GroupVoiceServicePermission.AddGroupVoiceServicePermissionRow(permissionRow);
                }

                permissions.Add(new GroupVoiceServicePermission(voiceServiceRow, permissionRow));
            }

            return permissions.AsReadOnly();
        }

        public ReadOnlyCollection<VoiceServiceGroupPermission> ListGroupPermissionsByVoiceService(int voiceServiceId, eVoiceServiceMode mode)
        {
            var permissions = new List<VoiceServiceGroupPermission>();

            // The group table is refilled on every call, unlike the voice service table, which is
            // read once per instance.
            _groupTA.Fill(_ds.Group);
            PermissionsDataSet.GroupVoiceServicePermissionDataTable groupTable = _groupPermissionsTA.GetDataByVoiceService(voiceServiceId);
            FillGroupVoiceServicePermission(groupTable);

            foreach (PermissionsDataSet.GroupRow groupRow in _ds.Group)
            {
                PermissionsDataSet.GroupVoiceServicePermissionRow permissionRow =
                    _ds.GroupVoiceServicePermission.FindByGroupIDVoiceServiceID(groupRow.ID, voiceServiceId);
                if (permissionRow == null)
                {
                    // No permission exists
                    permissionRow = _ds.GroupVoiceServicePermission.NewGroupVoiceServicePermissionRow();
                    permissionRow.GroupID = groupRow.ID;
                    permissionRow.VoiceServiceID = voiceServiceId;
                    permissionRow.Permission = 0;
                    _ds.GroupVoiceServicePermission.AddGroupVoiceServicePermissionRow(permissionRow);
                }

                // Returns one entry per group in the dataset for this voice service, in the order
                // of the Group table.
                permissions.Add(new VoiceServiceGroupPermission(groupRow, permissionRow, mode));
            }

            return permissions.AsReadOnly();
        }

        public ReadOnlyCollection<VoiceServiceUserPermission> ListUserPermissionsByVoiceService(int voiceServiceId, eVoiceServiceMode mode)
        {
            var permissions = new List<VoiceServiceUserPermission>();

            // Only user permission rows are read from the database here; the user list itself
            // comes from the Users property.
            LoadUserPermissionsByVoiceService(voiceServiceId);

            // A ListUsers handler must supply the users; with no handler Users returns null and
            // this loop cannot run.
            foreach (BusinessModel.User user in Users)
            {
                PermissionsDataSet.UserVoiceServicePermissionRow permissionRow =
                    _ds.UserVoiceServicePermission.FindByUserIDVoiceServiceID(user.Id, voiceServiceId);
                if (permissionRow == null)
                {
                    // No permission exists
                    permissionRow = _ds.UserVoiceServicePermission.NewUserVoiceServicePermissionRow();
                    permissionRow.UserID = user.Id;
                    permissionRow.VoiceServiceID = voiceServiceId;
                    permissionRow.Permission = int.MaxValue;
                    _ds.UserVoiceServicePermission.AddUserVoiceServicePermissionRow(permissionRow);
                }

                var userPermission = new VoiceServiceUserPermission(user, permissionRow, mode);
                permissions.Add(userPermission);
            }

            return permissions.AsReadOnly();
        }

        public ReadOnlyCollection<VoiceServiceGroupPermission> ListGroupPermissionsByUserVoiceService(int userId, int voiceServiceId, eVoiceServiceMode mode)
        {
            var permissions = new List<VoiceServiceGroupPermission>();

            _groupTA.Fill(_ds.Group);
            // Membership rows come from the LoadGroup handler; with no handler the table is null,
            // so a handler is required before this method is called.
            UserGroupDataSet.GroupMembersDataTable groupMembersTable = LoadGroups(userId);
            PermissionsDataSet.GroupVoiceServicePermissionDataTable groupTable = _groupPermissionsTA.GetDataByVoiceService(voiceServiceId);
            FillGroupVoiceServicePermission(groupTable);

            foreach (UserGroupDataSet.GroupMembersRow groupMembersRow in groupMembersTable)
            {
                // Rows for other users in the supplied table are skipped, so only the given user's
                // groups are listed.
                if (groupMembersRow.UserID == userId)
                {
                    // Each member group must also be present in the Group table filled above for
                    // its permission row to be looked up.
                    PermissionsDataSet.GroupRow groupRow = _ds.Group.FindByID(groupMembersRow.GroupID);
                    PermissionsDataSet.GroupVoiceServicePermissionRow permissionRow =
                        _ds.GroupVoiceServicePermission.FindByGroupIDVoiceServiceID(groupRow.ID, voiceServiceId);
                    if (permissionRow == null)
                    {
                        // No permission exists
                        permissionRow = _ds.GroupVoiceServicePermission.NewGroupVoiceServicePermissionRow();
                        permissionRow.GroupID = groupRow.ID;
                        permissionRow.VoiceServiceID = voiceServiceId;
                        permissionRow.Permission = 0;
                        _ds.GroupVoiceServicePermission.AddGroupVoiceServicePermissionRow(permissionRow);
                    }

                    permissions.Add(new VoiceServiceGroupPermission(groupRow, permissionRow, mode));
                }
            }

            return permissions.AsReadOnly();
        }

        /// <summary>
        /// The cache is checked first; on a miss, all user rows for this voice service are loaded
        /// and the lookup is repeated. UseGroup is returned only when no row exists anywhere. A
        /// default row added earlier by a listing method is returned as its int.MaxValue value cast
        /// to the enum.
        /// </summary>
        public eVoiceServicePermission FindUserPermissionForVoiceService(int voiceServiceId, int userId)
        {
            PermissionsDataSet.UserVoiceServicePermissionRow userVoiceServicePermissionRow = _ds.UserVoiceServicePermission.FindByUserIDVoiceServiceID(userId, voiceServiceId);
            if (userVoiceServicePermissionRow == null)
            {
                LoadUserPermissionsByVoiceService(voiceServiceId);
                userVoiceServicePermissionRow = _ds.UserVoiceServicePermission.FindByUserIDVoiceServiceID(userId, voiceServiceId);
            }

            if (userVoiceServicePermissionRow != null)
            {
                return (eVoiceServicePermission)userVoiceServicePermissionRow.Permission;
            }

            return eVoiceServicePermission.UseGroup;
        }

        /// <summary>
        /// Works like FindUserPermissionForVoiceService but loads by user on a miss, which also
        /// reads the voice service table if it has not been read yet.
        /// </summary>
        public eVoiceServicePermission FindVoiceServicePermissionForUser(int userId, int voiceServiceId)
        {
            PermissionsDataSet.UserVoiceServicePermissionRow permissionRow = _ds.UserVoiceServicePermission.FindByUserIDVoiceServiceID(userId, voiceServiceId);
            if (permissionRow == null)
            {
                LoadVoiceServicePermissionsByUser(userId);
                permissionRow = _ds.UserVoiceServicePermission.FindByUserIDVoiceServiceID(userId, voiceServiceId);
            }

            if (permissionRow != null)
            {
                return (eVoiceServicePermission)permissionRow.Permission;
            }

            return eVoiceServicePermission.UseGroup;
        }

        /// <summary>
        /// Returns null when no LoadGroup handler is attached, or whatever table the handler put in
        /// MembershipData.
        /// </summary>
        private UserGroupDataSet.GroupMembersDataTable LoadGroups(int userId)
        {
            UserGroupDataSet.GroupMembersDataTable table = null;
            if (_onLoadGroup != null)
            {
                var e = new GroupMembershipEventArgs(userId);
                _onLoadGroup(this, e);
                table = e.MembershipData;
            }

            return table;
        }

        /// <summary>
        /// The result is stored in _users, not returned; the method returns null in every case.
        /// </summary>
        private UserDataSet.UserDataTable LoadUsers()
        {
            if (_onListUsers != null)
            {
                var e = new UsersEventArgs();
                _onListUsers(this, e);
                _users = e.Users;
            }

            return null;
        }

        private void LoadUserPermissionsByVoiceService(int voiceServiceId)
        {
            // Load the user table only because group permissions doesn't
            // need loading as a user voice service override may not exist
            PermissionsDataSet.UserVoiceServicePermissionDataTable userTable = _userPermissionsTA.GetDataByVoiceService(voiceServiceId);
            FillUserVoiceServicePermission(userTable);
        }

        private void LoadVoiceServicePermissionsByUser(int userId)
        {
            // Load the all voices services because they may not all exist in the user permission table
            FillVoiceServiceTableAdapter();
            PermissionsDataSet.UserVoiceServicePermissionDataTable userTable = _userPermissionsTA.GetDataByUser(userId);
            FillUserVoiceServicePermission(userTable);
        }

        /// <summary>
        /// Only keys missing from the dataset are imported. ImportRow keeps the row state, so rows
        /// fetched unchanged are not inserted again when Update runs.
        /// </summary>
        private void FillGroupVoiceServicePermission(PermissionsDataSet.GroupVoiceServicePermissionDataTable groupTable)
        {
            foreach (PermissionsDataSet.GroupVoiceServicePermissionRow groupRow in groupTable.Rows)
            {
                if (_ds.GroupVoiceServicePermission.FindByGroupIDVoiceServiceID(groupRow.GroupID, groupRow.VoiceServiceID) == null)
                {   // This row may exist in _ds as a result of a previous operation
                    _ds.GroupVoiceServicePermission.ImportRow(groupRow);
                }
            }
        }

        private void FillUserVoiceServicePermission(PermissionsDataSet.UserVoiceServicePermissionDataTable userTable)
        {
            foreach (PermissionsDataSet.UserVoiceServicePermissionRow userRow in userTable.Rows)
            {
                if (_ds.UserVoiceServicePermission.FindByUserIDVoiceServiceID(userRow.UserID, userRow.VoiceServiceID) == null)
                {   // This row may exist in _ds as a result of a previous operation
                    _ds.UserVoiceServicePermission.ImportRow(userRow);
                }
            }
        }

        /// <summary>
        /// Rows are gathered before any are deleted, because Delete can remove an added row from
        /// the table and would change the collection being enumerated. Example: a stored user
        /// override reset to int.MaxValue is marked deleted, and Update removes it from the
        /// database.
        /// </summary>
        private void TidyUpPermissions()
        {
            // Remove all user voice service permission rows that permit use of group permission
            var rows = new List<PermissionsDataSet.UserVoiceServicePermissionRow>();
            foreach (PermissionsDataSet.UserVoiceServicePermissionRow userVSRow in _ds.UserVoiceServicePermission)
            {
                if (userVSRow.Permission == int.MaxValue)
                {
                    rows.Add(userVSRow);
                }
            }

            foreach (var row in rows)
            {
                row.Delete();
            }

            // Remove all group voice service permission rows that deny permissions
            var groupRows = new List<PermissionsDataSet.GroupVoiceServicePermissionRow>();
            foreach (PermissionsDataSet.GroupVoiceServicePermissionRow groupVSRow in _ds.GroupVoiceServicePermission)
            {
                if (groupVSRow.Permission == 0)
                {
                    groupRows.Add(groupVSRow);
                }
            }

            foreach (var row in groupRows)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// The flag limits reading voice services to once per instance, so services added to the
        /// database afterwards do not appear in later listings from this object.
        /// </summary>
        private void FillVoiceServiceTableAdapter()
        {
            if (!_filledVoiceServiceTable)
            {
                _voiceServiceTA.Fill(_ds.VoiceService);
                _filledVoiceServiceTable = true;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Set by FillVoiceServiceTableAdapter once the voice service table has been filled.
        /// </summary>
        private bool _filledVoiceServiceTable = false;

        #region LoadGroup Event

        private EventHandler<GroupMembershipEventArgs> _onLoadGroup;

        /// <summary>
        /// Event raised when user groups are needed for load
        /// </summary>
        public event EventHandler<GroupMembershipEventArgs> LoadGroup
        {
            add { _onLoadGroup += value; }
            remove { _onLoadGroup -= value; }
        }

        #endregion

        #region ListUsers Event

        private EventHandler<UsersEventArgs> _onListUsers;

        /// <summary>
        /// Event raised when users are needed for list
        /// </summary>
        public event EventHandler<UsersEventArgs> ListUsers
        {
            add { _onListUsers += value; }
            remove { _onListUsers -= value; }
        }

        #endregion

        #endregion

        #region DataAccessBase Overrides

        /// <summary>
        /// Group rows are written before user rows. Any exception goes to the helper first, and
        /// throw then rethrows the original exception with its stack if the helper returns.
        /// </summary>
        public override void Update(System.Data.Common.DbTransaction transaction)
        {
            try
            {
                AddToTransaction(transaction);
                _groupPermissionsTA.Update(_ds.GroupVoiceServicePermission);
                _userPermissionsTA.Update(_ds.UserVoiceServicePermission);
            }
            catch (Exception e)
            {
                // This will throw a RowDoesNotExistException on failure to update
                SqlExceptionHelper.HandleException(e, false);

                throw;
            }
        }

        /// <summary>
        /// Runs TidyUpPermissions so that, when it is called before Update, unchanged default rows
        /// are dropped rather than inserted.
        /// </summary>
        public override void UpdatePreTransaction()
        {
            TidyUpPermissions();
        }

        /// <summary>
        /// The transaction is set on all five adapters, though Update writes only through the two
        /// permission adapters.
        /// </summary>
        public override void AddToTransaction(System.Data.Common.DbTransaction transaction)
        {
            _groupPermissionsTA.Transaction = transaction;
            _userPermissionsTA.Transaction = transaction;
            _groupTA.Transaction = transaction;
            _voiceServiceTA.Transaction = transaction;
            _userTA.Transaction = transaction;
        }

        /// <summary>
        /// LoadUsers runs whenever _users is still null, so with no ListUsers handler every read
        /// tries again and returns null.
        /// </summary>
        private Collection<BusinessModel.User> Users
        {
            get
            {
                if (_users == null)
                {
                    LoadUsers();
                }

                return _users;
            }
        }

        #endregion
    }
}
