/*
 * Keeps the permission records that link users and groups to collections, in batches keyed either
 * by one collection or by one user or group. Each public batch method first checks that ids and
 * row versions pair up by index. It then fetches all existing records for the batch in one query,
 * matches each id to its record, and hands the pair to a private helper that deletes, updates or
 * creates through the data access object. Nothing is persisted until Update runs once at the end,
 * so a ConcurrencyException on any item stops the batch before any save.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.CloudBase;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.CloudBase;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.BusinessProcess.CloudBase
{
    public class CloudBaseCollectionPermissionsDomain : BusinessProcessEntityFrameworkUpdater
    {
        internal CloudBaseCollectionPermissionsDomain(BusinessProcessHandler handler) : base(handler)
        {
            // Stores the data access object in the inherited field. The CollectionsPermissionsDA
            // property below casts it back, and the Update calls in this class persist what these
            // data access calls change.
            _dataAccess = new CollectionsPermissionsDataAccess(Connection);    
        }

        public bool UserHasPermissionByUserAndDevice(int userId, int deviceId)
        {
            // Passes the numeric values of Allow and UseGroup along with the ids. The query
            // decides how they count, and its result is returned unchanged.
            return CollectionsPermissionsDA.UserHasPermissionByUserAndDevice(userId, deviceId, (int)eCloudBaseCollectionUserPermission.Allow, (int)eCloudBaseCollectionUserPermission.UseGroup);
        }

        public void UpdateUserPermissionsForCollection(int collectionId, eCloudBaseCollectionUserPermission permission, ReadOnlyCollection<int> userIds, ReadOnlyCollection<string> rowVersions)
        {
            // Ids and row versions are paired by position, so userIds[i] is checked against
            // rowVersions[i]. Unequal counts would pair the wrong values or index past the end.
            if(userIds.Count != rowVersions.Count)
                throw new BadLogicException("The number of user ids does not match the number of row versions.");

            // One lookup serves the whole batch instead of one query per user.
            ReadOnlyCollection<UserCloudBaseCollectionPermission> collectionUserPermissions = CollectionsPermissionsDA.ListUserPermissionsByCollectionAndUsers(collectionId, userIds);

            for (int i = 0; i < userIds.Count; i++)
            {
                int userId = userIds[i];
                string rowVersion = rowVersions[i];
                // This is null when the user has no record for this collection, which sends the
                // helper down its create or no-op path.
                UserCloudBaseCollectionPermission collectionUserPermission = collectionUserPermissions.Where(p => p.UserId == userId).FirstOrDefault();

                UpdateUserPermission(collectionId, permission, userId, rowVersion, collectionUserPermission);
            }
            // An empty batch makes no data access calls, so the save is skipped.
            if (userIds.Count > 0)
            {
                Update();
            }
        }

        public void UpdateCollectionPermissionsForUser(int userId, eCloudBaseCollectionUserPermission permission, ReadOnlyCollection<int> collectionIds, ReadOnlyCollection<string> rowVersions)
        {
            if (collectionIds.Count != rowVersions.Count)
                throw new BadLogicException("The number of collection ids does not match the number of row versions.");

            // This has the same shape as UpdateUserPermissionsForCollection with the roles
            // swapped: one user and many collections, with records matched by
            // CloudBaseCollectionId.
            var userPermissions = CollectionsPermissionsDA.ListCloudBaseCollectionPermissionsByUserAndCollections(userId, collectionIds);

            for (int i = 0; i < collectionIds.Count; i++)
            {
                int collectionId = collectionIds[i];
                string rowVersion = rowVersions[i];
                UserCloudBaseCollectionPermission userPermission = userPermissions.Where(p => p.CloudBaseCollectionId == collectionId).FirstOrDefault();

                UpdateUserPermission(collectionId, permission, userId, rowVersion, userPermission);
            }
            if (collectionIds.Count > 0)
            {
                Update();
            }
        }

        /// <summary>
        /// UseGroup means no user-specific record: an existing one is deleted, and a missing one is
        /// left missing. Any other value overwrites an existing record or creates a new one. The
        /// row version is compared only when a record exists and is ignored for a new one. For
        /// example, a record whose Rv converts to a string different from the caller's rowVersion
        /// throws before anything changes for that user.
        /// </summary>
        private void UpdateUserPermission(int collectionId, eCloudBaseCollectionUserPermission permission, int userId, string rowVersion, UserCloudBaseCollectionPermission existingPermission)
        {
            if (permission == eCloudBaseCollectionUserPermission.UseGroup)
            {
                if (existingPermission != null)
                {
                    // Rv is converted to the same string form the caller received, so the check is
                    // plain string equality.
                    if (BaseObject.ConvertRowVersionToString(existingPermission.Rv) != rowVersion)
                    {
                        throw new ConcurrencyException();
                    }
                    CollectionsPermissionsDA.DeleteUserPermission(userId, collectionId);
                }
            }
            else if (existingPermission != null)
            {
                if (BaseObject.ConvertRowVersionToString(existingPermission.Rv) != rowVersion)
                {
                    throw new ConcurrencyException();
                }
                CollectionsPermissionsDA.UpdateUserPermission(userId, collectionId, (int)permission);
            }
            else
            {
                CollectionsPermissionsDA.CreateUserPermission(userId, collectionId, (int)permission);
            }
        }

        /// <summary>
        /// This is the group version of the user batch: the same count check, one lookup for the
        /// batch, a helper call per group, and a single Update when the list is non-empty.
        /// </summary>
        public void UpdateGroupPermissionsForCollection(int collectionId, eCloudBaseCollectionGroupPermission permission, ReadOnlyCollection<int> groupIds, ReadOnlyCollection<string> rowVersions)
        {
            if (groupIds.Count != rowVersions.Count)
                throw new BadLogicException("The number of group ids does not match the number of row versions.");

            var collectionGroupPermissions = CollectionsPermissionsDA.ListGroupPermissionsByCollectionAndGroups(collectionId, groupIds);

            for (int i = 0; i < groupIds.Count; i++)
            {
                int groupId = groupIds[i];
                string rowVersion = rowVersions[i];
                // This is null when the group has no record for this collection.
                GroupCloudBaseCollectionPermission collectionGroupPermission = collectionGroupPermissions.Where(p => p.GroupId == groupId).FirstOrDefault();

                UpdateGroupPermission(collectionId, permission, groupId, rowVersion, collectionGroupPermission);
            }
            if (groupIds.Count > 0)
            {
                Update();
            }
        }

        public void UpdateCollectionPermissionsForGroup(int groupId, eCloudBaseCollectionGroupPermission permission, ReadOnlyCollection<int> collectionIds, ReadOnlyCollection<string> rowVersions)
        {
            if (collectionIds.Count != rowVersions.Count)
                throw new BadLogicException("The number of collection ids does not match the number of row versions.");

            // One group and many collections are handled here; records are matched by
            // CloudBaseCollectionId.
            var groupPermissions = CollectionsPermissionsDA.ListCloudBaseCollectionPermissionsByGroupAndCollections(groupId, collectionIds);

            for (int i = 0; i < collectionIds.Count; i++)
            {
                int collectionId = collectionIds[i];
                string rowVersion = rowVersions[i];
                GroupCloudBaseCollectionPermission cloudbaseCollectionPermission = groupPermissions.Where(p => p.CloudBaseCollectionId == collectionId).FirstOrDefault();

                UpdateGroupPermission(collectionId, permission, groupId, rowVersion, cloudbaseCollectionPermission);
            }
            if (collectionIds.Count > 0)
            {
                Update();
            }
        }

        /// <summary>
        /// Deny deletes an existing record after a row-version check. Any other value creates a
        /// record only when none exists; an existing record is left unchanged.
        /// </summary>
        private void UpdateGroupPermission(int collectionId, eCloudBaseCollectionGroupPermission permission, int groupId, string rowVersion, GroupCloudBaseCollectionPermission existingPermission)
        {
            if (permission == eCloudBaseCollectionGroupPermission.Deny)
            {
                if (existingPermission != null)
                {
                    if (BaseObject.ConvertRowVersionToString(existingPermission.Rv) != rowVersion)
                    {
                        throw new ConcurrencyException();
                    }
                    CollectionsPermissionsDA.DeleteGroupPermission(groupId, collectionId);
                }
            }
            else if (existingPermission == null)
            {
                // The caller's rowVersion is not consulted when a record is created.
                CollectionsPermissionsDA.CreateGroupPermission(groupId, collectionId, (int)permission);
            }
        }

        #region Private Properties

        /// <summary>
        /// The as cast yields null if the inherited field held another type; the constructor here
        /// sets a CollectionsPermissionsDataAccess.
        /// </summary>
        private CollectionsPermissionsDataAccess CollectionsPermissionsDA
        {
            get { return _dataAccess as CollectionsPermissionsDataAccess; }
        }

        #endregion
    }
}
