/*
 * Joins a user's permission row for one voice service with the voice service row. It exposes the
 * permission, its display text and the service's name, mode and label. The Permission setter
 * adjusts ListenOnly for ARD and MRD services, writes only real changes and passes the stored
 * value to OnPermissionUpdate. Id reports the user ID, and equality and hashing use the voice
 * service and user IDs.
 */
using System;
using Velrarix.CMS.Business.Api.Attributes;
using static Velrarix.CMS.Business.DataAccess.PermissionsDataSet;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
	[ApiObjectModel(Name = "UserVoiceServicePermission", DataAccessModel = typeof(Velrarix.CMS.DataAccess.Models.UserVoiceServicePermission))]
	public class UserVoiceServicePermission : VoiceServicePermission
	{
		private VoiceServiceRow _voiceServiceData;

		private UserVoiceServicePermissionRow _permissionData;

		/// <summary>
		/// The base Id here is the user ID; the voice service ID comes from VoiceServiceId instead.
		/// </summary>
		public override int Id => UserId;

		public int UserId => _permissionData.UserID;

		[ApiProperty(Name = "UserId", DataAccessNavigationProperty = "User", DataAccessProperty = "Guid")]
		[ApiProperty(ModelName = "UserVoiceServicePermissionListItem", Name = "UserId", DataAccessNavigationProperty = "User", DataAccessProperty = "Guid")]
		public Guid UserGuid { get; }

		public override int VoiceServiceId => _permissionData.VoiceServiceID;

		[ApiProperty(Name = "VoiceServiceId", DataAccessNavigationProperty = "VoiceService", DataAccessProperty = "Guid")]
		[ApiProperty(Name = "VoiceServiceId", ModelName = "UserVoiceServicePermissionListItem", DataAccessNavigationProperty = "VoiceService", DataAccessProperty = "Guid")]
		public Guid VoiceServiceGuid { get; }

		[ApiProperty(IsRowVersion = true, DataAccessProperty = "Rv")]
		public override string RowVersion
		{
			get
			{
				if (!_permissionData.IsrvNull())
				{
					return ConvertRowVersionToString(_permissionData.rv);
				}
				return string.Empty;
			}
		}

		public string Name => _voiceServiceData.Name;

		public eVoiceServiceMode Mode => (eVoiceServiceMode)_voiceServiceData.Mode;

		public string DefaultLabel => _voiceServiceData.DefaultLabel;

		[ApiProperty]
		[ApiProperty(ModelName = "UserVoiceServicePermissionListItem")]
		public override eVoiceServicePermission Permission
		{
			get
			{
				return (eVoiceServicePermission)_permissionData.Permission;
			}
			set
			{
				// ARD and MRD services cannot hold ListenOnly, so it is stored as TalkListen. The
				// swap happens before the comparison, so setting ListenOnly on such a service that
				// already has TalkListen changes nothing and raises no event.
				if (value == eVoiceServicePermission.ListenOnly && (Mode == eVoiceServiceMode.ARD || Mode == eVoiceServiceMode.MRD))
				{
					value = eVoiceServicePermission.TalkListen;
				}
				if (_permissionData.Permission != (int)value)
				{
					_permissionData.Permission = (int)value;
					OnPermissionUpdate(value);
				}
			}
		}

		public override string PermissionText => UIDescriptionAttribute.GetString(Permission);

		internal UserVoiceServicePermission(VoiceServiceRow voiceServiceData, UserVoiceServicePermissionRow permissionData)
		{
			_voiceServiceData = voiceServiceData;
			_permissionData = permissionData;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as UserVoiceServicePermission);
		}

		public bool Equals(UserVoiceServicePermission other)
		{
			if (other != null && _permissionData.VoiceServiceID == other.VoiceServiceId)
			{
				return _permissionData.UserID == other.UserId;
			}
			return false;
		}

		/// <summary>
		/// XOR hash: for example, voice service 2 and user 9 give 11, and equal objects always
		/// share the same hash.
		/// </summary>
		public override int GetHashCode()
		{
			return _permissionData.VoiceServiceID ^ _permissionData.UserID;
		}

		/// <summary>
		/// Returns null when the object is another kind of VoiceServicePermission or is null.
		/// </summary>
		public static UserVoiceServicePermission CastFromBase(VoiceServicePermission baseClass)
		{
			return baseClass as UserVoiceServicePermission;
		}
	}
}
