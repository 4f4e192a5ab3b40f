/*
 * Extends IntercomProfile for the SE708, adding paired-device and SNMP-manager contributors to the
 * inherited _additionalContributors list. It also overrides the user and per-device settings hooks
 * to append extra keys. Each override calls the base first, so the base keys are always sent
 * before the SE708 keys. These cover local muting and dipping, latching, quiet office, home page,
 * alert, master volume, default appearance and Cisco id for the user, and shock protection, alert
 * volume and microphone types for the device.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors;
using Velrarix.CMS.RequestBuilding.Contributors.User;
using UserDeviceSettings = Velrarix.CMS.BusinessModel.UserDevicePreferences.UserDeviceSettings;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    using Device = Velrarix.CMS.BusinessModel.Device;
    using User = Velrarix.CMS.BusinessModel.User;

    internal class SE708Profile : IntercomProfile
    {
        public SE708Profile(BusinessProcessFactory factory, Device device, User user)
            : base(factory, device, user)
        {
            // These contributors join the base class's list and are run by it, not by this class.
            _additionalContributors.Add(new PairedDeviceContributor(factory, user, device));
            // The SNMP contributor is given the device's SNMP id, type, firmware and IPv6 address,
            // with null as the third argument.
            _additionalContributors.Add(new SnmpPolicyAllManagersContributor(device.SnmpId, factory, null, device.Type, device.FirmwareVersion, device.IP6Address));
        }

        protected override void BuildUserSettings(ContributorBuilderDelegate builder)
        {
            base.BuildUserSettings(builder);

            builder("UI_LOCAL_MUTING", CommsValueAttribute.GetString(_user.LocalDipping));
            builder("UI_LOCAL_MUTING_DIP_LEVEL", CommsValueAttribute.GetString(_user.LocalDippingLevelReduction));
            builder("UI_LOCAL_MUTING_RESTORE_DELAY", _user.AudioRestoreDelay.ToString());
            builder("UI_LATCHING", CommsValueAttribute.GetString(_user.LatchingType));
            builder("UI_QUIET_OFFICE_MODE", (string)(OnOffBool)_user.QuietOfficeMode);
            builder("UI_HOME_PAGE", _user.HomePage.ToString());
            builder("UI_ALERT_RING_ON_BUSY", (string)(TrueFalseBool)_user.AlertOnBusy);
            builder("UI_MASTER_VOL", (string)(OnOffBool)_user.MasterVolumeAffectsSpeakerChannels);
            // A missing DefaultAppearanceEntry sends the type's default value as text and does not
            // throw.
            builder("UI_DEFAULT_APPEARANCE_ENTRY", _user.DefaultAppearanceEntry.GetValueOrDefault().ToString());
            builder("UI_CURRENT_USER_CISCO_ID", _user.CiscoDeviceNamePrefix);
        }

        protected override void BuildUserDeviceSettings(ContributorBuilderDelegate builder, UserDeviceSettings settings)
        {
            // The settings object is supplied by the base class, which also chooses when this hook
            // runs.
            base.BuildUserDeviceSettings(builder, settings);

            builder("UI_ACOUSTIC_SHOCK_PROTECTION", (string)(OnOffBool)settings.AcousticShockProtection);
            builder("UI_INTERCOM_ALERT_PROFILE", settings.IntercomRingVolume.ToString());
            builder("UI_SPEAKER_MIC_TYPE", CommsValueAttribute.GetString(settings.MicrophoneType));
            builder("UI_TELEPHONY_SPEAKER_MIC_TYPE", CommsValueAttribute.GetString(settings.TelephonyMicrophoneType));
        }
    }
}
