/*
 * Represents one device model that derives straight from Device rather than Turret. It keeps its
 * own nGen deskstation row for live updates, network service addresses, the logoff schedule and a
 * custom turret audio ID. Setters write the row and then raise a tagged device update, a network
 * service update or the custom audio event. The embedded AdminLogon sends its own updates through
 * the same OnDeviceUpdate path. User preference getters read settings that are loaded lazily for
 * the seated user; the user is fetched on first read, and replacing the user discards the cached
 * settings.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// ID924 device business entity represents a collection of device
    /// settings specific to a ID924 device in CMS.  Actions that can be performed
    /// strictly from the prescription of this class should reside here.
    /// </summary>
    public sealed class ID924
        : Device
        , IAdminLogonCapable
        , ISeatable
        , ILogoffScheduleCapable
        , ITurretUserDeviceSettings
        , IID924UserDeviceSettings
        , IDeviceCustomTurretAudioUpdater
    {
        #region Private Fields

        /// <summary>
        /// Shared with adminLogon, which is built on the same row, so both edit one record.
        /// </summary>
        private readonly DeviceDataSet.NGenDeskstationDeviceRow _nGenDeskstationDeviceRow;
        private readonly AdminLogon adminLogon;
        private User seatedUser;
        private TurretUserDeviceSettings _userDeviceSettings;

        #endregion

        #region Constructors

        public ID924(
            DeviceDataSet.DeviceRow deviceData,
            DeviceDataSet.DeviceCommsRow deviceCommsData,
            DeviceDataSet.DeskstationDeviceRow deskstationDeviceRow,
            DeviceDataSet.NGenDeskstationDeviceRow nGenDeskstationDeviceRow
        )
            : base(deviceData, deviceCommsData)
        {
            _nGenDeskstationDeviceRow = nGenDeskstationDeviceRow;

            adminLogon = new AdminLogon(nGenDeskstationDeviceRow);
            // Forwards the admin logon's tag and value unchanged, so its changes reach this
            // device's subscribers as if this class had raised them.
            adminLogon.DeviceUpdate += (sender, e) => OnDeviceUpdate(e.Tag, e.Value);
        }

        /// <summary>
        /// Supplies the comms tag that the Device base uses for this model's location setting.
        /// </summary>
        protected override string GetCommsTagForLocation()
        {
            return "UI_LOCATION";
        }

        #endregion

        #region Device Properties

        public IAdminLogon GetAdminLogon()
        {
            return adminLogon;
        }

        /// <summary>
        /// A null field triggers OnAccessSeatedUser on every read until that call fills it.
        /// Assigning a user, null included, also drops the cached settings, so the next preference
        /// read loads them for the new user.
        /// </summary>
        public User SeatedUser
        {
            get
            {
                if (seatedUser == null)
                    OnAccessSeatedUser(ref seatedUser);
                return seatedUser;
            }
            set
            {
                seatedUser = value;
                _userDeviceSettings = null;
            }
        }

        [DataColumn(typeof(DeviceDataSet.NGenDeskstationDeviceDataTable), "EnableLiveUpdatesColumn")]
        public bool EnableLiveUpdates
        {
            get { return _nGenDeskstationDeviceRow.EnableLiveUpdates; }
            set
            {
                if (EnableLiveUpdates != value)
                {
                    _nGenDeskstationDeviceRow.EnableLiveUpdates = value;
                    // The bool is converted to OnOffBool before it is sent under LIVE_UPDATES.
                    OnDeviceUpdate("LIVE_UPDATES", (OnOffBool)value);
                }
            }
        }

        public int? DiagnosticServerAddressID
        {
            get
            {
                return _nGenDeskstationDeviceRow.IsDiagnosticServerAddressIDNull()
                    ? default(int?)
                    : _nGenDeskstationDeviceRow.DiagnosticServerAddressID;
            }
            set
            {
                // Values compare as nullable ints, so going from null to null, or from 5 to 5,
                // writes nothing and raises nothing.
                if (DiagnosticServerAddressID != value)
                {
                    if (value == null)
                        _nGenDeskstationDeviceRow.SetDiagnosticServerAddressIDNull();
                    else
                        _nGenDeskstationDeviceRow.DiagnosticServerAddressID = (int)value;

                    // Reported as a network service update rather than a tagged device update,
                    // carrying the new ID or null.
                    OnDeviceNetworkServiceUpdate(DeviceNetworkServiceType.DiagnosticServer, value);
                }
            }
        }

        [DataColumn(typeof(DeviceDataSet.NGenDeskstationDeviceDataTable), "SoftClientWebServerAddressIDColumn")]
        public int? SoftClientWebServerId
        {
            get
            {
                return _nGenDeskstationDeviceRow.IsSoftClientWebServerAddressIDNull()
                    ? default(int?)
                    : _nGenDeskstationDeviceRow.SoftClientWebServerAddressID;
            }
            set
            {
                if (SoftClientWebServerId != value)
                {
                    if (value == null)
                        _nGenDeskstationDeviceRow.SetSoftClientWebServerAddressIDNull();
                    else
                        _nGenDeskstationDeviceRow.SoftClientWebServerAddressID = (int)value;

                    // Follows the same write-then-notify pattern as the diagnostic server,
                    // reported as the soft client web server service.
                    OnDeviceNetworkServiceUpdate(DeviceNetworkServiceType.SoftClientWebServer, value);
                }
            }
        }

        /// <summary>
        /// Overrides the base member with a fixed -1 on read. Any write throws BadLogicException,
        /// so callers must not assign it for this model.
        /// </summary>
        public override int MediaSbRtpId
        {
            get
            {
                // Not used by ID924.
                return -1;
            }
            set
            {
                // Not used by ID924.
                throw new BadLogicException("MediaSbRtpId should not be used by ID924.");
            }
        }

        public int? CustomTurretAudioId
        {
            get { return _nGenDeskstationDeviceRow.IsCustomTurretAudioIDNull() ? null : (int?)_nGenDeskstationDeviceRow.CustomTurretAudioID; }
            set
            {
                // Equal values, null included, return early so no event fires.
                if (CustomTurretAudioId == value) return;

                if (value != null)
                {
                    _nGenDeskstationDeviceRow.CustomTurretAudioID = (int)value;
                }
                else
                {
                    _nGenDeskstationDeviceRow.SetCustomTurretAudioIDNull();
                }

                // Raised after the row changes, carrying the device Id and the new value, which is
                // null when cleared.
                OnDeviceCustomTurretAudioUpdate(value);
            }
        }

        public byte[] NGenDeskstationDeviceRowVersion
        {
            get
            {
                // Hands back the nGen row's rv byte array itself, not a string form of it.
                return _nGenDeskstationDeviceRow.rv;
            }
        }

        #endregion

        #region ITurretUserDeviceSettings Members

        /// <summary>
        /// Retrieves the Turret User Device Settings from the DataAccess.
        /// </summary>
        private TurretUserDeviceSettings UserDeviceSettings
        {
            get
            {
                // Checked first because the settings belong to a user; reading SeatedUser here may
                // itself load the user.
                if (SeatedUser == null)
                {
                    throw new BadLogicException("Need a seated user to get user device settings");
                }

                // The cache is reset when SeatedUser is reassigned.
                if (_userDeviceSettings == null)
                {
                    _userDeviceSettings = GetUserDeviceSettings();
                }

                if (_userDeviceSettings == null)
                {
                    throw new BadLogicException("Failed to get/create user device settings");
                }

                return _userDeviceSettings;
            }
        }

        /// <summary>
        /// Gets the users device settings from the data access api.
        /// </summary>
        private TurretUserDeviceSettings GetUserDeviceSettings()
        {
            // Wraps whatever OnAccessUserDeviceSettings returns for the seated user in a new
            // TurretUserDeviceSettings.
            return new TurretUserDeviceSettings(OnAccessUserDeviceSettings());
        }

        #region Additional ISeatable properties

        public int? LogoffScheduleId
        {
            get
            {
                return _nGenDeskstationDeviceRow.IsLogoffScheduleIDNull()
                    ? default(int?)
                    : _nGenDeskstationDeviceRow.LogoffScheduleID;
            }
            set
            {
                // Unlike the other setters in this class, this one only writes the row and raises
                // no update.
                if (LogoffScheduleId != value)
                {
                    if (value == null)
                    {
                        _nGenDeskstationDeviceRow.SetLogoffScheduleIDNull();
                    }
                    else
                    {
                        _nGenDeskstationDeviceRow.LogoffScheduleID = (int)value;
                    }
                }
            }
        }

        #endregion

        #endregion

        #region User Preferences

        public int Handset1SpeakerLevel
        {
            // Each preference getter below goes through UserDeviceSettings. It therefore throws
            // BadLogicException when no user is seated, and the first read loads the settings.
            get { return UserDeviceSettings.Handset1SpeakerLevel; }
        }

        public Id808MicrophoneType MicrophoneType
        {
            get { return UserDeviceSettings.MicrophoneType; }
        }

        public int Handset2SpeakerLevel
        {
            get { return UserDeviceSettings.Handset2SpeakerLevel; }
        }

        public bool AcousticShockProtection
        {
            get { return UserDeviceSettings.AcousticShockProtection; }
        }

        public Id808HandsFreeMicrophoneType HandsfreeMicrophoneType
        {
            get { return UserDeviceSettings.HandsfreeMicrophoneType; }
        }

        public bool HeadsetMicPreferred
        {
            get { return UserDeviceSettings.HeadsetMicPreferred; }
        }

        /// <summary>
        /// This getter and the next one expose settings that are not among Turret's preference
        /// getters.
        /// </summary>
        public Id924HeadsetHandsetAssociation HeadsetHandsetAssociation
        {
            get { return UserDeviceSettings.HeadsetHandsetAssociation; }
        }

        public bool MonoSpeakersEnabled
        {
            get { return UserDeviceSettings.MonoSpeakersEnabled; }
        }

        event EventHandler<DeviceCustomTurretAudioEventArgs> IDeviceCustomTurretAudioUpdater.CustomTurretAudioUpdate
        {
            add { CustomTurretAudioUpdate += value; }
            remove { CustomTurretAudioUpdate -= value; }
        }

        /// <summary>
        /// Private so handlers attach only through the interface event above.
        /// </summary>
        private event EventHandler<DeviceCustomTurretAudioEventArgs> CustomTurretAudioUpdate;

        private void OnDeviceCustomTurretAudioUpdate(int? customTurretAudioId)
        {
            // Skipped when there are no subscribers.
            if (CustomTurretAudioUpdate != null)
            {
                CustomTurretAudioUpdate(this, new DeviceCustomTurretAudioEventArgs(Id, customTurretAudioId));
            }
        }
        #endregion
    }
}
