/*
 * Wraps one user recording policy row, exposing its identity, name, policy type and an optional
 * record-on-demand mode. Setting RecordOnDemandMode writes the row only on change and then raises
 * UserRecordingUpdate, which is reachable only through IUserRecordingUpdater, with the row ID, the
 * tag UI_RECORD_ON_DEMAND and the mode. Two static helpers map a device type to the matching
 * recording ID, and a recording policy type to the wider user policy type. Both throw
 * BadLogicException for any value they do not list. Public constants give volume bounds and stream
 * counts per device kind.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.Api.Attributes;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    [ApiObjectModel(Name = "UserPolicyRecording")]
    public class UserRecording : IUserRecordingUpdater
    {

        #region Private Fields

        public const int kMinVolumeLevel = 1;
        public const int kMaxVolumeLevel = 10;
        public const int kTurretRecordingStreamsCount = 7;
        public const int kID712RecordingStreamsCount = 1;
        public const int kSE708RecordingStreamsCount = 3;
        public const int kID704RecordingStreamsCount = 1;

        UserPoliciesDataSet.UserRecordingRow _row;

        #endregion

        #region Constructors

        public UserRecording(UserPoliciesDataSet.UserRecordingRow row)
        {
            _row = row;
        }

        #endregion

        #region Public Properties

        public int Id
        {
            get
            {
                return _row.ID;
            }
        }

        #endregion

        #region Data Mapped Properties

        [ApiProperty(Name = "Id")]
        [ApiProperty(Name = "Id", ModelName = "UserPolicyRecordingListItem")]
        [DataColumn(typeof(UserPoliciesDataSet.UserRecordingDataTable), "GuidColumn")]
        public Guid Guid
        {
            get
            {
                return _row.Guid;
            }
        }

        [ApiProperty]
        [ApiProperty(ModelName = "UserPolicyRecordingListItem")]
        [DataColumn(typeof(UserPoliciesDataSet.UserRecordingDataTable), "NameColumn")]
        public String Name
        {
            get
            {
                return _row.Name;
            }
            internal set
            {
                if (this.Name != value)
                {
                    _row.Name = value;
                }
            }
        }

        /// <summary>
        /// Read-only cast of the stored number to the enum with no range check, so a stored value
        /// that is not listed comes back as an unnamed enum value.
        /// </summary>
        [ApiProperty]
        [ApiProperty(Name = "Type", ModelName = "UserPolicyRecordingListItem")]
        public UserRecordingPolicyType Type
        {
            get
            {
                return (UserRecordingPolicyType)_row.Type;
            }
        }

        [CommsElementAttribute("UI_RECORD_ON_DEMAND")]
        public RecordOnDemandMode? RecordOnDemandMode
        {
            get
            {
                // A database null in the column comes back as null and not as a default mode.
                return (_row.IsRecordOnDemandModeNull() == true) ? null : (RecordOnDemandMode?)_row.RecordOnDemandMode;
            }
            internal set
            {
                // Nullable comparison: null against null is no change, while null against a mode,
                // or the reverse, counts as a change.
                if (this.RecordOnDemandMode != value)
                {
                    _row.RecordOnDemandMode = (Byte)value;
                    OnRecordOnDemandModeUpdate("UI_RECORD_ON_DEMAND", value);
                }
            }
        }

        [ApiProperty(DataAccessProperty = "Rv", IsRowVersion = true)]
        public string RowVersion
        {
            get
            {
                return BaseObject.ConvertRowVersionToString(_row.rv);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Pure lookup on the object passed in; DeviceType.SE708, for example, returns
        /// userRecording.SE708RecordingId. Six device types are handled and any other throws.
        /// </summary>
        public static int GetRecordingIdByDeviceType(IUserRecordingPolicies userRecording, DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.ID808: return userRecording.ITurretRecordingId;
                case DeviceType.IDUCX: return userRecording.ARIARecordingId;
                case DeviceType.ID712: return userRecording.ID712RecordingId;
                case DeviceType.SE708: return userRecording.SE708RecordingId;
                case DeviceType.ID704: return userRecording.ID704RecordingId;
                case DeviceType.ID924: return userRecording.AYRERecordingId;
                default: throw new BadLogicException("Invalid device type passed to GetRecordingIdByDeviceType");
            }
        }

        /// <summary>
        /// Four recording policy types are mapped. Any other value throws, including an unlisted
        /// number that Type can return from the row.
        /// </summary>
        public static UserPolicyType GetUserPolicyTypeByUserRecordingPolicyType(UserRecordingPolicyType type)
        {
            switch (type)
            {
                case UserRecordingPolicyType.Turret: return UserPolicyType.TurretRecording;
                case UserRecordingPolicyType.ID712: return UserPolicyType.ID712Recording;
                case UserRecordingPolicyType.SE708: return UserPolicyType.SE708Recording;
                case UserRecordingPolicyType.ID704: return UserPolicyType.ID704Recording;
                default: throw new BadLogicException("Invalid policy type passed to GetUserPolicyTypeByUserRecordingPolicyType");
            }
        }

        #endregion

        #region Event Passthroughs

        protected void OnRecordOnDemandModeUpdate(String tag, RecordOnDemandMode? recordOnDemandMode)
        {
            if (UserRecordingUpdate != null)
            {
                // A null mode is reported to handlers as RecordingAlwaysOn, so the event never
                // carries null.
                UserRecordingUpdateEventArgs userRecordingUpdateEventArgs = new UserRecordingUpdateEventArgs(this.Id, tag, recordOnDemandMode==null ? Velrarix.CMS.BusinessModel.UserPolicies.RecordOnDemandMode.RecordingAlwaysOn:(RecordOnDemandMode)recordOnDemandMode);
                UserRecordingUpdate(this, userRecordingUpdateEventArgs);
            }
        }

        /// <summary>
        /// Private backing event, subscribed to only through the explicit IUserRecordingUpdater
        /// event below.
        /// </summary>
        private event EventHandler<UserRecordingUpdateEventArgs> UserRecordingUpdate;

        #endregion

        #region IUserRecordingUpdater Members

        event EventHandler<UserRecordingUpdateEventArgs> IUserRecordingUpdater.UserRecordingUpdate
        {
            add { this.UserRecordingUpdate += value; }
            remove { this.UserRecordingUpdate -= value; }
        }

        #endregion

    }
}
