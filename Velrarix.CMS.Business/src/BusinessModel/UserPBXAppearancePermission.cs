/*
 * Combines a user's permission row for one PBX appearance with that appearance's label row, so
 * callers see the permission and the labels together. Only Permission is writable. A real change
 * updates the permission row and raises UserPBXAppUpdate_evt with the appearance ID, user ID and
 * new permission. The ApiProperty attributes map each exposed property onto the data-access model,
 * once for the full model and once for the list-item model. Equality and hashing use the pair of
 * appearance and user IDs.
 */
using System;
using Velrarix.CMS.Business.Api.Attributes;
using static Velrarix.CMS.Business.DataAccess.PBXAppPermissionsDataSet;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
	[ApiObjectModel(Name = "PbxAppearancePermission", DataAccessModel = typeof(Velrarix.CMS.DataAccess.Models.UserPbxappPermission))]
	public class UserPBXAppearancePermission : BaseObject, IUserPBXAppUpdater
	{
		private UserPBXAppPermissionRow _permissionData;

		private PBXAppearanceLabelRow _pbxAppData;

		public int UserId => _permissionData.UserID;

		[ApiProperty(Name = "UserId", DataAccessNavigationProperty = "User", DataAccessProperty = "Guid")]
		[ApiProperty(ModelName = "PbxAppearancePermissionListItem", Name = "UserId", DataAccessNavigationProperty = "User", DataAccessProperty = "Guid")]
		public Guid UserGuid { get; }

		public int PBXAppearanceId => _permissionData.PBXAppearanceID;

		[ApiProperty(Name = "PbxAppearanceId", DataAccessNavigationProperty = "Pbxappearance", DataAccessProperty = "Guid")]
		[ApiProperty(ModelName = "PbxAppearancePermissionListItem", Name = "PbxAppearanceId", DataAccessNavigationProperty = "Pbxappearance", DataAccessProperty = "Guid")]
		public Guid PbxAppearanceGuid { get; }

		[ApiProperty(IsRowVersion = true, DataAccessProperty = "Rv")]
		public string RowVersion
		{
			get
			{
				// A row without a row version yields an empty string instead of a converted value.
				if (!_permissionData.IsrvNull())
				{
					return ConvertRowVersionToString(_permissionData.rv);
				}
				return string.Empty;
			}
		}

		public string LongLabel => _pbxAppData.LongLabel;

		public string ShortLabel => _pbxAppData.ShortLabel;

		[ApiProperty(DataAccessNavigationProperty = "Pbxappearance", DataAccessProperty = "Address")]
		[ApiProperty(ModelName = "PbxAppearancePermissionListItem", DataAccessNavigationProperty = "Pbxappearance", DataAccessProperty = "Address")]
		public string Address => _pbxAppData.Address;

		[ApiProperty]
		[ApiProperty(ModelName = "PbxAppearancePermissionListItem")]
		public ePBXAppUserPermission Permission
		{
			get
			{
				return (ePBXAppUserPermission)_permissionData.Permission;
			}
			// Setting the current value is a no-op, so handlers only see real changes.
			set
			{
				if (_permissionData.Permission != (int)value)
				{
					_permissionData.Permission = (int)value;
					OnPermissionUpdate();
				}
			}
		}

		public string PermissionText => UIDescriptionAttribute.GetString(Permission);

		internal UserPBXAppearancePermission(UserPBXAppPermissionRow permissionData, PBXAppearanceLabelRow pbxAppData)
		{
			_permissionData = permissionData;
			_pbxAppData = pbxAppData;
		}

		protected void OnPermissionUpdate()
		{
			if (this.UserPBXAppUpdate_evt != null)
			{
				UserPBXAppUpdateEventArgs e = new UserPBXAppUpdateEventArgs(PBXAppearanceId, UserId, Permission);
				this.UserPBXAppUpdate_evt(this, e);
			}
		}

		public event EventHandler<UserPBXAppUpdateEventArgs> UserPBXAppUpdate_evt;

		/// <summary>
		/// Two permissions are equal when they name the same appearance and user, whatever their
		/// permission level or label data.
		/// </summary>
		public override bool Equals(object obj)
		{
			return Equals(obj as UserPBXAppearancePermission);
		}

		public bool Equals(UserPBXAppearancePermission other)
		{
			if (other != null && _permissionData.PBXAppearanceID == other.PBXAppearanceId)
			{
				return _permissionData.UserID == other.UserId;
			}
			return false;
		}

		/// <summary>
		/// XOR of the two IDs gives equal objects equal hashes. Different pairs can collide; for
		/// example, (3,5) and (5,3) both give 6.
		/// </summary>
		public override int GetHashCode()
		{
			return _permissionData.PBXAppearanceID ^ _permissionData.UserID;
		}
	}
}
