/*
 * Builds configuration tags for an iDUCX device, optionally together with a thin-client device and
 * a user. The constructor always adds IP and pairing contributors, plus privileges, preferences,
 * voicemail, speaker-page and recording contributors when a user is present. Build emits device
 * and logging tags, then, when a user exists, the user tags (including iE801 expansion units,
 * custom alert profiles and non-default key pages) and the thin-client microphone settings. It
 * then runs every sub-contributor and finally sends IP_ENABLE as IPv4 on IPv6-capable firmware.
 * Several steps query the factory at build time for CloudBase servers, PBX data, alerts, pages and
 * user-device settings.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.RequestBuilding.Contributors.Device;
using Velrarix.CMS.RequestBuilding.Contributors.User;
using Velrarix.CMS.RequestBuilding.Contributors.UserPolicies;
using System;
using System.Collections.Generic;
using UserDeviceSettings = Velrarix.CMS.BusinessModel.UserDevicePreferences.UserDeviceSettings;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    using Device = Velrarix.CMS.BusinessModel.Device;
    using User = Velrarix.CMS.BusinessModel.User;

    internal class IducxProfile : IContributor
    {
        private BusinessProcessFactory _factory;

        private Device _device;
        private User _user;
        /// <summary>
        /// May be null; it feeds the choice of recording device type and gates the microphone tags.
        /// </summary>
        private Device _thinClientDevice;
        private iDUCX _iDUCXDevice;

        private List<IContributor> _additionalContributors;

        public IducxProfile(BusinessProcessFactory factory, Device device, Device thinClientDevice, User user)
        {
            _factory = factory;
            _device = device;
            _thinClientDevice = thinClientDevice;
            _user = user;
            // The same device seen as iDUCX; it supplies the log flags, the log filters and the
            // device type for recording.
            _iDUCXDevice = device as iDUCX;
            // Read once and passed to the preferences contributor.
            string deviceFirmwareVersion = device.FirmwareVersion;

            _additionalContributors = new List<IContributor>();

            _additionalContributors.Add(new IPSettingsContributor(device));
            _additionalContributors.Add(new PairedDeviceContributor(factory, user, device));

            if (_user != null)
            {
                _additionalContributors.Add(new PrivilegesContributor(factory, _user.PrivilegesId, device.Type));
                _additionalContributors.Add(new PreferencesContributor(factory, _user.PreferencesId, device.Type, deviceFirmwareVersion));
                _additionalContributors.Add(new VoicemailContributor(factory, _user.VoicemailId));
                _additionalContributors.Add(new UserSpeakerPageContributor(_factory, _user.Id));

                // The device type used to pick the user's recording id is resolved from both the
                // thin client (possibly null) and the iDUCX device; that id then feeds
                // UserRecordingContributor.
                DeviceType deviceTypeOfRecording = BusinessProcess.Device.GetDeviceTypeOfThinClientThenDeskstation(_thinClientDevice, _iDUCXDevice);
                int recordingId = UserRecording.GetRecordingIdByDeviceType(_user, deviceTypeOfRecording);
                _additionalContributors.Add(new UserRecordingContributor(factory, recordingId, device.Type, device.FirmwareVersion));
            }
        }

        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            BuildDeviceSettings(builder);

            if (_user != null)
            {
                BuildUserSettings(builder);
                BuildUserDeviceSettings(builder);
            }

            foreach (IContributor contributor in _additionalContributors)
            {
                contributor.Build(builder);
            }

            // Emitted after all contributors, so this is the last IP_ENABLE value in the build,
            // and only on firmware that FirmwareCompatability reports as IPv6-capable.
            if (FirmwareCompatability.IsDeviceIP6Compatible(_device.Type, _device.FirmwareVersion))
            {
                builder.Invoke("IP_ENABLE", CommsValueAttribute.GetString(IPEnableMode.IP4));
            }
        }

        private void BuildDeviceSettings(ContributorBuilderDelegate builder)
        {
            builder.Invoke("UNIT_NAME", _device.UnitName);

            // The location tag prefers the CloudBase server's name and falls back to the device's
            // own location when LoadServer returns null.
            var cloudBaseSever = _factory.CloudBaseServers.LoadServer((_device as iDUCX).CloudBaseServerId);
            builder.Invoke("UI_LOCATION", cloudBaseSever == null ? _device.Location : cloudBaseSever.Name);

            builder.Invoke("SERVICE_SSH", (string)(OnOffBool)_device.EnableSSHAccess);

            // Logging tags are emitted inside the device settings, before DEVICE_SYNC.
            this.BuildLoggingSettings(builder);
            builder.Invoke("DEVICE_SYNC", "OK");
        }

        private void BuildLoggingSettings(ContributorBuilderDelegate builder)
        {
            // NetworkTrace comes from the base Device, while the other log flags and filters come
            // from the iDUCX-specific properties.
            builder.Invoke("NETWORK_TRACE", (string)(OnOffBool)this._device.NetworkTrace);
            builder.Invoke("SIP_LOGS", (string)(OnOffBool)this._iDUCXDevice.SIPLogs);
            builder.Invoke("OTHER_LOGS", (string)(OnOffBool)this._iDUCXDevice.OtherLogs);
            builder.Invoke("UI_LOG_FILTER_1", CommsValueAttribute.GetString(this._iDUCXDevice.LogFilter1));
            builder.Invoke("UI_LOG_FILTER_2", CommsValueAttribute.GetString(this._iDUCXDevice.LogFilter2));
            builder.Invoke("UI_LOG_FILTER_3", CommsValueAttribute.GetString(this._iDUCXDevice.LogFilter3));
        }


        private void BuildUserSettings(ContributorBuilderDelegate builder)
        {
            builder.Invoke("UI_CURRENT_USER_ID", this._user.LogonName);
            builder.Invoke("UI_CURRENT_USER_PASSWORD_HASH", this._user.EncryptedLogonPassword);
            // The directory is fixed to "LINE"; a missing entry is sent through GetValueOrDefault
            // as the type's default value, for example "0" for an integer id.
            builder.Invoke("UI_DEFAULT_APPEARANCE_DIRECTORY", "LINE");
            builder.Invoke("UI_DEFAULT_APPEARANCE_ENTRY", this._user.DefaultAppearanceEntry.GetValueOrDefault().ToString());
            this.BuildMeetMeSetting(builder);
            builder.Invoke("UI_AUTO_HOLD_MODE", CommsValueAttribute.GetString(this._user.AutoHoldClearMode));
            builder.Invoke("UI_USER_NAME", this._user.Name);
            builder.Invoke("UI_LOCAL_MUTING", CommsValueAttribute.GetString(this._user.LocalDipping));
            builder.Invoke("UI_LOCAL_MUTING_DIP_LEVEL", CommsValueAttribute.GetString(this._user.LocalDippingLevelReduction));
            builder.Invoke("UI_LOCAL_MUTING_RESTORE_DELAY", this._user.AudioRestoreDelay.ToString());
            builder.Invoke("UI_CALL_FORWARD_ADDRESS", this._user.CallForwardAddress);
            builder.Invoke("UI_CALL_FORWARD_ON_BUSY", (string)(TrueFalseBool)this._user.CallForwardOnBusy);
            builder.Invoke("UI_CALL_FORWARD_ON_NO_ANSWER", (string)(TrueFalseBool)this._user.CallForwardOnNoAnswer);
            builder.Invoke("UI_CALL_FORWARD_NO_ANSWER_PERIOD", this._user.CallForwardNoAnswerPeriod.ToString());
            builder.Invoke("UI_ALWAYS_CALL_FORWARD", (string)(TrueFalseBool)this._user.CallForwardAlways);
            builder.Invoke("UI_COMPLIANT_CALL_FORWARD", (string)(TrueFalseBool)this._user.CompliantCallForward);
            builder.Invoke("UI_ALERT_OVERRIDE_MODE", CommsValueAttribute.GetString(this._user.AlertOverride));
            builder.Invoke("UI_ALERT_RING_DISPLAYED_PAGE", (string)(TrueFalseBool)this._user.AlertOnDisplayedPage);
            builder.Invoke("UI_ALERT_RING_ON_BUSY", (string)(TrueFalseBool)this._user.AlertOnBusy);
            builder.Invoke("UI_DEFAULT_ALERT_PROFILE", this._user.DefaultAlertProfile.ToString());
            // The raw preference is passed through User.GetValidHandsetPreference with this device
            // before it is converted, so the device influences which mode is sent.
            builder.Invoke("UI_HANDSET_MODE", CommsValueAttribute.GetString(User.GetValidHandsetPreference(_device, _user.HandsetPreference)));
            builder.Invoke("UI_LATCHING", CommsValueAttribute.GetString(this._user.LatchingType));
            builder.Invoke("UI_MOVE_TO_IDLE_HANDSET", CommsValueAttribute.GetString(this._user.MoveToIdleHandset));
            // Convert.ToBoolean turns the stored value into a bool before the OnOffBool
            // conversion.
            builder.Invoke("UI_ANSWER_ON_IDLE_HANDSET", (string)(OnOffBool)Convert.ToBoolean(_user.AnswerOnIdleHandset));
            builder.Invoke("UI_SPEAKER_PAGE", this._user.SpeakerPage.ToString());
            builder.Invoke("UI_DBL_TAP_DELAY", User.GetCommsValueForDoubleTapDelay(this._user.DoubleTapSpeakerToHandset));
            builder.Invoke("UI_RECORDING_WARNING_TONE", (string)(OnOffBool)this._user.RecordingWarningTone);
            builder.Invoke("UI_RECORDING_TONE_TELE", (string)(OnOffBool)this._user.RecordingToneTelephoneCalls);
            builder.Invoke("UI_RECORDING_TONE_ARD", (string)(OnOffBool)this._user.RecordingToneARD);
            builder.Invoke("UI_RECORDING_TONE_MRD", (string)(OnOffBool)this._user.RecordingToneMRD);
            builder.Invoke("UI_RECORDING_TONE_HOOT", (string)(OnOffBool)this._user.RecordingToneHoot);
            builder.Invoke("UI_RECORDING_MODE", ((int)this._user.RecordingMode).ToString());
            builder.Invoke("UI_AUTO_SPEAKER_ANNOUNCE_TONE", (string)(OnOffBool)this._user.AutoAnswerSpeakerTone);
            builder.Invoke("UI_TRANSMIT_GAIN_OFFSET", _user.TransmitGainOffset.ToString());
            builder.Invoke("UI_GROUP_TALK_IGNORE_HANDSET_STATUS", (string)(OnOffBool)this._user.GroupTalkIgnoreHandset);
            builder.Invoke("UI_DO_NOT_DISTURB", (string)(OnOffBool)this._user.DoNotDisturb);
            // The value is inverted: AutoAnswer true sends "OFF", and false sends "ON".
            builder.Invoke("UI_INTERCOM_PRIVACY", this._user.AutoAnswer ? "OFF" : "ON");
            builder.Invoke("UI_LOUD_LISTEN", (string)(OnOffBool)this._user.LoudListen);
            builder.Invoke("UI_HANDSET_PRIVACY_DEFAULT", (string)(OnOffBool)Convert.ToBoolean(_user.HandsetPrivacyDefault));
            builder.Invoke("UI_INTERCOM_AUDIO_DEVICE", CommsValueAttribute.GetString(this._user.IntercomAudioDevice));
            builder.Invoke("UI_DEFAULT_HANDSET", CommsValueAttribute.GetString(this._user.DefaultHandset));
            builder.Invoke("UI_CURRENT_USER_CISCO_ID", this._user.CiscoDeviceNamePrefix);
            builder.Invoke("UI_SCREEN_LOCKED", (string)(OnOffBool)this._user.ScreenLocked);

            // Settings are emitted for both expansion units; iE801User supplies per-unit tag
            // names, so the same four settings do not collide.
            BuildiE801UserSettings(builder, iE801ExpansionUnit.FirstUnit);
            BuildiE801UserSettings(builder, iE801ExpansionUnit.SecondUnit);

            BuildAlertSettings(builder);
            BuildPageSettings(builder);
        }

        private void BuildMeetMeSetting(ContributorBuilderDelegate builder)
        {
            // With no default appearance, MeetMe is reported as OFF and no PBX lookups are made.
            if (!_user.DefaultAppearanceEntry.HasValue)
            {
                builder.Invoke("UI_CISCO_MEETME_AVAILABLE", "OFF");
                return;
            }
            // The appearance gives the PBX id, and that PBX's MeetMeEnabled flag decides the tag.
            PBXAppearance appearance = _factory.SipPbx.LoadPBXAppearance(_user.DefaultAppearanceEntry.Value);
            PBX pbx = _factory.SipPbx.LoadPBX(appearance.PBX_Id);
            builder.Invoke("UI_CISCO_MEETME_AVAILABLE", (string)(OnOffBool)pbx.MeetMeEnabled);
        }

        private void BuildiE801UserSettings(ContributorBuilderDelegate builder, iE801ExpansionUnit expansionUnitNumber)
        {
            iE801User iE801Settings = _user.GetiE801Settings(expansionUnitNumber);
            builder.Invoke(iE801User.GetCommsTagForGroup1ButtonLatching(expansionUnitNumber), (string)(OnOffBool)iE801Settings.Group1ButtonLatchingEnabled);
            builder.Invoke(iE801User.GetCommsTagForGroup2ButtonLatching(expansionUnitNumber), (string)(OnOffBool)iE801Settings.Group2ButtonLatchingEnabled);
            builder.Invoke(iE801User.GetCommsTagForGroup1ButtonLabel(expansionUnitNumber), iE801Settings.Group1ButtonLabel);
            builder.Invoke(iE801User.GetCommsTagForGroup2ButtonLabel(expansionUnitNumber), iE801Settings.Group2ButtonLabel);
        }

        private void BuildAlertSettings(ContributorBuilderDelegate builder)
        {
            IEnumerable<Alert> userAlertList = this._factory.DirectoryKeySetup.ListAlertsForUser(this._user.Id);
            foreach (Alert alert in userAlertList)
            {
                // Default alerts are skipped; each customised alert emits its own ALERT_PROFILE
                // tag, so the builder can receive that tag several times.
                if (!alert.DefaultAlert)
                {

                    System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                    // ID is shifted up by one and PRIORITY is shifted down by one: an alert with
                    // AlertNumber 0 and Priority 3 yields <ID>1</ID> and <PRIORITY>2</PRIORITY>.
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "ID", alert.AlertNumber + 1);
                    // The title is adjusted by StringAdjustedForXML because it is placed inside
                    // element markup.
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "TITLE", CommsHelper.StringAdjustedForXML(alert.Title));
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "RINGTONE", CommsValueAttribute.GetString(alert.Ringtone));
                    // Mode and volume values depend on the device, through FirmwareCompatability.
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "MODE", FirmwareCompatability.GetAlertModeCommsValue(_device, alert.AlertMode));
                    // When the style equals the Alert.kUseKeyStyle value, STYLE is sent as Style1
                    // and USEKEYSTYLE as ON; otherwise the actual style is sent with OFF.
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "STYLE", CommsValueAttribute.GetString(alert.Style == (AlertStyle)Alert.kUseKeyStyle ? AlertStyle.Style1 : alert.Style));
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "USEKEYSTYLE", alert.Style == (AlertStyle)Alert.kUseKeyStyle ? "ON" : "OFF");
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "VOLUME", FirmwareCompatability.GetAlertVolumeCommsValue(_device, alert.Volume));
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "PRIORITY", alert.Priority - 1);
                    builder.Invoke("ALERT_PROFILE", stringBuilder.ToString());

                }
            }
        }

        private void BuildPageSettings(ContributorBuilderDelegate builder)
        {
            IEnumerable<IPage> userPageList = this._factory.DirectoryKeySetup.ListPagesForUser(this._user.Id, TurretLayoutType.KeyLayout);
            foreach (IPage page in userPageList)
            {
                // A page is sent only if its name, read-only flag or alert-editing flag differs
                // from the defaults; for example, a page that is only renamed still produces a
                // KEY_PAGE with all four fields.
                if (page.PageName != Page.GetDefaultPageName(page.PageNumber) ||
                    page.ReadOnly != Page.GetDefaultReadOnly() ||
                    page.AllowAlertEditing != Page.GetDefaultAllowAlertEditing())
                {
                    System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                    // The page number is sent unshifted, unlike the alert ID.
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "ID", page.PageNumber);
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "ALLOW_ALERT_EDITING", page.AllowAlertEditing ? "TRUE" : "FALSE");
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "READONLY", page.ReadOnly ? "TRUE" : "FALSE");
                    stringBuilder.AppendFormat("<{0}>{1}</{0}>", "TITLE", CommsHelper.StringAdjustedForXML(page.PageName));
                    builder.Invoke("KEY_PAGE", stringBuilder.ToString());
                }
            }
        }

        private void BuildUserDeviceSettings(ContributorBuilderDelegate builder)
        {
            // Without a thin client no microphone tags are sent; the settings are keyed by the
            // user and the thin client's id, not the iDUCX's.
            if (_thinClientDevice != null)
            {
                UserDeviceSettings deviceSettings = _factory.UserDeviceSettings.GetUserDeviceSettings(_user.Id, _thinClientDevice.Id);

                builder.Invoke("UI_SPEAKER_MIC_TYPE", CommsValueAttribute.GetString(deviceSettings.MicrophoneType));

                builder.Invoke("UI_HANDS_FREE_MIC_TYPE", CommsValueAttribute.GetString(deviceSettings.HandsfreeMicrophoneType));
            }
        }
    }
}
