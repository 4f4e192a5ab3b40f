using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Collections.ObjectModel;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.DataAccess.CloudBase
{
    /// <summary>
    /// Data access for user and group permissions on cloud base collections; create, update and
    /// delete only stage changes on the context and never save them.
    /// </summary>
    public class CollectionsPermissionsDataAccess : DataAccessDomain<UserCloudBaseCollectionPermission>
    {
        public CollectionsPermissionsDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public CollectionsPermissionsDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory) { }

        /// <summary>
        /// Checks if a user has permission based on his groups and the permission id on a device request
        /// </summary>
        /// <param name="userId">The user id</param>
        /// <param name="deviceId">The device ID</param>
        /// <param name="allowPermission">The id of the allow permission</param>
        /// <param name="denyPermission">The id of the deny permission</param>
        public bool UserHasPermissionByUserAndDevice(int userId, int deviceId, int allowPermission, int denyPermission)
        {
            try
            {
                // A device with no server collection, or no device at all, yields 0 here, which is
                // why 0 means "no collection".
                var collectionId = DbContext.NgenDeskstationDevice.Where(d => d.DeskstationDeviceId == deviceId).AsNoTracking().Select(d=>d.CloudBaseServer.CloudBaseCollectionId).FirstOrDefault();
                // Collection id 0 is treated as "not found", so such a device always denies.
                if (collectionId == 0) return false;
                // A direct user row takes precedence over every group row for the same collection.
                var userPermission = DbContext.UserCloudBaseCollectionPermission.Where(p => p.CloudBaseCollectionId == collectionId && p.UserId == userId).AsNoTracking().FirstOrDefault();
                if (userPermission != null)
                {
                    // direct user permission
                    if (userPermission.Permission == denyPermission) return false;
                    // A user row holding any other permission value falls through and returns
                    // false without consulting groups.
                    if (userPermission.Permission == allowPermission) return true;
                }
                else
                {
                    // group permission check
                    var groupPermissions = (from permission in DbContext.GroupCloudBaseCollectionPermission.Where(p =>
                                          p.CloudBaseCollectionId == collectionId)
                            join groupmembers in DbContext.GroupMembers.Where(gm => gm.UserId == userId) on
                                          permission.GroupId equals groupmembers.GroupId
                            select new { perm = permission.Permission, groupId = groupmembers.GroupId }).Distinct().AsNoTracking().ToList();
                    if (groupPermissions.Any(g => g.perm == denyPermission)) return false;
                    return groupPermissions.Any(g => g.perm == allowPermission);
                }
            }
            catch (SqlException e)
            {
                // When the handler returns rather than throws, the method falls through to the
                // final false.
                HandleSqlException(e);
            }

            // Reached for a user row that matched neither id, and after a handled SQL error.
            return false;
        }

        #region Service Overrides

        /// <summary>
        /// Exposes the whole user permission set unfiltered; callers compose further filters on it.
        /// </summary>
        public override IQueryable<UserCloudBaseCollectionPermission> ListDataEntities()
        {
            return DbContext.UserCloudBaseCollectionPermission;
        }

        #endregion

        #region Private User Permission Methods

        /// <summary>
        /// Returns null when no row matches or a handled SQL error occurs; pass withTracking true
        /// when the caller will modify or remove the row.
        /// </summary>
        private UserCloudBaseCollectionPermission LoadUserPermission(int userId, int collectionId, bool withTracking = false)
        {
            try
            {
                var query =
                    DbContext.UserCloudBaseCollectionPermission.Where(
                        p => p.UserId == userId && p.CloudBaseCollectionId == collectionId);

                // Tracking is needed so later property changes or Remove calls reach SaveChanges.
                return (withTracking ? query.AsTracking() : query.AsNoTracking()).FirstOrDefault();
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }
            return null;
        }

        #endregion

        #region User Permission Methods

        /// <summary>
        /// Lists the permissions for a collection and the permission of some users on that collection
        /// </summary>
        /// <param name="collectionId">the collection id</param>
        /// <param name="userIds">the user ids to consider</param>
        /// <returns>a list of permissions</returns>
        public ReadOnlyCollection<UserCloudBaseCollectionPermission> ListUserPermissionsByCollectionAndUsers(int collectionId, ReadOnlyCollection<int> userIds)
        {
            try
            {
                // The id list is translated into an IN clause; an empty list returns an empty
                // collection.
                return (from permission in DbContext.UserCloudBaseCollectionPermission.Where(p => userIds.Contains(p.UserId) && p.CloudBaseCollectionId == collectionId).AsNoTracking() select permission).ToList().AsReadOnly();
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }
            // Null, not an empty list, is returned after a handled SQL error.
            return null;
        }

        /// <summary>
        /// Lists the permissons a user has on a list of collections
        /// </summary>
        /// <param name="userId">The user</param>
        /// <param name="collectionIds">The collection ids</param>
        /// <returns>a list of permissions</returns>
        public ReadOnlyCollection<UserCloudBaseCollectionPermission> ListCloudBaseCollectionPermissionsByUserAndCollections(int userId
            , ReadOnlyCollection<int> collectionIds)
        {
            try
            {
                // Only rows for this user among the given collections are returned; collections
                // without a row are absent from the result.
                return
                 (from permission in DbContext.UserCloudBaseCollectionPermission.Where(p => collectionIds.Contains(p.CloudBaseCollectionId) && p.UserId == userId).AsNoTracking() select permission)
                        .ToList().AsReadOnly();
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }
            return null;
        }

        /// <summary>
        /// Creates a collection permission
        /// </summary>
        /// <param name="userId">The user id</param>
        /// <param name="collectionId">The collection id</param>
        /// <param name="permission">The permission id, the id of the realm the user should have on the collection
        /// Check CloudBaseCollectionPermissions class to see the actual values
        /// </param>
        public UserCloudBaseCollectionPermission CreateUserPermission(int userId, int collectionId, int permission)
        {
            // No duplicate check is made here; a second create for the same user and collection
            // adds another pending row.
            var newEntry = new UserCloudBaseCollectionPermission { CloudBaseCollectionId = collectionId, UserId = userId, Permission = permission};
            // The row is only added to the context; it reaches the database when the caller saves.
            DbContext.Add(newEntry);
            return newEntry;
        }

        /// <summary>
        /// updates a collection permission
        /// </summary>
        /// <param name="userId">The user id</param>
        /// <param name="collectionId">The collection id</param>
        /// <param name="permission">The permission id, the id of the realm the user should have on the collection
        /// Check CloudBaseCollectionPermissions class to see the actual values
        /// </param>
        /// <returns>The updated tracked entity</returns>
        public UserCloudBaseCollectionPermission UpdateUserPermission(int userId, int collectionId, int permission)
        {
            // Tracking is required so the permission change below is picked up on save.
            var permissionEntity = LoadUserPermission(userId, collectionId, true);
            // A missing row raises rather than creating one.
            if (permissionEntity == null) throw new RowDoesNotExistException(Resources.UserCloudBaseCollectionPermissionDoesntExist);

            permissionEntity.Permission = permission;
            return permissionEntity;
        }

        /// <summary>
        /// Deletes a collection permission
        /// </summary>
        /// <param name="userId">The user id</param>
        /// <param name="collectionId">the collection id</param>
        public void DeleteUserPermission(int userId, int collectionId)
        {
            // A missing row yields null here and is passed straight to Remove.
            var permissionEntity = LoadUserPermission(userId, collectionId, true);
            DbContext.UserCloudBaseCollectionPermission.Remove(permissionEntity);
        }

        #endregion

        #region Load Group Permission Methods

        /// <summary>
        /// Returns null when no row matches or a handled SQL error occurs; use withTracking true
        /// before removing the result.
        /// </summary>
        public GroupCloudBaseCollectionPermission LoadGroupPermission(int groupId, int collectionId, bool withTracking = false)
        {
            try
            {
                var query =
                    DbContext.GroupCloudBaseCollectionPermission.Where(
                        p => p.GroupId == groupId && p.CloudBaseCollectionId == collectionId);

                return (withTracking ? query.AsTracking() : query.AsNoTracking()).FirstOrDefault();
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }
            return null;
        }

        #endregion

        #region Group Permission Methods

        /// <summary>
        /// Lists the permissions for a collection and the permission of some groups on that collection
        /// </summary>
        /// <param name="collectionId">the collection id</param>
        /// <param name="groupIds">the group ids to consider</param>
        /// <returns>a list of permissions</returns>
        public ReadOnlyCollection<GroupCloudBaseCollectionPermission> ListGroupPermissionsByCollectionAndGroups(int collectionId, ReadOnlyCollection<int> groupIds)
        {
            try
            {
                // Groups without a row on the collection are absent from the result, and null is
                // returned after a handled SQL error.
                return (from permission in DbContext.GroupCloudBaseCollectionPermission.Where(p => groupIds.Contains(p.GroupId) && p.CloudBaseCollectionId == collectionId).AsNoTracking() select permission).ToList().AsReadOnly();
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }
            return null;
        }

        /// <summary>
        /// Lists the collection permissions a group has on a list of collections
        /// </summary>
        /// <param name="groupId">The group id</param>
        /// <param name="collectionIds">the collection ids</param>
        /// <returns>the permissions</returns>
        public ReadOnlyCollection<GroupCloudBaseCollectionPermission> ListCloudBaseCollectionPermissionsByGroupAndCollections(int groupId, ReadOnlyCollection<int> collectionIds)
        {
            try
            {
                return (from permission in DbContext.GroupCloudBaseCollectionPermission.Where(p => collectionIds.Contains(p.CloudBaseCollectionId) && p.GroupId == groupId).AsNoTracking() select permission).ToList().AsReadOnly();
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }
            return null;
        }


        /// <summary>
        /// Creates a group - collection permission
        /// </summary>
        /// <param name="groupId">the group id</param>
        /// <param name="collectionId">the collection id</param>
        /// <param name="permission">The permission id, the id of the realm the
        ///  group should have on the collection
        /// Check CloudBaseCollectionPermissions class to see the actual values
        /// </param>
        public GroupCloudBaseCollectionPermission CreateGroupPermission(int groupId,
            int collectionId, int permission)
        {
            // Only added to the context, not saved; no duplicate check is made.
            var newEntry = new GroupCloudBaseCollectionPermission { CloudBaseCollectionId = collectionId, GroupId = groupId, Permission = permission};
            DbContext.Add(newEntry);
            return newEntry;
        }

        /// <summary>
        /// Deletes a group - collection permission
        /// </summary>
        /// <param name="groupId">the group id</param>
        /// <param name="collectionId">the collection id</param>
        public void DeleteGroupPermission(int groupId, int collectionId)
        {
            // Loaded with tracking so the Remove below acts on a context-tracked instance.
            var permissionEntity = LoadGroupPermission(groupId, collectionId, true);
            DbContext.GroupCloudBaseCollectionPermission.Remove(permissionEntity);
        }

        #endregion
    }
}
