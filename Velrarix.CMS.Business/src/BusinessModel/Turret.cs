/*
 * Holds settings shared by turret-style nGen deskstation devices: audio port types, syslog and
 * SNMP relay settings, the Com&It server, VLAN tags, logging switches and filters, and two iE801
 * expansion-unit records. Each setter compares the new value with the current one, writes the
 * typed data row, and then raises a tagged device update or a network service update. An unchanged
 * value raises nothing. The two iE801 records send their updates into the same OnDeviceUpdate
 * path, and both are cleared whenever the IP mode changes. User preference getters read settings
 * loaded lazily for the seated user, and those settings are dropped when a new user is seated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Turret device business entity represents a collection of device
    /// settings specific to a SB_SIP device in CMS.  Actions that can be performed
    /// strictly from the prescription of this class should reside here.
    /// </summary>
    public abstract class Turret : nGenDeskstationDevice, IExtendedDiagnosticsNGen, Velrarix.CMS.BusinessModel.UserDevicePreferences.ITurretUserDeviceSettings, IDeviceVLAN
    {
        #region Private Fields

        /// <summary>
        /// Stays null until a read of SeatedUser asks OnAccessSeatedUser to fill it.
        /// </summary>
        private User _seatedUser;
        /// <summary>
        /// Cached after the first successful load; it is reset when SeatedUser is reassigned,
        /// so the new user's settings are loaded on the next read.
        /// </summary>
        private TurretUserDeviceSettings _userDeviceSettings;
        /// <summary>
        /// Holds the two records built in the constructor, in argument order.
        /// </summary>
        private readonly List<iE801Device> _iE801Settings;

       
        #endregion

        #region Constructors

        public Turret(
		DeviceDataSet.DeviceRow deviceData,
		DeviceDataSet.DeviceCommsRow deviceCommsData,
		DeviceDataSet.NGenDeskstationDeviceRow nGenDeskstationDeviceData,
		DeviceDataSet.DeskstationDeviceRow deskstationDeviceData,
		DeviceDataSet.iE801DeviceRow iE801DeviceData1,
		DeviceDataSet.iE801DeviceRow iE801DeviceData2
	) : base(deviceData, deviceCommsData, nGenDeskstationDeviceData, deskstationDeviceData)
        {
            // Each unit's update is relayed unchanged, keeping the tag that the unit already
            // formatted with its own number.
            var setting1 = new iE801Device(iE801DeviceData1);
            setting1.DeviceUpdate += (sender, e) => OnDeviceUpdate(e.Tag, e.Value);

            var setting2 = new iE801Device(iE801DeviceData2);
            setting2.DeviceUpdate += (sender, e) => OnDeviceUpdate(e.Tag, e.Value);

            // Units are later found by their stored unit number in GetiE801Settings, so list order
            // does not decide which unit a record serves.
            _iE801Settings = new List<iE801Device>();
            _iE801Settings.Add(setting1);
            _iE801Settings.Add(setting2);
        }

        #endregion

        #region Device Properties
        /// <summary>
        /// Get/Set for Audio Port 1 Type.
        /// </summary>
        public AudioPortType AudioPort1
        {
            // The int column is cast to AudioPortType on read and back to int on write.
            get { return (AudioPortType)NGenDeskstationDeviceData.AudioPort1; }
            set
            {
                if (AudioPort1 != value)
                {
                    NGenDeskstationDeviceData.AudioPort1 = (int)value;
                    // The value sent with the tag is the string that CommsValueAttribute.GetString
                    // gives for the enum.
                    OnDeviceUpdate("UI_AUDIO_DEVICE_TYPE_PORT_1", CommsValueAttribute.GetString(value));
                }
            }
        }

        /// <summary>
        /// Get/Set for Audio Port 2 Type.
        /// </summary>
        public AudioPortType AudioPort2
        {
            get { return (AudioPortType)NGenDeskstationDeviceData.AudioPort2; }
            set
            {
                if (AudioPort2 != value)
                {
                    NGenDeskstationDeviceData.AudioPort2 = (int)value;
                    OnDeviceUpdate("UI_AUDIO_DEVICE_TYPE_PORT_2", CommsValueAttribute.GetString(value));
                }
            }
        }

        /// <summary>
        /// Get/set for the System Log Server ID.
        /// </summary>
        public int? SysLogServerAddressID
        {
            get
            {
                // Read from the Device row rather than the nGen row; a DB null gives null.
                if (!DeviceData.IsSystemLogServerAddressIDNull())
                    return DeviceData.SystemLogServerAddressID;
                return null;
            }

            set
            {
                if (SysLogServerAddressID != value)
                {
                    if (value == null)
                        DeviceData.SetSystemLogServerAddressIDNull();
                    else
                        DeviceData.SystemLogServerAddressID = (int)value;

                    // Reported as a network service update carrying the new ID, or null when
                    // cleared.
                    OnDeviceNetworkServiceUpdate(DeviceNetworkServiceType.SysLogServer, value);
                }
            }
        }

        /// <summary>
        /// Get/Set for the SNMP Relay Address IP.
        /// </summary>
        public int? SNMPRelayAddressID
        {
            get
            {
                if (!DeviceData.IsSNMPRelayAddressIDNull())
                    return DeviceData.SNMPRelayAddressID;
                return null;
            }

            set
            {
                if (SNMPRelayAddressID != value)
                {
                    if (value == null)
                        DeviceData.SetSNMPRelayAddressIDNull();
                    else
                        DeviceData.SNMPRelayAddressID = (int)value;

                    OnDeviceNetworkServiceUpdate(DeviceNetworkServiceType.SNMPRelay, value);
                }
            }
        }

        /// <summary>
        /// Get/set for the SNMP Relay Mode
        /// </summary>
        public SNMPRelayMode RelayMode
        {
            get { return (SNMPRelayMode)DeviceData.RelayMode; }
            set
            {
                if (RelayMode != value)
                {
                    DeviceData.RelayMode = (int)value;
                    // RelayMode is read back after the write, so the string sent matches the value
                    // just stored.
                    OnDeviceUpdate("SNMP_RELAY_MODE", CommsValueAttribute.GetString(RelayMode));
                }
            }
        }

        /// <summary>
        /// Get/set for the SNMP relay off command.
        /// </summary>
        public string RelayOffCommand
        {
            get { return DeviceData.RelayOffCommand; }
            set
            {
                // String inequality here is by value, and null differs from an empty string, so
                // switching between the two still writes and raises an update.
                if (RelayOffCommand != value)
                {
                    DeviceData.RelayOffCommand = value;
                    OnDeviceUpdate("SNMP_RELAY_OFF_COMMAND", value);
                }
            }
        }

        /// <summary>
        /// Get/set for the SNMP relay on command.
        /// </summary>
        public string RelayOnCommand
        {
            get { return DeviceData.RelayOnCommand; }
            set
            {
                if (RelayOnCommand != value)
                {
                    DeviceData.RelayOnCommand = value;
                    OnDeviceUpdate("SNMP_RELAY_ON_COMMAND", value);
                }
            }
        }

        /// <summary>
        /// Get/set for the Com&It Server ID.
        /// </summary>
        public int? ComITServer_ID
        {
            get
            {
                if (!NGenDeskstationDeviceData.IsComITServer_IDNull())
                    return NGenDeskstationDeviceData.ComITServer_ID;
                return null;
            }
            set
            {
                if (ComITServer_ID != value)
                {
                    if (value == null)
                        NGenDeskstationDeviceData.SetComITServer_IDNull();
                    else
                        NGenDeskstationDeviceData.ComITServer_ID = (int)value;


                    // Follows the same write-then-notify pattern as the syslog server, reported as
                    // the Com&It server service.
                    OnDeviceNetworkServiceUpdate(DeviceNetworkServiceType.ComITServer, value);
                }
            }
        }

        /// <summary>
        /// Updates the device with set VLAN configuration.
        /// </summary>
        public void SetVLAN(bool enabled, int? primaryVLAN, int? auxiliaryVLAN)
        {
            // Enabling needs both tags. For example, SetVLAN(true, 10, null) throws before
            // anything is written, while SetVLAN(false, null, null) is accepted.
            if (enabled)
            {
                if (!primaryVLAN.HasValue || !auxiliaryVLAN.HasValue)
                    throw new BadLogicException("VLAN requires both primary and auxiliary");
            }

            // All three values are compared and written together, and one VLAN_MODE update with an
            // empty value covers them, because the private setters raise nothing. Calling again
            // with the same values sends nothing.
            if (VLANEnabled != enabled || PrimaryVLAN != primaryVLAN || AuxiliaryVLAN != auxiliaryVLAN)
            {
                VLANEnabled = enabled;
                PrimaryVLAN = primaryVLAN;
                AuxiliaryVLAN = auxiliaryVLAN;
                OnDeviceUpdate("VLAN_MODE", String.Empty);
            }
        }

        /// <summary>
        /// Gets if VLAN is enabled.
        /// </summary>
        public bool VLANEnabled
        {
            get { return NGenDeskstationDeviceData.EnableVLAN; }
            // The setter is private, so VLAN changes only arrive through SetVLAN, which enforces
            // the both-tags rule.
            private set
            {
                if (VLANEnabled != value)
                    NGenDeskstationDeviceData.EnableVLAN = value;
            }
        }
		
		/// <summary>
        /// Get the VLAN primary tag.
        /// </summary>
        public int? PrimaryVLAN
        {
            get
            {
                if (!NGenDeskstationDeviceData.IsPrimaryVLANNull())
                    return NGenDeskstationDeviceData.PrimaryVLAN;
                return null;
            }
            private set
            {
                if (PrimaryVLAN != value)
                {
                    if (value == null)
                        NGenDeskstationDeviceData.SetPrimaryVLANNull();
                    else
                        NGenDeskstationDeviceData.PrimaryVLAN = (int)value;
                }
            }
        }

        /// <summary>
        /// Get the VLAN auxiliary tag.
        /// </summary>
        public int? AuxiliaryVLAN
        {
            get
            {
                if (!NGenDeskstationDeviceData.IsAuxiliaryVLANNull())
                    return NGenDeskstationDeviceData.AuxiliaryVLAN;
                return null;
            }
            private set
            {
                if (AuxiliaryVLAN != value)
                {
                    if (value == null)
                        NGenDeskstationDeviceData.SetAuxiliaryVLANNull();
                    else
                        NGenDeskstationDeviceData.AuxiliaryVLAN = (int)value;
                }
            }
        }

        /// <summary>
        /// A linear search by unit number: the first matching record wins, and a unit with no
        /// matching record throws BadLogicException.
        /// </summary>
        public iE801Device GetiE801Settings(iE801ExpansionUnit iE801UnitNumber)
        {
            foreach (iE801Device setting in _iE801Settings)
            {
                if (setting.iE801UnitNumber == iE801UnitNumber)
                {
                    return setting;
                }
            }

            throw new BadLogicException("iE801Device settings could not be accessed");
        }

        /// <summary>
        /// Get/Set for SIP Logs.
        /// </summary>
        public bool SIPLogs
        {
            get { return NGenDeskstationDeviceData.SIPLogs; }
            set
            {
                if (SIPLogs != value)
                {
                    NGenDeskstationDeviceData.SIPLogs = value;
                    // Sent as OnOffBool, the same conversion OtherLogs uses.
                    OnDeviceUpdate("SIP_LOGS", (OnOffBool)value);
                }
            }
        }

        /// <summary>
        /// Get/Set Other Logs
        /// </summary>
        public bool OtherLogs
        {
            get { return NGenDeskstationDeviceData.OtherLogs; }
            set
            {
                if (OtherLogs != value)
                {
                    NGenDeskstationDeviceData.OtherLogs = value;
                    OnDeviceUpdate("OTHER_LOGS", (OnOffBool)value);
                }
            }
        }

        /// <summary>
        /// Each of the three filters is an int column cast to LoggingFilter and sent under its own
        /// UI_LOG_FILTER_n tag.
        /// </summary>
        public LoggingFilter LogFilter1
        {
            get { return (LoggingFilter)NGenDeskstationDeviceData.LogFilter1; }
            set
            {
                if (LogFilter1 != value)
                {
                    NGenDeskstationDeviceData.LogFilter1 = (int)value;
                    OnDeviceUpdate("UI_LOG_FILTER_1", CommsValueAttribute.GetString(value));
                }
            }
        }

        public LoggingFilter LogFilter2
        {
            get { return (LoggingFilter)NGenDeskstationDeviceData.LogFilter2; }
            set
            {
                if (LogFilter2 != value)
                {
                    NGenDeskstationDeviceData.LogFilter2 = (int)value;
                    OnDeviceUpdate("UI_LOG_FILTER_2", CommsValueAttribute.GetString(value));
                }
            }
        }

        public LoggingFilter LogFilter3
        {
            get { return (LoggingFilter)NGenDeskstationDeviceData.LogFilter3; }
            set
            {
                if (LogFilter3 != value)
                {
                    NGenDeskstationDeviceData.LogFilter3 = (int)value;
                    OnDeviceUpdate("UI_LOG_FILTER_3", CommsValueAttribute.GetString(value));
                }
            }
        }

        #endregion
        #region BusinessEntity implementations

        /// <summary>
        /// Both expansion units drop their IP address before the base handles the mode change. With
        /// DHCP off, each unit also reports an empty IE801 address update.
        /// </summary>
        protected override void OnIPModeChanged(bool dhcpOn)
        {
            // If either unit number has no record, this throws and the base handler is never
            // reached.
            GetiE801Settings(iE801ExpansionUnit.FirstUnit).ClearIPAddress(dhcpOn);
            GetiE801Settings(iE801ExpansionUnit.SecondUnit).ClearIPAddress(dhcpOn);

            base.OnIPModeChanged(dhcpOn);
        }

        #endregion

        #region User Preferences

        public int Handset1SpeakerLevel
        {
            // Each preference getter below goes through UserDeviceSettings, so it throws when no
            // user is seated and triggers the settings load on first use.
            get { return UserDeviceSettings.Handset1SpeakerLevel; }
        }

        public Id808MicrophoneType MicrophoneType
        {
            get { return UserDeviceSettings.MicrophoneType; }
        }
        #endregion
        #region ITurretUserDeviceSettings Members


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

        /// <summary>
        /// On read, a null field is passed by reference to OnAccessSeatedUser to be filled; while
        /// it stays null, every read asks again.
        /// </summary>
        public User SeatedUser 
        {
            get
            {
                if (_seatedUser == null)
                    OnAccessSeatedUser(ref _seatedUser);
                return _seatedUser;
            }
            set
            {
                // Any assignment, even of the same user, drops the cached settings so they are
                // reloaded on the next access.
                _seatedUser = value;
                _userDeviceSettings = null;
            }
        }


        /// <summary>
        /// Retrieves the Turret User Device Settings from the DataAccess.
        /// </summary>
        private TurretUserDeviceSettings UserDeviceSettings
        {
            get
            {
                // A seated user is required because the settings belong to a user; this read may
                // itself load the user.
                if (SeatedUser == null)
                {
                    throw new BadLogicException("Need a seated user to get user device settings");
                }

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
            // Wraps the result of OnAccessUserDeviceSettings for the seated user in a new
            // TurretUserDeviceSettings.
            return new TurretUserDeviceSettings(OnAccessUserDeviceSettings());
        }

        #endregion
    }
}
