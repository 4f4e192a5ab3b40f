/*
 * Loads, edits and saves per-user and per-group permission rows for PBX appearances, using typed
 * table adapters that share one connection and one in-memory dataset. The list methods read rows
 * from the database and merge in only those the dataset does not already hold. Where no row
 * exists, they add placeholder rows (int.MaxValue for users, 0 for groups), so callers get an
 * editable entry for every label, user or group. Before saving, UpdatePreTransaction deletes rows
 * still holding those placeholder values. Update then writes group rows and then user rows inside
 * the caller's transaction. Because _ds lives as long as this object, rows loaded or edited
 * earlier take precedence over later reads.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections.ObjectModel;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Business.DataAccess.PBXAppPermissionsDataSetTableAdapters;
using System.Data.Common;


namespace Velrarix.CMS.Business.DataAccess
{
	public class PBXAppPermissions: DataAccessBase
	{
		private GroupPBXAppPermissionTableAdapter _groupPBXAppPermissionsTA;
		private UserPBXAppPermissionTableAdapter _userPBXAppPermissionsTA;
		private GroupTableAdapter _groupTA;
		private PBXAppearanceLabelTableAdapter _pbxAppLabelTA;
		private UserNameTableAdapter _userNameTA;
		/// <summary>
		/// Shared cache for every method here; nothing ever clears it, so edits made through
		/// returned permission objects stay here until Update writes them.
		/// </summary>
		private PBXAppPermissionsDataSet _ds;

		protected internal PBXAppPermissions(SqlConnection connection)
		{
			_groupPBXAppPermissionsTA = new GroupPBXAppPermissionTableAdapter();
			_userPBXAppPermissionsTA = new UserPBXAppPermissionTableAdapter();
			_groupTA = new GroupTableAdapter();
			_pbxAppLabelTA = new PBXAppearanceLabelTableAdapter();
			_userNameTA = new UserNameTableAdapter();
			// With clearing off, repeated Fill calls add to the tables already held in _ds instead
			// of emptying them first.
			_groupPBXAppPermissionsTA.ClearBeforeFill = false;
			_userPBXAppPermissionsTA.ClearBeforeFill = false;
			_groupTA.ClearBeforeFill = false;
			_pbxAppLabelTA.ClearBeforeFill = false;
			_userNameTA.ClearBeforeFill = false;
			// Every adapter uses the caller's connection; none of them opens or disposes a
			// connection of its own.
			_groupPBXAppPermissionsTA.Connection = connection;
			_userPBXAppPermissionsTA.Connection = connection;
			_groupTA.Connection = connection;
			_pbxAppLabelTA.Connection = connection;
			_userNameTA.Connection = connection;
			_ds = new PBXAppPermissionsDataSet();
		}

		/// <summary>
		/// Returns one entry per PBX appearance label for the user. For example, with labels 1, 2
		/// and 3 and stored rows only for 1 and 3, the list has three entries, and label 2 carries
		/// the int.MaxValue placeholder.
		/// </summary>
		public ReadOnlyCollection<UserPBXAppearancePermission> ListPBXAppPermissionsByUser(int theUserId)
		{
			List<UserPBXAppearancePermission> permissionList = new List<UserPBXAppearancePermission>();
			PBXAppPermissionsDataSet.UserPBXAppPermissionDataTable userPermTable = _userPBXAppPermissionsTA.GetDataByUser(theUserId);
			_pbxAppLabelTA.Fill(_ds.PBXAppearanceLabel);
			foreach (PBXAppPermissionsDataSet.UserPBXAppPermissionRow userPermRow in userPermTable)
			{
				// Rows already held are skipped, so an earlier or edited copy is kept and
				// ImportRow does not add a second row with the same user and appearance key.
				if (_ds.UserPBXAppPermission.FindByUserIDPBXAppearanceID(userPermRow.UserID, userPermRow.PBXAppearanceID) == null)
				{
					_ds.UserPBXAppPermission.ImportRow(userPermRow);
				}
			}
			foreach (PBXAppPermissionsDataSet.PBXAppearanceLabelRow theLabel in _ds.PBXAppearanceLabel)
			{
				PBXAppPermissionsDataSet.UserPBXAppPermissionRow userPermRow = _ds.UserPBXAppPermission.FindByUserIDPBXAppearanceID(theUserId, theLabel.ID);
				if (userPermRow == null)
				{
					userPermRow = _ds.UserPBXAppPermission.NewUserPBXAppPermissionRow();
					userPermRow.UserID = theUserId;
					userPermRow.PBXAppearanceID = theLabel.ID;
					// int.MaxValue marks "no user-specific setting". TidyUpUserPermissions deletes
					// any row still holding it, so setting a stored row back to this value removes
					// it from the database on Update.
					userPermRow.Permission = int.MaxValue;
					_ds.UserPBXAppPermission.AddUserPBXAppPermissionRow(userPermRow);
				}
				permissionList.Add(new UserPBXAppearancePermission(userPermRow, theLabel));
			}
			return permissionList.AsReadOnly();
		}

		/// <summary>
		/// Group version of the per-label listing; missing entries get 0 instead of int.MaxValue.
		/// </summary>
		public ReadOnlyCollection<GroupPBXAppearancePermission> ListPBXAppPermissionsByGroup(int theGroupId)
		{
			List<GroupPBXAppearancePermission> permissionList = new List<GroupPBXAppearancePermission>();
			_pbxAppLabelTA.Fill(_ds.PBXAppearanceLabel);
			PBXAppPermissionsDataSet.GroupPBXAppPermissionDataTable groupPermTable = _groupPBXAppPermissionsTA.GetDataByGroup(theGroupId);
			foreach (PBXAppPermissionsDataSet.GroupPBXAppPermissionRow groupPermRow in groupPermTable)
			{
				if (_ds.GroupPBXAppPermission.FindByGroupIDPBXAppearanceID(groupPermRow.GroupID, groupPermRow.PBXAppearanceID) == null)
				{
					_ds.GroupPBXAppPermission.ImportRow(groupPermRow);
				}
			}
			foreach (PBXAppPermissionsDataSet.PBXAppearanceLabelRow theLabel in _ds.PBXAppearanceLabel)
			{
				PBXAppPermissionsDataSet.GroupPBXAppPermissionRow groupPermRow = _ds.GroupPBXAppPermission.FindByGroupIDPBXAppearanceID(theGroupId, theLabel.ID);
				if (groupPermRow == null)
				{
					groupPermRow = _ds.GroupPBXAppPermission.NewGroupPBXAppPermissionRow();
					groupPermRow.GroupID = theGroupId;
					groupPermRow.PBXAppearanceID = theLabel.ID;
					// 0 is the group "unset" marker. TidyUpGroupPermissions deletes rows with 0,
					// so a group permission changed to 0 is deleted rather than saved.
					groupPermRow.Permission = 0;
					_ds.GroupPBXAppPermission.AddGroupPBXAppPermissionRow(groupPermRow);
				}
				permissionList.Add(new GroupPBXAppearancePermission(groupPermRow, theLabel));
			}
			return permissionList.AsReadOnly();
		}

		/// <summary>
		/// Returns one entry per user name for a single appearance, reusing the int.MaxValue
		/// placeholder for users without a row.
		/// </summary>
		public ReadOnlyCollection<PBXAppearanceUserPermission> ListUserPermissionsByPBXApp(int thePBXAppId)
		{
			List<PBXAppearanceUserPermission> permissionList = new List<PBXAppearanceUserPermission>();
			PBXAppPermissionsDataSet.UserPBXAppPermissionDataTable userPermTable = _userPBXAppPermissionsTA.GetDataByPBXApp(thePBXAppId);
			_userNameTA.Fill(_ds.UserName);
			foreach (PBXAppPermissionsDataSet.UserPBXAppPermissionRow userPermRow in userPermTable)
			{
				if (_ds.UserPBXAppPermission.FindByUserIDPBXAppearanceID(userPermRow.UserID, userPermRow.PBXAppearanceID) == null)
				{
					_ds.UserPBXAppPermission.ImportRow(userPermRow);
				}
			}
			// Loops over every user held in _ds.UserName, not just users that have a permission
			// row.
			foreach (PBXAppPermissionsDataSet.UserNameRow theName in _ds.UserName)
			{
				PBXAppPermissionsDataSet.UserPBXAppPermissionRow userPermRow = _ds.UserPBXAppPermission.FindByUserIDPBXAppearanceID(theName.ID, thePBXAppId);
				if (userPermRow == null)
				{
					userPermRow = _ds.UserPBXAppPermission.NewUserPBXAppPermissionRow();
					userPermRow.UserID = theName.ID;
					userPermRow.PBXAppearanceID = thePBXAppId;
					userPermRow.Permission = int.MaxValue;
					_ds.UserPBXAppPermission.AddUserPBXAppPermissionRow(userPermRow);
				}
				permissionList.Add(new PBXAppearanceUserPermission(userPermRow, theName));
			}
			return permissionList.AsReadOnly();
		}

		/// <summary>
		/// Returns one entry per group for a single appearance, adding 0-valued placeholders where
		/// a group has no row.
		/// </summary>
		public ReadOnlyCollection<PBXAppearanceGroupPermission> ListGroupPermissionsByPBXApp(int thePBXAppId)
		{
			List<PBXAppearanceGroupPermission> permissionList = new List<PBXAppearanceGroupPermission>();
			PBXAppPermissionsDataSet.GroupPBXAppPermissionDataTable groupPermTable = _groupPBXAppPermissionsTA.GetDataByPBXApp(thePBXAppId);
			_groupTA.Fill(_ds.Group);
			foreach (PBXAppPermissionsDataSet.GroupPBXAppPermissionRow groupPermRow in groupPermTable)
			{
				if (_ds.GroupPBXAppPermission.FindByGroupIDPBXAppearanceID(groupPermRow.GroupID, groupPermRow.PBXAppearanceID) == null)
				{
					_ds.GroupPBXAppPermission.ImportRow(groupPermRow);
				}
			}
			foreach (PBXAppPermissionsDataSet.GroupRow theGroup in _ds.Group)
			{
				PBXAppPermissionsDataSet.GroupPBXAppPermissionRow groupPermRow = _ds.GroupPBXAppPermission.FindByGroupIDPBXAppearanceID(theGroup.ID, thePBXAppId);
				if (groupPermRow == null)
				{
					groupPermRow = _ds.GroupPBXAppPermission.NewGroupPBXAppPermissionRow();
					groupPermRow.GroupID = theGroup.ID;
					groupPermRow.PBXAppearanceID = thePBXAppId;
					groupPermRow.Permission = 0;
					_ds.GroupPBXAppPermission.AddGroupPBXAppPermissionRow(groupPermRow);
				}
				permissionList.Add(new PBXAppearanceGroupPermission(theGroup, groupPermRow));
			}
			return permissionList.AsReadOnly();
		}

		/// <summary>
		/// Unlike the other list methods, this one adds no placeholders: only groups returned by
		/// the user and appearance query appear in the result.
		/// </summary>
		public ReadOnlyCollection<PBXAppearanceGroupPermission> ListGroupPermissionsByUserPBXApp(int theUserId, int thePBXAppId)
		{
			List<PBXAppearanceGroupPermission> permissionList = new List<PBXAppearanceGroupPermission>();
			PBXAppPermissionsDataSet.GroupPBXAppPermissionDataTable groupPermTable = _groupPBXAppPermissionsTA.GetDataByUserPBXApp(theUserId, thePBXAppId);
			_groupTA.Fill(_ds.Group);
			foreach (PBXAppPermissionsDataSet.GroupPBXAppPermissionRow groupPermRow in groupPermTable)
			{
				if (_ds.GroupPBXAppPermission.FindByGroupIDPBXAppearanceID(groupPermRow.GroupID, groupPermRow.PBXAppearanceID) == null)
				{
					_ds.GroupPBXAppPermission.ImportRow(groupPermRow);
				}
			}
			foreach (PBXAppPermissionsDataSet.GroupPBXAppPermissionRow groupPermRow in groupPermTable)
			{
				PBXAppPermissionsDataSet.GroupRow theGroup = _ds.Group.FindByID(groupPermRow.GroupID);
				// Takes the row from _ds rather than the freshly queried one, so an earlier edited
				// copy is what the caller receives.
				PBXAppPermissionsDataSet.GroupPBXAppPermissionRow newPermRow = _ds.GroupPBXAppPermission.FindByGroupIDPBXAppearanceID(theGroup.ID, thePBXAppId);
				permissionList.Add(new PBXAppearanceGroupPermission(theGroup, newPermRow));
			}
			return permissionList.AsReadOnly();
		}

		/// <summary>
		/// Finds the permission a user has been given for a given PBXAppearance.  If no user permission exists, the group permission applies.
		/// </summary>
		/// <param name="thePBXAppId">The PBXAppearance</param>
		/// <param name="theUserId">The User</param>
		/// <returns>the user's permission, or UseGroup if none was set for the user</returns>
		public ePBXAppUserPermission FindPermissionForPBXAppUser(int thePBXAppId, int theUserId)
		{
			// Checks the cache first and queries the database only on a miss. A row placed in _ds
			// by a list method, including a placeholder, is returned without a database read.
			PBXAppPermissionsDataSet.UserPBXAppPermissionRow userPerm = _ds.UserPBXAppPermission.FindByUserIDPBXAppearanceID(theUserId, thePBXAppId);
			if (userPerm == null)
			{
				_userPBXAppPermissionsTA.FillByID(_ds.UserPBXAppPermission, thePBXAppId, theUserId);
			}
			userPerm = _ds.UserPBXAppPermission.FindByUserIDPBXAppearanceID(theUserId, thePBXAppId);
			if (userPerm != null)
			{
				return (ePBXAppUserPermission)userPerm.Permission;
			}

			//	if we make it here, we didn't find a userpermission, so the group permission applies
			return ePBXAppUserPermission.UseGroup;
		}

		/// <summary>
		/// User and group tidying touch separate tables, so their order does not matter.
		/// </summary>
		private void TidyUpPermissions()
		{
			TidyUpUserPermissions();
			TidyUpGroupPermissions();
		}
		private void TidyUpUserPermissions()
		{
			List<PBXAppPermissionsDataSet.UserPBXAppPermissionRow> removePermList = new List<PBXAppPermissionsDataSet.UserPBXAppPermissionRow>();
			// Rows are gathered before any are deleted, because deleting a newly added row removes
			// it from the table, which would disturb this enumeration.
			foreach (PBXAppPermissionsDataSet.UserPBXAppPermissionRow userPerm in _ds.UserPBXAppPermission)
			{
				if (userPerm.Permission == int.MaxValue)
				{
					removePermList.Add(userPerm);
				}
			}
			foreach (PBXAppPermissionsDataSet.UserPBXAppPermissionRow userPerm in removePermList)
			{
				// Delete removes a newly added placeholder outright, but only marks a loaded row
				// as Deleted, so the adapter's Update sends a DELETE for it.
				userPerm.Delete();
			}
		}
		private void TidyUpGroupPermissions()
		{
			List<PBXAppPermissionsDataSet.GroupPBXAppPermissionRow> removePermList = new List<PBXAppPermissionsDataSet.GroupPBXAppPermissionRow>();
			foreach (PBXAppPermissionsDataSet.GroupPBXAppPermissionRow groupPerm in _ds.GroupPBXAppPermission)
			{
				if (groupPerm.Permission == 0)
				{
					removePermList.Add(groupPerm);
				}
			}
			foreach (PBXAppPermissionsDataSet.GroupPBXAppPermissionRow groupPerm in removePermList)
			{
				groupPerm.Delete();
			}
		}

		/// <summary>
		/// Binds all adapters to the transaction, then saves group rows and then user rows. Any
		/// exception goes to SqlExceptionHelper.HandleException with false and is then rethrown by
		/// the bare throw, which keeps its original stack trace.
		/// </summary>
		public override void Update(DbTransaction transaction)
		{
			try
			{
				AddToTransaction(transaction);
				_groupPBXAppPermissionsTA.Update(_ds.GroupPBXAppPermission);
				_userPBXAppPermissionsTA.Update(_ds.UserPBXAppPermission);
			}
			catch (Exception e)
			{
				SqlExceptionHelper.HandleException(e, false);
				throw;
			}
		}

		/// <summary>
		/// If Update runs without this step first, placeholder rows holding int.MaxValue or 0 are
		/// sent to the database as inserts.
		/// </summary>
		public override void UpdatePreTransaction()
		{
			TidyUpPermissions();
		}

		/// <summary>
		/// The read-only adapters are bound too. SqlClient refuses to run a command on a connection
		/// with a pending transaction unless that command is enlisted in it, so later fills during
		/// the transaction would otherwise fail.
		/// </summary>
		public override void AddToTransaction(DbTransaction transaction)
		{
			_groupPBXAppPermissionsTA.Transaction = transaction;
			_userPBXAppPermissionsTA.Transaction = transaction;
			_groupTA.Transaction = transaction;
			_pbxAppLabelTA.Transaction = transaction;
			_userNameTA.Transaction = transaction;
		}
	}
}
