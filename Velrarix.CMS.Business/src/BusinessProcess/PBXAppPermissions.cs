/*
 * Reads and changes the permission rows that tie PBX appearances to users and groups, and resolves
 * a user's effective access to an appearance. A data-access object created in the constructor
 * loads the rows, and each loaded row gets this class's update handler attached. The Update
 * methods check row versions, set a new Permission on the matching rows and call the inherited
 * Update(), whose transaction steps the overrides at the end pass on to the data-access object.
 * When a row raises its update event, the handlers check the appearance type, notify the file
 * builders and remove directory key entries for users who have lost access. A user's own Allow or
 * Deny decides access directly; UseGroup defers to the user's groups, where any allowing group
 * grants access and otherwise access is denied.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.Common;

using BusinessDataAccess = Velrarix.CMS.Business.DataAccess;

using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
  [DataObject]
  public class PBXAppPermissions : BusinessProcessUpdater
  {

    /// <summary>
    /// All loading, lookups and transaction work go through this one data-access object, so the
    /// rows it returns are the ones later persisted by Update.
    /// </summary>
    BusinessDataAccess.PBXAppPermissions _permissionsDA;
    BusinessDataAccess.PBXAppPermissions PermissionsDA { get { return _permissionsDA; } }

    internal PBXAppPermissions(BusinessProcessHandler handler)
      : base(handler)
    {
      // The data-access object is bound to the connection supplied by the base class, so it works
      // on the same connection as the rest of the handler.
      _permissionsDA = Handler.DataAccess.GetPBXAppPermissions(Connection);
    }

    #region User Permissions
    [DataObjectMethod(DataObjectMethodType.Select, false)]
    public ReadOnlyCollection<PBXAppearanceUserPermission> ListUserPermissionsByPBXApp(int thePBXAppId)
    {
      ReadOnlyCollection<PBXAppearanceUserPermission> userPermissions = null;

      // An id of zero or less returns null without querying, so callers must handle a null
      // collection.
      if (thePBXAppId > 0)
      {
        userPermissions = PermissionsDA.ListUserPermissionsByPBXApp(thePBXAppId);
        // Attaching the handler here means later changes to these rows run OnUserPermissionUpdate.
        WireUpUserPermissionUpdate(userPermissions);
      }

      return userPermissions;
    }

    [DataObjectMethod(DataObjectMethodType.Update, false)]
    public ReadOnlyCollection<PBXAppearanceUserPermission> UpdateUserPermissionsForPBXAppearance(int thePBXAppId, ePBXAppUserPermission thePermission, ReadOnlyCollection<int> theUserIdList, ReadOnlyCollection<string> permissionRVList)
    {
      // A non-positive appearance id returns null before any row is loaded or changed.
      if (thePBXAppId <= 0)
      {
        return null;
      }

      ReadOnlyCollection<PBXAppearanceUserPermission> permissionList = ListUserPermissionsByPBXApp(thePBXAppId);
      // theUserIdList and permissionRVList are matched by position, so permissionRVList needs at
      // least as many entries, with entry i holding the row version the caller last saw for user
      // i.
      for (int index = 0; index < theUserIdList.Count; ++index)
      {
        PBXAppearanceUserPermission permission = FindUserPermission(permissionList, theUserIdList[index]);
        if (permission == null)
        {
          throw new RowDoesNotExistException(Resources.UserDoesntExist);
        }
        // A row version that differs from the one the caller supplied means the row changed since
        // it was read, so the batch stops with ConcurrencyException before Update() is reached.
        if (permission.RowVersion != permissionRVList[index])
        {
          throw new ConcurrencyException();
        }
        permission.Permission = thePermission;
      }

      // Update() runs only after every listed user passed both checks.
      Update();

      return permissionList;
    }

    #endregion

    #region Group Permissions
    [DataObjectMethod(DataObjectMethodType.Select, false)]
    public ReadOnlyCollection<PBXAppearanceGroupPermission> ListGroupPermissionsByUserPBXApp(int theUserId, int thePBXAppId)
    {
      ReadOnlyCollection<PBXAppearanceGroupPermission> groupPermissions = null;

      // Both ids must be positive; otherwise the result is null.
      if (theUserId > 0 && thePBXAppId > 0)
      {
        groupPermissions = PermissionsDA.ListGroupPermissionsByUserPBXApp(theUserId, thePBXAppId);
        // Rows loaded here get OnGroupPermissionUpdate attached, including rows loaded only to
        // resolve permissions in FindBestPBXAppGroupPermission.
        WireUpGroupPermissionUpdateEvent(groupPermissions);
      }

      return groupPermissions;
    }

    [DataObjectMethod(DataObjectMethodType.Select, false)]
    public ReadOnlyCollection<PBXAppearanceGroupPermission> ListGroupPermissionsByPBXApp(int thePBXAppId)
    {
      ReadOnlyCollection<PBXAppearanceGroupPermission> groupPermissions = null;

      if (thePBXAppId > 0)
      {
        groupPermissions = PermissionsDA.ListGroupPermissionsByPBXApp(thePBXAppId);
        WireUpGroupPermissionUpdateEvent(groupPermissions);
      }

      return groupPermissions;
    }

    [DataObjectMethod(DataObjectMethodType.Update, false)]
    public ReadOnlyCollection<PBXAppearanceGroupPermission> UpdateGroupPermissionsForPBXApp(int thePBXAppId, ePBXAppGroupPermission thePermission, ReadOnlyCollection<int> theGroupIdList, ReadOnlyCollection<string> permissionRVList)
    {
      if (thePBXAppId <= 0)
      {
        return null;
      }

      // Loading the list also attaches the group update handler to each row, which is what makes
      // the change below trigger membership-wide processing.
      ReadOnlyCollection<PBXAppearanceGroupPermission> permissionList = ListGroupPermissionsByPBXApp(thePBXAppId);
      //cache group users
      Domains.UserGroup.ListAllGroupMembers();
      for (int index = 0; index < theGroupIdList.Count; ++index)
      {
        // Entries are matched by position: theGroupIdList[i] pairs with permissionRVList[i], and
        // an unknown group stops the batch with RowDoesNotExistException.
        PBXAppearanceGroupPermission permission = FindGroupPermission(permissionList, theGroupIdList[index]);
        if (permission == null)
        {
          throw new RowDoesNotExistException(Resources.UserGroupDoesntExist);
        }
        if (permission.RowVersion != permissionRVList[index])
        {
          throw new ConcurrencyException();
        }
        permission.Permission = thePermission;
      }

      Update();

      return permissionList;
    }

    [DataObjectMethod(DataObjectMethodType.Select, false)]
    public ReadOnlyCollection<GroupPBXAppearancePermission> ListPBXAppPermissionsByGroup(int theGroupId)
    {
      ReadOnlyCollection<GroupPBXAppearancePermission> permissionList = null;

      if (theGroupId > 0)
      {
        permissionList = PermissionsDA.ListPBXAppPermissionsByGroup(theGroupId);
        WireUpGroupPermissionUpdateEvent(permissionList);
      }

      return permissionList;
    }

    [DataObjectMethod(DataObjectMethodType.Update, false)]
    public ReadOnlyCollection<GroupPBXAppearancePermission> UpdatePBXAppearancePermissionsForGroup(int theGroupId,
      ePBXAppGroupPermission thePermission, ReadOnlyCollection<int> thePBXAppIdList, ReadOnlyCollection<string> permissionRVList)
    {
      // No id check is done here; ListPBXAppPermissionsByGroup handles a non-positive group id by
      // returning null.
      ReadOnlyCollection<GroupPBXAppearancePermission> updatedPermissionList = ListPBXAppPermissionsByGroup(theGroupId);

      //cache group users
      Domains.UserGroup.ListAllGroupMembers();
      for (int index = 0; index < thePBXAppIdList.Count; ++index)
      {
        // Each appearance id must already have a row for this group; matching is by position
        // against permissionRVList.
        GroupPBXAppearancePermission permission = FindPBXAppPermission(updatedPermissionList, thePBXAppIdList[index]);
        if (permission == null)
        {
          throw new RowDoesNotExistException(Resources.PBXAppearanceDoesntExist);
        }
        if (permission.RowVersion != permissionRVList[index])
        {
          throw new ConcurrencyException();
        }
        permission.Permission = thePermission;
      }

      Update();

      return updatedPermissionList;
    }

    [DataObjectMethod(DataObjectMethodType.Select, false)]
    public ReadOnlyCollection<UserPBXAppearancePermission> ListPBXAppPermissionsByUser(int theUserId)
    {
      ReadOnlyCollection<UserPBXAppearancePermission> permissionList = null;

      if (theUserId > 0)
      {
        // Rows are loaded per user across appearances; they raise the same user update event as
        // the per-appearance rows and use the same handler.
        permissionList = PermissionsDA.ListPBXAppPermissionsByUser(theUserId);
        WireUpUserPermissionUpdate(permissionList);
      }

      return permissionList;
    }

    [DataObjectMethod(DataObjectMethodType.Update, false)]
    public ReadOnlyCollection<UserPBXAppearancePermission> UpdatePBXAppPermissionsForUser(int theUserId,
      ePBXAppUserPermission thePermission, ReadOnlyCollection<int> thePBXAppIdList, ReadOnlyCollection<string> permissionRVList)
    {
      // This also attaches OnUserPermissionUpdate to every returned row.
      ReadOnlyCollection<UserPBXAppearancePermission> permissionsList = ListPBXAppPermissionsByUser(theUserId);

      // A null list here comes from a non-positive user id, which is reported as BadLogicException
      // instead of being returned.
      if (permissionsList == null)
      {
        throw new BadLogicException("Empty list for user PBX Appearances when trying to update permissions.");
      }

      //cache group list for permission group(s), if any
      if (thePermission == ePBXAppUserPermission.UseGroup)
      {
        Domains.UserGroup.ListUserMembers(theUserId);
      }

      for (int index = 0; index < thePBXAppIdList.Count; ++index)
      {
        // An appearance id with no row for this user stops the batch before Update() is reached.
        UserPBXAppearancePermission permission = FindPBXAppPermission(permissionsList, thePBXAppIdList[index]);
        if (permission == null)
        {
          throw new RowDoesNotExistException(Resources.PBXAppearanceDoesntExist);
        }
        if (permission.RowVersion != permissionRVList[index])
        {
          throw new ConcurrencyException();
        }
        permission.Permission = thePermission;
      }

      Update();

      return permissionsList;
    }

    #endregion

    #region Permission checking
    /// <summary>
    /// The result is never UseGroup, because FindBestPBXAppGroupPermission only returns Allow or
    /// Deny. For example, a user set to UseGroup whose groups are Deny and Allow resolves to Allow.
    /// </summary>
    public ePBXAppUserPermission CheckUserPermissionForPBXApp(int thePBXAppId, int theUserId)
    {
      ePBXAppUserPermission userPermission = FindPermissionForPBXAppUser(thePBXAppId, theUserId);
      if (userPermission == ePBXAppUserPermission.UseGroup)
      {
        ePBXAppGroupPermission groupPermission = FindBestPBXAppGroupPermission(theUserId, thePBXAppId);
        if (groupPermission == ePBXAppGroupPermission.Deny)
        {
          return ePBXAppUserPermission.Deny;
        }
        if (groupPermission == ePBXAppGroupPermission.Allow)
        {
          return ePBXAppUserPermission.Allow;
        }
      }
      return userPermission;
    }

    /// <summary>
    /// Same resolution as the two-argument overload, but one group's row is left out. This lets a
    /// caller ask what access would remain without that group.
    /// </summary>
    public ePBXAppUserPermission CheckUserPermissionForPBXApp(int thePBXAppId, int theUserId, int theGroupIdToIgnore)
    {
        ePBXAppUserPermission userPermission = FindPermissionForPBXAppUser(thePBXAppId, theUserId);
        if (userPermission == ePBXAppUserPermission.UseGroup)
        {
            ePBXAppGroupPermission groupPermission = FindBestPBXAppGroupPermission(theUserId, thePBXAppId, theGroupIdToIgnore);
            if (groupPermission == ePBXAppGroupPermission.Deny)
            {
                return ePBXAppUserPermission.Deny;
            }
            if (groupPermission == ePBXAppGroupPermission.Allow)
            {
                return ePBXAppUserPermission.Allow;
            }
        }
        return userPermission;
    }

    #endregion

    /// <summary>
    /// Returns the user's own stored setting, which may be UseGroup; use
    /// CheckUserPermissionForPBXApp for the resolved result.
    /// </summary>
    public ePBXAppUserPermission FindPermissionForPBXAppUser(int thePBXAppId, int theUserId)
    {
      return PermissionsDA.FindPermissionForPBXAppUser(thePBXAppId, theUserId);
    }

    #region Private methods

    #region Wire Up Updates

    /// <summary>
    /// Each overload attaches the same handler; calling it twice on the same rows attaches the
    /// handler twice, so one change would run the handler twice.
    /// </summary>
    private void WireUpUserPermissionUpdate(ReadOnlyCollection<PBXAppearanceUserPermission> theUserPermissions)
    {
      foreach (PBXAppearanceUserPermission permission in theUserPermissions)
      {
        permission.UserPBXAppUpdate_evt += new EventHandler<UserPBXAppUpdateEventArgs>(OnUserPermissionUpdate);
      }
    }

    private void WireUpUserPermissionUpdate(ReadOnlyCollection<UserPBXAppearancePermission> theUserPermissions)
    {
      foreach (UserPBXAppearancePermission permission in theUserPermissions)
      {
        permission.UserPBXAppUpdate_evt += new EventHandler<UserPBXAppUpdateEventArgs>(OnUserPermissionUpdate);
      }
    }

    private void WireUpGroupPermissionUpdateEvent(ReadOnlyCollection<PBXAppearanceGroupPermission> theGroupPermissions)
    {
      foreach (PBXAppearanceGroupPermission permission in theGroupPermissions)
      {
        permission.GroupPBXAppUpdate_evt += new EventHandler<GroupPBXAppUpdateEventArgs>(OnGroupPermissionUpdate);
      }
    }

    private void WireUpGroupPermissionUpdateEvent(ReadOnlyCollection<GroupPBXAppearancePermission> theGroupPermissions)
    {
      foreach (GroupPBXAppearancePermission permission in theGroupPermissions)
      {
        permission.GroupPBXAppUpdate_evt += new EventHandler<GroupPBXAppUpdateEventArgs>(OnGroupPermissionUpdate);
      }
    }
    #endregion

    #region Update Events

    /// <summary>
    /// The appearance type is checked first, so a template user with an unsupported appearance type
    /// throws before any file builder is notified or any key is removed.
    /// </summary>
    private void OnUserPermissionUpdate(object theSender, UserPBXAppUpdateEventArgs theEvtArgs)
    {
      EnsureAppearanceTypeValidForUserPermission(theEvtArgs.PBXAppId, theEvtArgs.UserId);

      // Fire update events for all affected users in case they have IPBX handsets
      Domains.ICSFileBuilder.OnAppearancePermissionsChange(theEvtArgs.PBXAppId);
      Domains.FileBuilder.OnAppearancePermissionsChange(theEvtArgs.UserId);

      //check for key removal from directory
      bool hasNoPermission = false;
      if (theEvtArgs.Permission == ePBXAppUserPermission.Deny)
      {
        hasNoPermission = true;
      }
      else if (theEvtArgs.Permission == ePBXAppUserPermission.UseGroup)
      {
        // UseGroup is resolved against the user's current group rows; any Allow keeps the user's
        // keys, otherwise they are removed.
        ePBXAppGroupPermission groupPermission = FindBestPBXAppGroupPermission(theEvtArgs.UserId, theEvtArgs.PBXAppId);
        if (groupPermission == ePBXAppGroupPermission.Deny)
        {
          hasNoPermission = true;
        }
        else if (groupPermission == ePBXAppGroupPermission.Allow)
        {
          hasNoPermission = false;
        }
      }

      // Keys are removed only when access is lost; Allow never removes anything.
      if (hasNoPermission)
      {
        DeleteKeyEntriesForUserPBXApp(theEvtArgs.UserId, theEvtArgs.PBXAppId);
      }
    }

    /// <summary>
    /// Group rows affect every member, so the handler walks the group's membership instead of
    /// acting on a single user.
    /// </summary>
    private void OnGroupPermissionUpdate(object theSender, GroupPBXAppUpdateEventArgs theEvtArgs)
    {
      // A group permission on an appearance type not valid for groups throws before any member is
      // processed.
      EnsureAppearanceTypeValidForGroupPermission(theEvtArgs.PBXAppId);

      Domains.ICSFileBuilder.OnAppearancePermissionsChange(theEvtArgs.PBXAppId);
      foreach (GroupMembers user in Domains.UserGroup.ListGroupMembers(theEvtArgs.GroupId))
      {
        Domains.FileBuilder.OnAppearancePermissionsChange(user.UserId);

        // Only a Deny can take access away, so other values just regenerate member files.
        if (theEvtArgs.Permission == ePBXAppGroupPermission.Deny)
        {
          //check for key removal from directory
          if (FindPermissionForPBXAppUser(theEvtArgs.PBXAppId, user.UserId) == ePBXAppUserPermission.UseGroup)
          {
            bool hasNoPermission = false;
            // This group is ignored because its stored row may not yet show the new Deny. Example:
            // a member of groups 3 and 7 with group 3 now denied keeps access if group 7 allows;
            // with no other allowing group, the keys are removed.
            ePBXAppGroupPermission permission = FindBestPBXAppGroupPermission(user.UserId, theEvtArgs.PBXAppId, theEvtArgs.GroupId);
            if (permission == ePBXAppGroupPermission.Deny)
            {
              hasNoPermission = true;
            }
            else if (permission == ePBXAppGroupPermission.Allow)
            {
              hasNoPermission = false;
            }
            if (hasNoPermission)
            {
              DeleteKeyEntriesForUserPBXApp(user.UserId, theEvtArgs.PBXAppId);
            }
          }
        }
      }
    }

    #endregion

    /// <summary>
    /// Used to reject making an appearance a user's default when the resolved permission is Deny. A
    /// null NewPBXAppId skips the check.
    /// </summary>
    internal void CheckUserHasPermissionForDefaultPBXApp(UserDefaultPBXAppUpdateEventArgs theEvtArgs)
    {
      if (theEvtArgs.NewPBXAppId.HasValue)
      {
        ePBXAppUserPermission permission = this.CheckUserPermissionForPBXApp(theEvtArgs.NewPBXAppId.Value, theEvtArgs.UserId);

        if (permission == ePBXAppUserPermission.Deny)
        {
          BusinessModel.User user = Domains.User.LoadUser(theEvtArgs.UserId);
          PBXAppearance app = Domains.SipPbx.LoadPBXAppearance(theEvtArgs.NewPBXAppId.Value);
          // The message names the appearance and the user, so both are loaded only on the failure
          // path.
          string message = string.Format(Resources.NoPermissionForDefaultPBXApp, app.Name, user.Name);
          throw new VelrarixException(message);
        }
      }
    }

    /// <summary>
    /// Only template users are limited to certain appearance types; ordinary users pass without a
    /// type check, though both the appearance and the user are still loaded.
    /// </summary>
    private void EnsureAppearanceTypeValidForUserPermission(int appearanceId, int userId)
    {
      PBXAppearance app = Domains.SipPbx.LoadPBXAppearance(appearanceId);

      BusinessModel.User user = Domains.User.LoadUser(userId);
      if (user.IsTemplate)
      {
        if (!PBXAppearance.IsAppearanceTypeValidForUserTemplates(app.Type))
        {
          throw new UserAppearancePermissionNotValidException();
        }
      }
    }

    private void EnsureAppearanceTypeValidForGroupPermission(int appearanceId)
    {
      PBXAppearance app = Domains.SipPbx.LoadPBXAppearance(appearanceId);

      if (!PBXAppearance.IsAppearanceTypeValidForGroups(app.Type))
      {
        throw new GroupAppearancePermissionNotValidException();
      }
    }

    /// <summary>
    /// The default-appearance and ownership checks throw instead of removing keys, so the exception
    /// leaves the event handler and reaches whoever raised it.
    /// </summary>
    private void DeleteKeyEntriesForUserPBXApp(int theUserId, int thePBXAppId)
    {
      BusinessModel.User user = Domains.User.LoadUser(theUserId);
      PBXAppearance app = Domains.SipPbx.LoadPBXAppearance(thePBXAppId);

      if (user.DefaultAppearanceEntry == thePBXAppId)
      {
        throw new VelrarixException(string.Format(Resources.PBXAppearanceIsDefault, app.LongLabel, user.Name));
      }
      else if (app.OwnerID == theUserId)
      {
        throw new VelrarixException(string.Format(Resources.PBXAppearanceIsOwned, app.LongLabel, user.Name));
      }

      // Key removal is passed on to the directory key setup, given both the appearance and the
      // user.
      Domains.DirectoryKeySetup.OnAppearancePermissionRemoved(thePBXAppId, theUserId);
    }

    #region Find methods
    /// <summary>
    /// The find helpers do a linear scan and return the first match, or null when nothing matches,
    /// which the Update methods turn into RowDoesNotExistException.
    /// </summary>
    private PBXAppearanceUserPermission FindUserPermission(ReadOnlyCollection<PBXAppearanceUserPermission> thePermissionsList, int theUserId)
    {
      foreach (PBXAppearanceUserPermission item in thePermissionsList)
      {
        if (item.UserId == theUserId)
        {
          return item;
        }
      }
      return null;
    }

    /// <summary>
    /// This user-row overload is internal, while the group-row overload below is private.
    /// </summary>
    internal UserPBXAppearancePermission FindPBXAppPermission(ReadOnlyCollection<UserPBXAppearancePermission> thePermissionsList, int thePBXAppId)
    {
      foreach (UserPBXAppearancePermission item in thePermissionsList)
      {
        if (item.PBXAppearanceId == thePBXAppId)
        {
          return item;
        }
      }
      return null;
    }

    private PBXAppearanceGroupPermission FindGroupPermission(ReadOnlyCollection<PBXAppearanceGroupPermission> thePermissionsList, int theGroupId)
    {
      foreach (PBXAppearanceGroupPermission item in thePermissionsList)
      {
        if (item.GroupId == theGroupId)
        {
          return item;
        }
      }
      return null;
    }

    private GroupPBXAppearancePermission FindPBXAppPermission(ReadOnlyCollection<GroupPBXAppearancePermission> thePermissionsList, int thePBXAppId)
    {
      foreach (GroupPBXAppearancePermission item in thePermissionsList)
      {
        if (item.PBXAppearanceId == thePBXAppId)
        {
          return item;
        }
      }
      return null;
    }

    /// <summary>
    /// One allowing group is enough to return Allow; with no groups, or only denying ones, the
    /// result is Deny.
    /// </summary>
    private ePBXAppGroupPermission FindBestPBXAppGroupPermission(int theUserId, int thePBXAppId)
    {
      foreach (PBXAppearanceGroupPermission item in this.ListGroupPermissionsByUserPBXApp(theUserId, thePBXAppId))
      {
        if (item.Permission == ePBXAppGroupPermission.Allow)
        {
          return ePBXAppGroupPermission.Allow;
        }
      }
      return ePBXAppGroupPermission.Deny;
    }

    private ePBXAppGroupPermission FindBestPBXAppGroupPermission(int theUserId, int thePBXAppId, int theGroupIdToIgnore)
    {
        foreach (PBXAppearanceGroupPermission item in this.ListGroupPermissionsByUserPBXApp(theUserId, thePBXAppId))
        {
            // Rows for theGroupIdToIgnore are skipped whatever their value, so that group can
            // neither grant nor deny access.
            if (item.GroupId != theGroupIdToIgnore && item.Permission == ePBXAppGroupPermission.Allow)
            {
                return ePBXAppGroupPermission.Allow;
            }
        }
        return ePBXAppGroupPermission.Deny;
    }
    #endregion

    #endregion


    /// <summary>
    /// The transaction overrides do nothing themselves; each passes straight to the data-access
    /// object that holds the changed rows.
    /// </summary>
    public override void Update(DbTransaction transaction)
    {
      _permissionsDA.Update(transaction);
    }

    /// <summary>
    /// Passed to the data-access object's pre-transaction step.
    /// </summary>
    public override void UpdatePreTransaction()
    {
      _permissionsDA.UpdatePreTransaction();
    }

    /// <summary>
    /// Passed on so the data-access object takes part in the caller's transaction.
    /// </summary>
    public override void AddToTransaction(DbTransaction transaction)
    {
      _permissionsDA.AddToTransaction(transaction);
    }
  }
}
