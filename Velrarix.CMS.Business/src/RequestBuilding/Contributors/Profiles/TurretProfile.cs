/*
 * Emits the configuration entries for a device, and for the user on it when there is one, as
 * tag/value pairs through a builder delegate. The constructor reads the device, casts it once to
 * ID808 and creates a list of nested contributors; which ones it adds depends on the addressing
 * mode and on whether a user was given. Build first emits this class's own device, site and region
 * entries, then the user and user-device entries when a user is set, and then runs each nested
 * contributor in the order it was added. Site, region, PBX, alert, page and user-device data are
 * loaded through the factory each time Build runs, not in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.RequestBuilding.Contributors.NetworkServices;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies;
using Velrarix.CMS.RequestBuilding.Contributors.Device;
using Velrarix.CMS.RequestBuilding.Contributors.UserPolicies;
using Velrarix.CMS.RequestBuilding.Contributors.Region;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors;
using Velrarix.CMS.RequestBuilding.Contributors.User;
using Site = Velrarix.CMS.BusinessModel.Site;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    internal class TurretProfile : IContributor
    {
        private BusinessProcessFactory _factory;
        private BusinessModel.Device _device;
        private BusinessModel.User _user;
        /// <summary>
        /// Holds the same device as _device, seen as ID808; most device-specific reads in this
        /// class go through it rather than through _device.
        /// </summary>
        private ID808 _id808Device; 
        /// <summary>
        /// Filled only in the constructor and run after this class's own entries in Build; the
        /// order they are added is the order their entries reach the builder.
        /// </summary>
        private List<IContributor> _additionalContributors;

        public TurretProfile(BusinessProcessFactory factory, BusinessModel.Device device, BusinessModel.User user)
        {
            _factory = factory;
            _device = device;
            _user = user;
            _id808Device = device as ID808;
            // Kept for the preferences and user recording contributors, which are passed this
            // value rather than reading the device again.
            string firmwareVersion = device.FirmwareVersion;

            _additionalContributors = new List<IContributor>();

            //Device contributors
            _additionalContributors.Add(new IPSettingsContributor(device));
            _additionalContributors.Add(new VLANContributor(factory, _id808Device)); 
            _additionalContributors.Add(new Device.AdminPasswordContributor(_id808Device));
            _additionalContributors.Add(new EthernetContributor(factory, _id808Device.EthernetId, device.Type, _id808Device.FirmwareVersion));
            _additionalContributors.Add(new MediaSbRtpContributor(factory, device.MediaSbRtpId, device.Type)); 
            _additionalContributors.Add(new MediaRtpSipContributor(factory, _id808Device.MediaRtpSipId, device.Type, _id808Device.Id));
            _additionalContributors.Add(new CMSConnectionContributor(factory, device.CMSConnectionId, device.ClientPolling));
            _additionalContributors.Add(new CallLoggingContributor(factory, _id808Device.CallLoggingId, device.Type, device.FirmwareVersion));
            _additionalContributors.Add(new CMSCommunicationsServerContributor(device.Id, _factory.Device, factory.NetworkServices, device.Type, device.FirmwareVersion));
            _additionalContributors.Add(new SnmpPolicyAllManagersContributor(device.SnmpId, factory, null, device.Type, device.FirmwareVersion, device.IP6Address)); 
            _additionalContributors.Add(new PrimaryNTPServerContributor(device.NTPServerAddressID, factory.NetworkServices, device.Type, device.FirmwareVersion));
            _additionalContributors.Add(new BackupNTPServerContributor(device.BackupNTPServerAddressID, factory.NetworkServices, device.Type, device.FirmwareVersion));
            _additionalContributors.Add(new DiagnosticServerContributor(_id808Device.DiagnosticServerAddressID, factory.NetworkService_FileServer, device.Type, device.FirmwareVersion));
            _additionalContributors.Add(new SysLogServerContributor(_id808Device.SysLogServerAddressID, factory.NetworkServices, device.Type, device.FirmwareVersion));
            _additionalContributors.Add(new SNMPRelayContributor(_id808Device.SNMPRelayAddressID, _factory.NetworkServices, device.Type, device.FirmwareVersion));
            _additionalContributors.Add(new ComITServerContributor(_id808Device.ComITServer_ID, _factory.NetworkServices));
            _additionalContributors.Add(new CustomTurretAudioContributor(factory, _id808Device.CustomTurretAudioId));
            _additionalContributors.Add(new TurretRecordingContributor(factory, _id808Device.RecordingId, device.Type));

            // Added whether or not a user is present, so this contributor can receive a null user.
            _additionalContributors.Add(new PairedDeviceContributor(factory, user, device));

            // Gateway and DNS contributors are added only for static addressing; in any other mode
            // their entries are left out entirely, not sent empty.
            if (device.IPMode == IPAllocationMode.Static)
            {
                _additionalContributors.Add(new DefaultGatewayContributor(device.DefaultGatewayID, factory.NetworkServices, device.Type, device.FirmwareVersion));               
                _additionalContributors.Add(new PrimaryDNSServerContributor(device.DNSServerAddressID, factory.NetworkServices, device.Type, device.FirmwareVersion));
                _additionalContributors.Add(new BackupDNSServerContributor(device.BackupDNSServerAddressID, factory.NetworkServices, device.Type, device.FirmwareVersion));
            }

            // Region contributors
            _additionalContributors.Add(new MulticastControlChannelContributor(factory, device.Type, _id808Device.RegionId));

            // These contributors are built from user ids, so with no user none of them is added;
            // this matches the user check in Build.
            if (_user != null)
            {           
                _additionalContributors.Add(new PrivilegesContributor(factory, _user.PrivilegesId, device.Type));

                _additionalContributors.Add(new PreferencesContributor(factory, _user.PreferencesId, device.Type, firmwareVersion));
                _additionalContributors.Add(new VoicemailContributor(factory, _user.VoicemailId));               
                _additionalContributors.Add(new UserSpeakerPageContributor(factory, _user.Id));
                _additionalContributors.Add(new UserRecordingContributor(factory, _user.ITurretRecordingId, device.Type, firmwareVersion));
            }
        }

        #region IContributor Members

        /// <summary>
        /// Own entries come before the nested contributors' entries. If two sources emit the same
        /// tag, the builder receives both, and what happens then is up to the delegate.
        /// </summary>
        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            BuildDeviceSettings(builder);
            BuildSiteSettings(builder);
            BuildRegionSettings(builder);

            // User and user-device entries need _user, so both are skipped together when no user
            // was given.
            if (_user != null)
            {
                BuildUserSettings(builder);
                BuildUserDeviceSettings(builder);
            }

            foreach (IContributor contributor in _additionalContributors)
            {
                contributor.Build(builder);
            }
        }

        #endregion

        private void BuildDeviceSettings(ContributorBuilderDelegate builder)
        {
            //Device comms prefixes
            builder("UNIT_NAME",_device.UnitName);
            builder("UI_LOCATION",_device.Location);            
            builder("SERVICE_AUTODISCOVERY", (OnOffBool)_device.EnableAutoDiscovery);
            builder("SERVICE_SSH", (OnOffBool)_device.EnableSSHAccess);

            //ID808 comms prefixes
            builder("UI_AUDIO_DEVICE_TYPE_PORT_1", CommsValueAttribute.GetString(_id808Device.AudioPort1));
            builder("UI_AUDIO_DEVICE_TYPE_PORT_2", CommsValueAttribute.GetString(_id808Device.AudioPort2));
            // The environment value comes from FirmwareCompatability, which is given the whole
            // device rather than a single property.
            builder("UI_ENVIRONMENT", FirmwareCompatability.GetEnvironmentCommsValue(_id808Device));
            builder("LIVE_UPDATES", (OnOffBool)_id808Device.EnableLiveUpdates);

            builder("TIMEZONE", CommsValueAttribute.GetString(_device.NTPTimezone));
            builder("CM_DSP_DIALTONE_COUNTRY", CommsValueAttribute.GetString(_device.Locale));
            // Logging and SNMP relay entries are emitted inside the device block, ahead of the
            // expansion unit and SIP port entries.
            BuildLoggingSettings(builder);
            BuildSNMPRelaySettings(builder);

            // Called once per expansion unit; each call emits an entry only for an ID808 device
            // that uses static addressing.
            BuildiE801DeviceSettings(builder, iE801ExpansionUnit.FirstUnit);
            BuildiE801DeviceSettings(builder, iE801ExpansionUnit.SecondUnit);
            BuildSipPortNumber(builder);
            // Device in sync 
            builder("DEVICE_SYNC", "OK");
        }

        private void BuildLoggingSettings(ContributorBuilderDelegate builder)
        {
            builder("NETWORK_TRACE", (OnOffBool)_device.NetworkTrace);
            builder("SIP_LOGS", (OnOffBool)_id808Device.SIPLogs);
            builder("OTHER_LOGS", (OnOffBool)_id808Device.OtherLogs);
            builder("UI_LOG_FILTER_1", CommsValueAttribute.GetString(_id808Device.LogFilter1));
            builder("UI_LOG_FILTER_2", CommsValueAttribute.GetString(_id808Device.LogFilter2));
            builder("UI_LOG_FILTER_3", CommsValueAttribute.GetString(_id808Device.LogFilter3));
        }

        private void BuildSNMPRelaySettings(ContributorBuilderDelegate builder)
        {
            builder("SNMP_RELAY_MODE", CommsValueAttribute.GetString(_id808Device.RelayMode));
            builder("SNMP_RELAY_OFF_COMMAND", _id808Device.RelayOffCommand);
            builder("SNMP_RELAY_ON_COMMAND", _id808Device.RelayOnCommand);
        }


        /// <summary>
        /// With static addressing, emits one IP address tag for the given expansion unit and
        /// nothing otherwise. The tag holds the enum's integer value, so a unit whose value is 2
        /// gives IE801_2_IP_ADDRESS.
        /// </summary>
        private void BuildiE801DeviceSettings(ContributorBuilderDelegate builder, iE801ExpansionUnit expansionUnitNumber)
        {
            ID808 id808Device = _device as ID808;
            if (id808Device != null)
            {
                if (id808Device.IPMode == IPAllocationMode.Static)
                {
                    string tag = string.Format("IE801_{0}_IP_ADDRESS", (int)expansionUnitNumber);

                    System.Net.IPAddress address = id808Device.GetiE801Settings(expansionUnitNumber).IPAddress;
                    string addressString = address == null ? "0.0.0.0" : address.ToString();

                    builder(tag, addressString);
                }
            }
        }

        /// <summary>
        /// Only the first PBX returned by ListPBXs is used. If there is none, 5060, the standard
        /// SIP port, is sent instead.
        /// </summary>
        private void BuildSipPortNumber(ContributorBuilderDelegate builder)
        {
            ReadOnlyCollection<PBX> collection = _factory.SipPbx.ListPBXs();
            string value = collection.Count == 0 ? "5060" : collection[0].Port.ToString();

            builder("MTFIF_SIP_IC_MSG_PORT", value);
        }

        /// <summary>
        /// The site's RemoteSite flag is turned into the comms value. A device with no site is
        /// treated as not remote by passing false.
        /// </summary>
        private void BuildSiteSettings(ContributorBuilderDelegate builder)
        {
            // Site
            if (_id808Device.SiteId != null)
            {
                Site site = _factory.Site.LoadSite(_id808Device.SiteId.Value);
                // LoadSite runs only when SiteId has a value; its result is used here without a
                // further check.
                builder("UI_ICS_LOCATION", Site.GetCommsValueForICSLocation(site.RemoteSite));
            }
            else
            {
                builder("UI_ICS_LOCATION", Site.GetCommsValueForICSLocation(false));
            }
        }

        /// <summary>
        /// With a region, sends the region id and its three flags. Without one, it sends an empty
        /// region id and fixed defaults: P2P priority ON, IGMP auto leave ON, remote intercom
        /// FALSE.
        /// </summary>
        private void BuildRegionSettings(ContributorBuilderDelegate builder)
        {
            if (_id808Device.RegionId != null)
            {
                BusinessModel.Region region = _factory.Region.LoadRegion(_id808Device.RegionId.Value);

                builder("SB_REGION_ID", region.Id.ToString());
                builder("UI_P2P_HAS_PRIORITY", (OnOffBool)region.P2PPriority);
                builder("UI_IGMP_AUTO_LEAVE", (OnOffBool)region.IGMPAutoLeave);
                // Cast to TrueFalseBool rather than OnOffBool, the same type as the
                // TrueFalseBool.FALSE sent when there is no region.
                builder("UI_REMOTE_INTERCOM_SUPPORT", (TrueFalseBool)region.IntercomDMVS);
            }
            else
            {
                // Turret should dissociate from the Channel 
                builder("SB_REGION_ID", string.Empty);

                builder("UI_P2P_HAS_PRIORITY", OnOffBool.ON);
                builder("UI_IGMP_AUTO_LEAVE", OnOffBool.ON);
                builder("UI_REMOTE_INTERCOM_SUPPORT", TrueFalseBool.FALSE);
            }
        }

        /// <summary>
        /// Reads _user throughout, so it must run only when a user is set; Build calls it only
        /// inside its user check. Conditional entries and the entries of the expansion unit, alert
        /// and page helpers are emitted last.
        /// </summary>
        private void BuildUserSettings(ContributorBuilderDelegate builder)
        {
            builder("UI_CURRENT_USER_ID", _user.LogonName);
            builder("UI_CURRENT_USER_PASSWORD_HASH", _user.EncryptedLogonPassword);

            builder("UI_DIRECTORY_VIEW", CommsValueAttribute.GetString(_user.DirectoryView));
            builder("UI_CALL_REG_VIEW", CommsValueAttribute.GetString(_user.CallRegisterView));

            // The directory appearance entry is always the literal LINE; only the appearance entry
            // below comes from the user.
            builder("UI_DEFAULT_APPEARANCE_DIRECTORY", "LINE");
            // A null appearance entry is sent as the default value of its underlying type rather
            // than being left out. BuildMeetMeSetting checks the same property for null to decide
            // its own entry.
            builder("UI_DEFAULT_APPEARANCE_ENTRY", _user.DefaultAppearanceEntry.GetValueOrDefault().ToString());

            BuildMeetMeSetting(builder);

            builder("UI_AUTO_HOLD_MODE", CommsValueAttribute.GetString(_user.AutoHoldClearMode));  
            builder("UI_SHOW_APPEARANCE_NUMBER", CommsValueAttribute.GetString(_user.AppearanceNumberMode));
            builder("UI_SHOW_TEMP_MUTE", (TrueFalseBool)_user.TempMuteMode);
            builder("UI_USER_NAME", _user.Name);

            builder("UI_LOCAL_MUTING", CommsValueAttribute.GetString(_user.LocalDipping));
            builder("UI_LOCAL_MUTING_DIP_LEVEL", CommsValueAttribute.GetString(_user.LocalDippingLevelReduction));
            builder("UI_LOCAL_MUTING_RESTORE_DELAY", _user.AudioRestoreDelay.ToString());

            builder("UI_CALL_FORWARD_ADDRESS", _user.CallForwardAddress);
            builder("UI_CALL_FORWARD_ON_BUSY", (TrueFalseBool)_user.CallForwardOnBusy);
            builder("UI_CALL_FORWARD_ON_NO_ANSWER", (TrueFalseBool)_user.CallForwardOnNoAnswer);
            builder("UI_CALL_FORWARD_NO_ANSWER_PERIOD", _user.CallForwardNoAnswerPeriod.ToString());
            builder("UI_ALWAYS_CALL_FORWARD", (TrueFalseBool)_user.CallForwardAlways);
            builder("UI_COMPLIANT_CALL_FORWARD", (TrueFalseBool)_user.CompliantCallForward);

            builder("UI_ALERT_OVERRIDE_MODE", CommsValueAttribute.GetString(_user.AlertOverride));
            builder("UI_ALERT_RING_DISPLAYED_PAGE", (TrueFalseBool)_user.AlertOnDisplayedPage);
            builder("UI_ALERT_RING_ON_BUSY", (TrueFalseBool)_user.AlertOnBusy);
            builder("UI_DEFAULT_ALERT_PROFILE", _user.DefaultAlertProfile.ToString());

            builder("UI_AUTO_HANDSET_MUTE", (TrueFalseBool)_user.AutoMuteHandset);
            builder("UI_KEY_PRESS_TONES", (TrueFalseBool)_user.KeyPressTones);

            // The stored handset preference is passed through GetValidHandsetPreference with the
            // device, so the value sent can differ from the one stored on the user.
            builder("UI_HANDSET_MODE", CommsValueAttribute.GetString(BusinessModel.User.GetValidHandsetPreference(_device, _user.HandsetPreference)));

            builder("UI_LATCHING", CommsValueAttribute.GetString(_user.LatchingType));
            builder("UI_MOVE_TO_IDLE_HANDSET", CommsValueAttribute.GetString(_user.MoveToIdleHandset));
            // Convert.ToBoolean turns the stored value into a bool before the OnOffBool cast; a
            // nonzero or true value gives ON.
            builder("UI_ANSWER_ON_IDLE_HANDSET", (OnOffBool)Convert.ToBoolean(_user.AnswerOnIdleHandset));
            builder("UI_SPEAKER_PAGE", _user.SpeakerPage.ToString());
            builder("UI_DBL_TAP_DELAY", BusinessModel.User.GetCommsValueForDoubleTapDelay(_user.DoubleTapSpeakerToHandset));
            builder("UI_AUTO_HIDE_MENU", (OnOffBool)_user.AutoHideMenu);
            builder("UI_RECORDING_WARNING_TONE", (OnOffBool)_user.RecordingWarningTone);
            builder("UI_RECORDING_TONE_TELE", (OnOffBool)_user.RecordingToneTelephoneCalls);
            builder("UI_RECORDING_TONE_ARD", (OnOffBool)_user.RecordingToneARD);
            builder("UI_RECORDING_TONE_MRD", (OnOffBool)_user.RecordingToneMRD);
            builder("UI_RECORDING_TONE_HOOT", (OnOffBool)_user.RecordingToneHoot);
            // Sent as the enum's integer value rather than through CommsValueAttribute like the
            // other enum settings.
            builder("UI_RECORDING_MODE", ((int)_user.RecordingMode).ToString());
            builder("UI_AUTO_SPEAKER_ANNOUNCE_TONE", (OnOffBool)_user.AutoAnswerSpeakerTone);
            builder("UI_TRANSMIT_GAIN_OFFSET", _user.TransmitGainOffset.ToString());

            builder("UI_GROUP_MEMBER_MUTING", (OnOffBool)_user.GroupMemberMuting);
            builder("UI_GROUP_TALK_IGNORE_HANDSET_STATUS", (OnOffBool)_user.GroupTalkIgnoreHandset);
            builder("UI_INTERCOM_LATCHING", (OnOffBool)_user.TalkLatched);

            builder("UI_DO_NOT_DISTURB", (OnOffBool)_user.DoNotDisturb);
            // Inverted: a user with AutoAnswer set gets intercom privacy OFF, and without it gets
            // ON. Both are literal strings here.
            builder("UI_INTERCOM_PRIVACY", _user.AutoAnswer ? "OFF" : "ON");

            builder("UI_LOUD_LISTEN", (OnOffBool)_user.LoudListen);
            builder("UI_HANDSET_PRIVACY_DEFAULT", (OnOffBool)Convert.ToBoolean(_user.HandsetPrivacyDefault));
            builder("UI_INTERCOM_AUDIO_DEVICE", CommsValueAttribute.GetString(_user.IntercomAudioDevice));
            builder("UI_DEFAULT_HANDSET", CommsValueAttribute.GetString(_user.DefaultHandset));
            builder("UI_QUIET_OFFICE_MODE", (OnOffBool)_user.QuietOfficeMode);

            // When the quiet office device is Disabled, the tag is not sent at all.
            if (_user.QuietOfficeDevice != QuietOfficeDevice.Disabled)
            {
                builder("UI_QUIET_OFFICE_DEVICE", CommsValueAttribute.GetString(_user.QuietOfficeDevice));
            }

            builder("UI_MISSED_CALLS_SINCE_VIEWED", _user.UnreadMissedCalls.ToTrueFalseBool());

            builder("UI_CURRENT_USER_CISCO_ID", _user.CiscoDeviceNamePrefix);
            builder("UI_SCREEN_LOCKED", (OnOffBool)_user.ScreenLocked);

            BuildiE801UserSettings(builder, iE801ExpansionUnit.FirstUnit);
            BuildiE801UserSettings(builder, iE801ExpansionUnit.SecondUnit);
            BuildAlertSettings(builder);
            BuildPageSettings(builder);
           
        }

        /// <summary>
        /// With no default appearance entry, sends OFF and returns. Otherwise it loads that
        /// appearance, then the PBX it belongs to, and sends that PBX's MeetMeEnabled flag, so both
        /// lookups must succeed.
        /// </summary>
        private void BuildMeetMeSetting(ContributorBuilderDelegate builder)
        {
             if(_user.DefaultAppearanceEntry == null)
             {
                 builder("UI_CISCO_MEETME_AVAILABLE", OnOffBool.OFF);
                 return;
             }
             PBXAppearance pbxAppearance = _factory.SipPbx.LoadPBXAppearance(_user.DefaultAppearanceEntry.Value);
             PBX pbx = _factory.SipPbx.LoadPBX(pbxAppearance.PBX_Id);
             builder("UI_CISCO_MEETME_AVAILABLE", (OnOffBool)pbx.MeetMeEnabled);
        }

        /// <summary>
        /// Emits eight entries for one expansion unit: two latching flags, two labels, speaker
        /// setup, master volume, and the F1 and F2 modes. The tag names come from iE801User helpers
        /// keyed by the unit number, so the two calls do not collide.
        /// </summary>
        private void BuildiE801UserSettings(ContributorBuilderDelegate builder, iE801ExpansionUnit expansionUnitNumber)
        {
            iE801User configuration = _user.GetiE801Settings(expansionUnitNumber);

            builder(iE801User.GetCommsTagForGroup1ButtonLatching(expansionUnitNumber), (OnOffBool)configuration.Group1ButtonLatchingEnabled);
            builder(iE801User.GetCommsTagForGroup2ButtonLatching(expansionUnitNumber), (OnOffBool)configuration.Group2ButtonLatchingEnabled);

            builder(iE801User.GetCommsTagForGroup1ButtonLabel(expansionUnitNumber), configuration.Group1ButtonLabel);
            builder(iE801User.GetCommsTagForGroup2ButtonLabel(expansionUnitNumber), configuration.Group2ButtonLabel);

            builder(iE801User.GetCommsTagForSpeakerConfiguration(expansionUnitNumber), CommsValueAttribute.GetString(configuration.SpeakerConfiguration));
            builder(iE801User.GetCommsTagForMasterVolumeAffectsSpeakerChannel(expansionUnitNumber), (OnOffBool)configuration.MasterVolumeAffectsSpeakerChannels);

            builder(iE801User.GetCommsTagForF1ButtonMode(expansionUnitNumber), CommsValueAttribute.GetString(configuration.F1ButtonMode));
            builder(iE801User.GetCommsTagForF2ButtonMode(expansionUnitNumber), CommsValueAttribute.GetString(configuration.F2ButtonMode));
        }

        /// <summary>
        /// Each of the user's alerts that is not the default alert becomes one ALERT_PROFILE entry
        /// holding a string of tagged fields; the default alert emits nothing. ID is AlertNumber
        /// plus one and PRIORITY is Priority minus one, so alert number 0 with priority 1 is sent
        /// as ID 1 and PRIORITY 0.
        /// </summary>
        private void BuildAlertSettings(ContributorBuilderDelegate builder)
        {
            foreach (Alert alert in _factory.DirectoryKeySetup.ListAlertsForUser(_user.Id))
            {
                if (!alert.DefaultAlert)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "ID", alert.AlertNumber + 1);
                    // The title is passed through StringAdjustedForXML before it goes between the
                    // TITLE tags; the other fields are inserted as they are.
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "TITLE", CommsHelper.StringAdjustedForXML(alert.Title));
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "RINGTONE", CommsValueAttribute.GetString(alert.Ringtone));
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "MODE", FirmwareCompatability.GetAlertModeCommsValue(_device, alert.AlertMode));
                    // Alert.kUseKeyStyle is a marker value, not a real style. For that value STYLE
                    // is sent as Style1 and USEKEYSTYLE below is ON; for any other style STYLE
                    // carries the style itself and USEKEYSTYLE is OFF.
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "STYLE", CommsValueAttribute.GetString(alert.Style == (AlertStyle)Alert.kUseKeyStyle ? AlertStyle.Style1 : alert.Style));
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "USEKEYSTYLE", alert.Style == (AlertStyle)Alert.kUseKeyStyle ? OnOffBool.ON : OnOffBool.OFF);
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "VOLUME", FirmwareCompatability.GetAlertVolumeCommsValue(_device, alert.Volume));
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "PRIORITY", alert.Priority - 1);

                    builder("ALERT_PROFILE", stringBuilder.ToString());
                }
            }
        }

        /// <summary>
        /// Emits one KEY_PAGE entry for each key layout page whose name, read-only flag or alert
        /// editing flag differs from the Page defaults. A page that matches all three defaults
        /// sends nothing.
        /// </summary>
        private void BuildPageSettings(ContributorBuilderDelegate builder)
        {
            foreach (IPage page in _factory.DirectoryKeySetup.ListPagesForUser(_user.Id, TurretLayoutType.KeyLayout))
            {
                if (page.PageName != Page.GetDefaultPageName(page.PageNumber) ||
                    page.ReadOnly != Page.GetDefaultReadOnly() ||
                    page.AllowAlertEditing != Page.GetDefaultAllowAlertEditing())
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    // Unlike the alert ID, the page number is sent without adjustment.
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "ID", page.PageNumber);
                    // The flags are written as literal TRUE and FALSE strings instead of through
                    // the TrueFalseBool type used elsewhere.
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "ALLOW_ALERT_EDITING", page.AllowAlertEditing ? "TRUE" : "FALSE");
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "READONLY", page.ReadOnly ? "TRUE" : "FALSE");
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "TITLE", CommsHelper.StringAdjustedForXML(page.PageName));
                    builder("KEY_PAGE", stringBuilder.ToString());
                }
            }
        }

        /// <summary>
        /// Loads the settings stored for this exact user and device pair, so the same user on
        /// another device can get different volumes and microphone types.
        /// </summary>
        private void BuildUserDeviceSettings(ContributorBuilderDelegate builder)
        {
            BusinessModel.UserDevicePreferences.UserDeviceSettings settings = _factory.UserDeviceSettings.GetUserDeviceSettings(_user.Id, _device.Id);

            builder("UI_HANDSET_1_VOLUME", settings.Handset1SpeakerLevel.ToString());
            builder("UI_HANDSET_2_VOLUME", settings.Handset2SpeakerLevel.ToString());
            builder("UI_SPEAKER_MIC_TYPE", CommsValueAttribute.GetString(settings.MicrophoneType));
            builder("UI_ACOUSTIC_SHOCK_PROTECTION", (OnOffBool)settings.AcousticShockProtection);
            builder("UI_HANDS_FREE_MIC_TYPE", CommsValueAttribute.GetString(settings.HandsfreeMicrophoneType));
            builder("UI_INTERCOM_ANNOUNCE_VOLUME", settings.AnnounceToneVolumeLevel.ToString());
        }
    }
}
