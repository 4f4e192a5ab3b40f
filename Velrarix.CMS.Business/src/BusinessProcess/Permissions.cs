/*
 * Lists and updates voice-service permissions for users and groups, for data-bound pages. Reads go
 * through a data-access object that is created on first use. Every permission handed out is
 * subscribed to PermissionUpdate handlers here and in two other domains. Update methods reload the
 * current rows, find each requested id, compare its row version, assign the new value, and then
 * call the inherited Update. The check methods return a user's effective permission; when the
 * user's own setting is UseGroup they take the highest value among the user's groups.
 */
using System;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.ComponentModel;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// DataObject and the DataObjectMethod attributes below mark this class and its methods as
    /// select and update sources for ObjectDataSource-style data binding.
    /// </summary>
    [DataObject]
    public class Permissions : BusinessProcessUpdater
    {
        /// <summary>
        /// Stays null until PermissionsDA is first read. Update and UpdatePreTransaction test this
        /// field directly, so they save nothing if no permission was ever loaded.
        /// </summary>
        private Velrarix.CMS.Business.DataAccess.Permissions _permissionsDA;
        private Velrarix.CMS.Business.DataAccess.Permissions PermissionsDA
        {
            get
            {
                if (_permissionsDA == null)
                {
                    // Created once per instance on this.Connection. The events are hooked only
                    // here, so each handler is attached a single time.
                    _permissionsDA = this.Handler.DataAccess.GetPermissions(this.Connection);
                    // The data layer raises LoadGroup and ListUsers to get group membership and
                    // the user list from the domains through this class.
                    _permissionsDA.LoadGroup += new EventHandler<GroupMembershipEventArgs>(LoadGroupForPermissions);
                    _permissionsDA.ListUsers += new EventHandler<UsersEventArgs>(LoadUsers);
                }

                return _permissionsDA;
            }
        }

        internal Permissions(BusinessProcessHandler handler)
            : base(handler)
        {
        }

        /// <summary>
        /// Lists the core permissions for the User Configuration side.
        /// </summary>
        /// <remarks>
        /// Lists the user permissions for a voice service but doesn't take group permissions into account.
        /// To figure that case out, use the CheckVoiceServicePermissionForUser().
        /// </remarks>
        [DataObjectMethod( DataObjectMethodType.Select )]
        public ReadOnlyCollection<VoiceServiceUserPermission> ListUserPermissionsByVoiceService( int voiceServiceId )
        {
            // A non-positive id returns null, not an empty collection.
            if (voiceServiceId > 0)
            {
                // The voice service is loaded only for its Mode, which the data layer needs to
                // build the per-user rows.
                ReadOnlyCollection<VoiceServiceUserPermission> permissions = PermissionsDA.ListUserPermissionsByVoiceService( voiceServiceId, Domains.VoiceService.LoadVoiceService(voiceServiceId).Mode );

                foreach (VoiceServiceUserPermission permission in permissions)
                {
                    // After wiring, a PermissionUpdate raised by each returned object reaches the
                    // handlers in this class and in the two other domains.
                    WireUpVoiceServicePermission(permission);
                }

                return permissions;
            }

            return null;
        }


        /// <summary>
        /// Sets one permission value for several users. userIdList and permissionRVList are
        /// parallel, and index i of each must belong to the same user. For example, users [5, 9]
        /// with versions ["a", "b"]: if user 9's stored version is now "c", a ConcurrencyException
        /// is thrown before Update runs, even though user 5's row was already changed in memory.
        /// </summary>
        [DataObjectMethod( DataObjectMethodType.Update )]
        public ReadOnlyCollection<VoiceServiceUserPermission> UpdateUserPermissionsForVoiceService
            (
            int voiceServiceId,
            eVoiceServicePermission permission,
            ReadOnlyCollection<int> userIdList,
            ReadOnlyCollection<string> permissionRVList
            )
        {
            if (voiceServiceId > 0)
            {
                ReadOnlyCollection<VoiceServiceUserPermission> permissions;

                // Fresh rows supply the row versions compared below, and they come back already
                // wired.
                permissions = ListUserPermissionsByVoiceService( voiceServiceId );

                for (int counter = 0; counter < userIdList.Count; counter++)
                {
                    if(permission == eVoiceServicePermission.UseGroup)
                    {
                        Domains.UserGroup.ListUserMembers( userIdList[counter] );    // Need to see if this user is in a group that has rights or not.
                    }

                    // Rows in this list are matched on Id, which holds the user id here.
                    VoiceServicePermission audioPermission = FindUserPermission( permissions, userIdList[counter] );

                    if (audioPermission == null)
                    {
                        // One unknown user aborts the whole batch. Rows set earlier in the loop
                        // keep their new value in memory.
                        throw new RowDoesNotExistException( Resources.UserDoesntExist );
                    }

                    if (audioPermission.RowVersion != permissionRVList[counter])
                    {
                        throw new ConcurrencyException();
                    }

                    // This assignment is made on a wired object, so the PermissionUpdate handlers
                    // can react to the new value.
                    audioPermission.Permission = permission;
                }
                // Called once, after every row has passed both checks, so the batch is saved
                // together.
                this.Update();

                return permissions;
            }

            return null;
        }

        /// <summary>
        /// Group rows for the groups that apply to this user on this voice service. Both ids must
        /// be positive or the result is null. This is the input to the effective-permission checks.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<VoiceServiceGroupPermission> ListGroupPermissionsByUserVoiceService( Int32 userId, Int32 voiceServiceId )
        {
            if (userId > 0 && voiceServiceId > 0)
            {
                ReadOnlyCollection<VoiceServiceGroupPermission> permissions = this.PermissionsDA.ListGroupPermissionsByUserVoiceService( userId, voiceServiceId, Domains.VoiceService.LoadVoiceService( voiceServiceId ).Mode );

                foreach (VoiceServiceGroupPermission permission in permissions)
                {
                    WireUpVoiceServicePermission( permission );
                }

                return permissions;
            }

            return null;
        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<VoiceServiceGroupPermission> ListGroupPermissionsByVoiceService( int voiceServiceId )
        {
            if (voiceServiceId > 0)
            {
                ReadOnlyCollection<VoiceServiceGroupPermission> permissions = this.PermissionsDA.ListGroupPermissionsByVoiceService( voiceServiceId, Domains.VoiceService.LoadVoiceService(voiceServiceId).Mode );

                foreach (VoiceServiceGroupPermission permission in permissions)
                {
                    WireUpVoiceServicePermission(permission);
                }

                return permissions;
            }

            return null;
        }

        /// <summary>
        /// Same batch pattern as the user update, but keyed by group id. A missing group raises
        /// UserGroupDoesntExist.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public ReadOnlyCollection<VoiceServiceGroupPermission> UpdateGroupPermissionsForVoiceService
            ( 
            int voiceServiceId, 
            eVoiceServicePermission permission, 
            ReadOnlyCollection<int> groupIdList, 
            ReadOnlyCollection<string> permissionRVList 
            )
        {
            if (voiceServiceId > 0)
            {
                ReadOnlyCollection<VoiceServiceGroupPermission> permissions;

                permissions = this.ListGroupPermissionsByVoiceService( voiceServiceId );
                
                Domains.UserGroup.ListAllGroupMembers();    // We need to assign rights for these users.

                for (Int32 i = 0; i < groupIdList.Count; i++ )
                {
                    // Matched on Id, which holds the group id in these rows.
                    VoiceServicePermission audioPermission = FindGroupPermission( permissions, groupIdList[ i ] );

                    if (audioPermission == null)
                    {
                        throw new RowDoesNotExistException( Resources.UserGroupDoesntExist );
                    }

                    if (audioPermission.RowVersion != permissionRVList[ i ])
                    {
                        throw new ConcurrencyException();
                    }

                    audioPermission.Permission = permission;
                }
                this.Update();

                return permissions;
            }

            return null;
        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<GroupVoiceServicePermission> ListVoiceServicePermissionsByGroup( int groupId )
        {
            if (groupId > 0)
            {
                ReadOnlyCollection<GroupVoiceServicePermission> permissions = PermissionsDA.ListVoiceServicePermissionsByGroup( groupId );

                foreach (GroupVoiceServicePermission permission in permissions)
                {
                    WireUpVoiceServicePermission(permission);
                }

                return permissions;
            }

            return null;
        }

        /// <summary>
        /// Batch update of one group across several voice services. It has no id guard: a
        /// non-positive groupId gives a null list, and only an empty voiceServiceIdList avoids
        /// reading that list.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public ReadOnlyCollection<GroupVoiceServicePermission> UpdateVoiceServicePermissionsForGroup
            ( 
              Int32 groupId, 
              eVoiceServicePermission permission, 
              ReadOnlyCollection<Int32> voiceServiceIdList, 
              ReadOnlyCollection<String> permissionRVList 
            )
        {
            ReadOnlyCollection<GroupVoiceServicePermission> permissions;

            permissions = this.ListVoiceServicePermissionsByGroup( groupId );

            Domains.UserGroup.ListAllGroupMembers();    // We're going to need to assign rights to these users.

            for (Int32 i = 0; i < voiceServiceIdList.Count; i++ )
            {
                // Rows here all belong to one group, so the match is on VoiceServiceId rather than
                // Id.
                VoiceServicePermission audioPermission = FindVoiceServicePermission( permissions, voiceServiceIdList[ i ] );

                if (audioPermission == null)
                {
                    throw new RowDoesNotExistException( Resources.VoiceServiceDoesntExist );
                }

                if (audioPermission.RowVersion != permissionRVList[ i ])
                {
                    throw new ConcurrencyException();
                }

                audioPermission.Permission = permission;
            }
            this.Update();

            return permissions;
        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<UserVoiceServicePermission> ListVoiceServicePermissionsByUser( int userId )
        {
            if (userId > 0)
            {
                ReadOnlyCollection<UserVoiceServicePermission> permissions = PermissionsDA.ListVoiceServicePermissionsByUser( userId );

                foreach (UserVoiceServicePermission permission in permissions)
                {
                    WireUpVoiceServicePermission(permission);
                }

                return permissions;
            }

            return null;
        }

        [DataObjectMethod(DataObjectMethodType.Update)]
        public ReadOnlyCollection<UserVoiceServicePermission> UpdateVoiceServicePermissionsForUser
            ( 
              Int32 userId, 
              eVoiceServicePermission permission, 
              ReadOnlyCollection<Int32> voiceServiceIdList, 
              ReadOnlyCollection<String> permissionRVList 
            )
        {
            ReadOnlyCollection<UserVoiceServicePermission> permissions;

            permissions = this.ListVoiceServicePermissionsByUser( userId );

            // A null list arises only from a non-positive userId. Here it becomes an exception
            // instead of a null return.
            if (permissions == null)
            {
                throw new BadLogicException( "We have an empty list for user voice services when trying to update permissions." );
            }

            // Membership is loaded only when the user is being switched to UseGroup.
            if (permission == eVoiceServicePermission.UseGroup)
            {
                Domains.UserGroup.ListUserMembers( userId );    // We're going to need to assign rights to these users.
            }

            for (Int32 i = 0; i < voiceServiceIdList.Count; i++ )
            {
                VoiceServicePermission audioPermission = FindVoiceServicePermission( permissions, voiceServiceIdList[ i ] );

                if (audioPermission == null)
                {
                    throw new RowDoesNotExistException( Resources.VoiceServiceDoesntExist );
                }

                if (audioPermission.RowVersion != permissionRVList[ i ])
                {
                    throw new ConcurrencyException();
                }

                audioPermission.Permission = permission;
            }
            this.Update();

            return permissions;
        }

        /// <summary>
        /// Returns the user's own setting unless it is UseGroup. In that case it returns the best
        /// of the user's group permissions, or Deny if none apply.
        /// </summary>
        public eVoiceServicePermission CheckVoiceServicePermissionForUser( Int32 theVSId, Int32 theUserId )
        {
            eVoiceServicePermission permission = this.FindUserPermissionForVoiceService( theVSId, theUserId );

            if (permission == eVoiceServicePermission.UseGroup)
            {
                Domains.UserGroup.ListUserMembers( theUserId );    // Need to see if this user is in a group that has rights or not.
                ReadOnlyCollection<VoiceServiceGroupPermission> groupPermissions = this.ListGroupPermissionsByUserVoiceService( theUserId, theVSId );
                return FindBestVoiceServiceGroupPermission( groupPermissions );
            }
            else
            {
                return permission;
            }
        }

        /// <summary>
        /// Same as the two-argument check, except that rows from theGroupIdToIgnore are left out.
        /// The result shows what the user would have if that group's grant did not count.
        /// </summary>
        public eVoiceServicePermission CheckVoiceServicePermissionForUser( Int32 theVSId, Int32 theUserId, Int32 theGroupIdToIgnore )
        {
            eVoiceServicePermission permission = this.FindUserPermissionForVoiceService( theVSId, theUserId );

            if (permission == eVoiceServicePermission.UseGroup)
            {
                Domains.UserGroup.ListUserMembers( theUserId );    // Need to see if this user is in a group that has rights or not.
                ReadOnlyCollection<VoiceServiceGroupPermission> groupPermissions = this.ListGroupPermissionsByUserVoiceService( theUserId, theVSId );
                return FindBestVoiceServiceGroupPermission( groupPermissions, theGroupIdToIgnore );
            }
            else
            {
                return permission;
            }
        }

        /// <summary>
        /// Starts at Deny and keeps the largest enum value, so an empty collection yields Deny.
        /// Larger numeric values count as stronger rights. For example, rows [Deny, X] with X above
        /// Deny return X.
        /// </summary>
        private eVoiceServicePermission FindBestVoiceServiceGroupPermission( ReadOnlyCollection<VoiceServiceGroupPermission> thePermissions )
        {
            eVoiceServicePermission permission = eVoiceServicePermission.Deny;
            foreach (VoiceServiceGroupPermission theBasePermission in thePermissions)
            {
                if (theBasePermission.Permission > permission)
                {
                    permission = theBasePermission.Permission;
                }
            }
            return permission;
        }

        /// <summary>
        /// Rows are skipped by GroupID. For example, with groups 3 and 7 and 7 ignored, only group
        /// 3's value can raise the result above Deny.
        /// </summary>
        private eVoiceServicePermission FindBestVoiceServiceGroupPermission( ReadOnlyCollection<VoiceServiceGroupPermission> thePermissions, Int32 theGroupIdToIgnore )
        {
            eVoiceServicePermission permission = eVoiceServicePermission.Deny;
            foreach (VoiceServiceGroupPermission theBasePermission in thePermissions)
            {
                if ((theBasePermission.GroupID != theGroupIdToIgnore) && (theBasePermission.Permission > permission))
                {
                    permission = theBasePermission.Permission;
                }
            }
            return permission;
        }


        /// <summary>
        /// Both lookups pass straight to the data layer. Note the opposite order of the id
        /// arguments in the two.
        /// </summary>
        public eVoiceServicePermission FindUserPermissionForVoiceService(Int32 voiceServiceId, Int32 userId)
        {
            return this.PermissionsDA.FindUserPermissionForVoiceService(voiceServiceId, userId);
        }

        public eVoiceServicePermission FindVoiceServicePermissionForUser(Int32 userId, Int32 voiceServiceId)
        {
            return this.PermissionsDA.FindVoiceServicePermissionForUser(userId, voiceServiceId);
        }

        /// <summary>
        /// Linear scan that returns the first match. Null means no row, and callers turn that into
        /// RowDoesNotExistException.
        /// </summary>
        private VoiceServicePermission FindUserPermission(ReadOnlyCollection<VoiceServiceUserPermission> permissionsList, Int32 userId)
        {
            foreach (VoiceServicePermission audioPermission in permissionsList)
            {
                if (audioPermission.Id == userId)
                {
                    return audioPermission;
                }
            }

            return null;
        }

        private VoiceServicePermission FindGroupPermission(ReadOnlyCollection<VoiceServiceGroupPermission> permissionsList, Int32 groupId)
        {
            foreach (VoiceServicePermission audioPermission in permissionsList)
            {
                if (audioPermission.Id == groupId)
                {
                    return audioPermission;
                }
            }

            return null;
        }

        /// <summary>
        /// The two overloads differ only by list type. Both match on VoiceServiceId.
        /// </summary>
        private VoiceServicePermission FindVoiceServicePermission(ReadOnlyCollection<UserVoiceServicePermission> permissionsList, Int32 voiceServiceId)
        {
            foreach (VoiceServicePermission audioPermission in permissionsList)
            {
                if (audioPermission.VoiceServiceId == voiceServiceId)
                {
                    return audioPermission;
                }
            }

            return null;
        }

        private VoiceServicePermission FindVoiceServicePermission(ReadOnlyCollection<GroupVoiceServicePermission> permissionsList, Int32 voiceServiceId)
        {
            foreach (VoiceServicePermission audioPermission in permissionsList)
            {
                if (audioPermission.VoiceServiceId == voiceServiceId)
                {
                    return audioPermission;
                }
            }

            return null;
        }

        /// <summary>
        /// First PermissionUpdate handler. For any value other than Deny, it loads the
        /// user-voice-service record for one user, or for every user in the group. e.Id is a user
        /// id or a group id depending on the sender's type. Senders that are not
        /// VoiceServicePermission are ignored. Any other permission subtype throws.
        /// </summary>
        private void AddDefaultSettingsEventHandler( object sender, PermissionUpdateEventArgs e )
        {
            if (e.Value != eVoiceServicePermission.Deny && sender is VoiceServicePermission)
            {
                if (sender is UserVoiceServicePermission || sender is VoiceServiceUserPermission)
                {
                    Domains.User.LoadUserVoiceService(e.Id, e.VoiceServiceId);
                }
                else
                    if (sender is GroupVoiceServicePermission || sender is VoiceServiceGroupPermission)
                {
                    foreach (Velrarix.CMS.BusinessModel.User user in Domains.User.ListUsersByGroup( e.Id ))
                    {
                        Domains.User.LoadUserVoiceService(user.Id, e.VoiceServiceId);
                    }
                }
                else
                {
                    throw new Velrarix.CMS.Common.Exceptions.BadLogicException( $"Unexpected permission type of {sender.GetType().ToString()}" );
                }
            }
        }

        /// <summary>
        /// Second handler, run after AddDefaultSettingsEventHandler because it is attached later.
        /// User senders pass the sender's current Permission to CheckPermissionAndAssign. Group
        /// senders assign channels for the group's members.
        /// </summary>
        private void AssignChannelForNewPermissionEventHandler( object sender, PermissionUpdateEventArgs e )
        {
            VoiceServicePermission audioPermission = sender as VoiceServicePermission;

            if (audioPermission != null)
            {
                var User = Domains.User;
                
                if (sender is UserVoiceServicePermission)
                {
                    User.CheckPermissionAndAssign( e.Id, e.VoiceServiceId, audioPermission.Permission );
                }
                else
                if (sender is VoiceServiceUserPermission)
                {
                    User.CheckPermissionAndAssign( e.Id, e.VoiceServiceId, audioPermission.Permission );
                }
                else
                if (sender is GroupVoiceServicePermission)
                {
                    User.AssignUserChannelForGroupMembers( e.Id, e.VoiceServiceId );
                }
                else
                if (sender is VoiceServiceGroupPermission)
                {
                    User.AssignUserChannelForGroupMembers( e.Id, e.VoiceServiceId );
                }
                else
                {
                    throw new Velrarix.CMS.Common.Exceptions.BadLogicException( $"Unexpected permission type of {sender.GetType().ToString()}" );
                }
            }
        }

        /// <summary>
        /// Fills the data layer's request from the UserGroup domain.
        /// </summary>
        private void LoadGroupForPermissions(object sender, GroupMembershipEventArgs e)
        {
            Domains.UserGroup.GetGroups(e);
        }

        /// <summary>
        /// Appends every user to e.Users and leaves any entries already there.
        /// </summary>
        private void LoadUsers(object sender, UsersEventArgs e)
        {
            foreach (Velrarix.CMS.BusinessModel.User user in Domains.User.ListUsers())
            {
                e.Users.Add(user);
            }
        }

        /// <summary>
        /// Each call adds another subscription, so wiring the same object twice makes every handler
        /// run twice.
        /// </summary>
        private void WireUpVoiceServicePermission( IPermissionUpdater permission )
        {
            permission.PermissionUpdate += new EventHandler<PermissionUpdateEventArgs>(AddDefaultSettingsEventHandler);
            permission.PermissionUpdate += new EventHandler<PermissionUpdateEventArgs>(AssignChannelForNewPermissionEventHandler);

            Domains.HootTalkRights.WireUpPermissionUpdate( permission );
            Domains.ICSFileBuilder.WireUpPermissionUpdate( permission );
        }

        /// <summary>
        /// Saves only when the data-access object exists, meaning something was loaded or changed
        /// through it.
        /// </summary>
        public override void Update(DbTransaction transaction)
        {
            if (this._permissionsDA != null)
            {
                this._permissionsDA.Update(transaction);                
            }
        }

        public override void UpdatePreTransaction()
        {
            if (this._permissionsDA != null)
            {
                this._permissionsDA.UpdatePreTransaction();
            }
        }

        /// <summary>
        /// Unlike Update, this goes through the property, so it creates the data-access object and
        /// hooks its events if needed.
        /// </summary>
        public override void AddToTransaction(DbTransaction transaction)
        {
            this.PermissionsDA.AddToTransaction(transaction);
        }

    }
}
