/*
 * Exposes a user-defaults data row as typed properties and maps recording-policy requests to one
 * of its six recording IDs. The internal setters for non-nullable IDs and enums write the row only
 * when the value differs. The nullable VoicemailId and SpeakerPageNamingId setters always write,
 * and store a database null for null. No setter raises events. GetPolicyForUserRecordingType sends
 * the Turret policy type through a device-type lookup and the other types straight to their ID,
 * while GetPolicyForDeviceType maps a device type directly.
 */
using static Velrarix.CMS.Business.DataAccess.UserDataSet;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
	public class UserDefaults
	{
		private readonly UserDefaultsRow _data;

		public int PrivilegesId
		{
			get
			{
				return _data.PrivilegesID;
			}
			internal set
			{
				if (PrivilegesId != value)
				{
					_data.PrivilegesID = value;
				}
			}
		}

		public int PreferencesId
		{
			get
			{
				return _data.PreferencesID;
			}
			internal set
			{
				if (PreferencesId != value)
				{
					_data.PreferencesID = value;
				}
			}
		}

		public int? VoicemailId
		{
			get
			{
				if (!_data.IsVoicemailIDNull())
				{
					return _data.VoicemailID;
				}
				return null;
			}
			internal set
			{
				if (value.HasValue)
				{
					_data.VoicemailID = value.Value;
				}
				else
				{
					_data.SetVoicemailIDNull();
				}
			}
		}

		public int? SpeakerPageNamingId
		{
			get
			{
				if (!_data.IsSpeakerPageNamingIDNull())
				{
					return _data.SpeakerPageNamingID;
				}
				return null;
			}
			internal set
			{
				if (value.HasValue)
				{
					_data.SpeakerPageNamingID = value.Value;
				}
				else
				{
					_data.SetSpeakerPageNamingIDNull();
				}
			}
		}

		public int ITurretRecordingId
		{
			get
			{
				return _data.ITurretRecordingID;
			}
			internal set
			{
				if (ITurretRecordingId != value)
				{
					_data.ITurretRecordingID = value;
				}
			}
		}

		public int AYRERecordingId
		{
			get
			{
				return _data.AyreRecordingID;
			}
			internal set
			{
				if (AYRERecordingId != value)
				{
					_data.AyreRecordingID = value;
				}
			}
		}

		public int ARIARecordingId
		{
			get
			{
				return _data.AriaRecordingID;
			}
			internal set
			{
				if (ARIARecordingId != value)
				{
					_data.AriaRecordingID = value;
				}
			}
		}

		public int SE708RecordingId
		{
			get
			{
				return _data.SE708RecordingID;
			}
			internal set
			{
				if (SE708RecordingId != value)
				{
					_data.SE708RecordingID = value;
				}
			}
		}

		public int ID712RecordingId
		{
			get
			{
				return _data.ID712RecordingID;
			}
			internal set
			{
				if (ID712RecordingId != value)
				{
					_data.ID712RecordingID = value;
				}
			}
		}

		public int ID704RecordingId
		{
			get
			{
				return _data.ID704RecordingID;
			}
			internal set
			{
				if (ID704RecordingId != value)
				{
					_data.ID704RecordingID = value;
				}
			}
		}

		/// <summary>
		/// The mode is stored as an int and cast both ways, so an int outside the RecordingMode
		/// values still casts without error.
		/// </summary>
		public RecordingMode RecordingMode
		{
			get
			{
				return (RecordingMode)_data.RecordingMode;
			}
			internal set
			{
				if (this.RecordingMode != value)
				{
					_data.RecordingMode = (int)value;
				}
			}
		}

		public ExternalAccountType AccountMapType
		{
			get
			{
				return (ExternalAccountType)_data.AccountMapType;
			}
			internal set
			{
				if (AccountMapType != value)
				{
					_data.AccountMapType = (int)value;
				}
			}
		}

		public string RowVersion => BaseObject.ConvertRowVersionToString(_data.rv);

		/// <summary>
		/// Only Turret depends on the device type; ID712, SE708 and ID704 ignore deviceType.
		/// Example: (Turret, ID924) returns AYRERecordingId, while (Turret, ID712) throws because
		/// ID712 is not one of the turret device types listed below.
		/// </summary>
		public int GetPolicyForUserRecordingType(UserPolicies.UserRecordingPolicyType type, DeviceType deviceType)
		{
			switch (type)
			{
			case UserPolicies.UserRecordingPolicyType.Turret:
				return GetTurretUserRecordingPolicyForDeviceType(deviceType);
			case UserPolicies.UserRecordingPolicyType.ID712:
				return ID712RecordingId;
			case UserPolicies.UserRecordingPolicyType.SE708:
				return SE708RecordingId;
			case UserPolicies.UserRecordingPolicyType.ID704:
				return ID704RecordingId;
			default:
				throw new BadLogicException($"Unexpected user recording policy type ({type})");
			}
		}

		/// <summary>
		/// Covers the three device types that share the Turret policy type: ID808, IDUCX and ID924.
		/// Any other device type throws BadLogicException.
		/// </summary>
		private int GetTurretUserRecordingPolicyForDeviceType(DeviceType deviceType)
		{
			switch (deviceType)
			{
			case DeviceType.ID808:
				return ITurretRecordingId;
			case DeviceType.IDUCX:
				return ARIARecordingId;
			case DeviceType.ID924:
				return AYRERecordingId;
			default:
				throw new BadLogicException($"Unexpected device type ({deviceType}) for user recording policy type ({UserPolicies.UserRecordingPolicyType.Turret})");
			}
		}

		/// <summary>
		/// Each of the six device types maps to exactly one recording ID. ID808, IDUCX and ID924
		/// map to the same IDs as the Turret branch above. An unlisted device type throws
		/// BadLogicException.
		/// </summary>
		public int GetPolicyForDeviceType(DeviceType type)
		{
			switch (type)
			{
			case DeviceType.ID808:
				return ITurretRecordingId;
			case DeviceType.ID712:
				return ID712RecordingId;
			case DeviceType.IDUCX:
				return ARIARecordingId;
			case DeviceType.SE708:
				return SE708RecordingId;
			case DeviceType.ID704:
				return ID704RecordingId;
			case DeviceType.ID924:
				return AYRERecordingId;
			default:
				throw new BadLogicException($"Unexpected device type ({type})");
			}
		}

		/// <summary>
		/// The constructor is internal, so instances are created only inside this assembly around a
		/// row the caller has already loaded. The row reference is held, so every setter writes to
		/// that same row.
		/// </summary>
		internal UserDefaults(UserDefaultsRow data)
		{
			_data = data;
		}
	}
}
