/*
 * Configures 704 intercom devices on top of the shared intercom profile. The constructor adds an
 * SNMP contributor to the base class's contributor list. The overrides extend the base hooks:
 * device settings write the web-lock key before the base keys, while user and user-device settings
 * append 704-specific keys after the base ones.
 */
using System;
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    /// <summary>
    /// Returns request text for 704 type devices 
    /// </summary>
    internal class ID704Profile : IntercomProfile
    {
        public ID704Profile(BusinessProcessFactory factory, BusinessModel.Device device, BusinessModel.User user)
            : base(factory, device, user)
        {
            _additionalContributors.Add(new SnmpPolicyAllManagersContributor(device.SnmpId, factory, null, device.Type, device.FirmwareVersion, device.IP6Address));

            
        }

        protected override void BuildDeviceSettings(ContributorBuilderDelegate builder)
        {
            // Every 704 device is sent a locked web interface, regardless of device or user data.
            builder(CommsData.WEB_INTERFACE_LOCKED, (string)(TrueFalseBool)true);
            base.BuildDeviceSettings(builder);
        }

        protected override void BuildUserSettings(ContributorBuilderDelegate builder)
        {
            base.BuildUserSettings(builder);
            // These keys are read from the user held by the base class and turned into comms text
            // via CommsValueAttribute or the boolean conversions; integer values such as the
            // restore delay and home page are sent as decimal text.
            builder(CommsData.UI_LOCAL_MUTING, CommsValueAttribute.GetString(_user.LocalDipping));
            builder(CommsData.UI_LOCAL_MUTING_DIP_LEVEL, CommsValueAttribute.GetString(_user.LocalDippingLevelReduction));
            builder(CommsData.UI_LOCAL_MUTING_RESTORE_DELAY, _user.AudioRestoreDelay.ToString());
            builder(CommsData.UI_LATCHING, CommsValueAttribute.GetString(_user.LatchingType));
            builder(CommsData.UI_QUIET_OFFICE_MODE, (string)(OnOffBool)_user.QuietOfficeMode);
            builder(CommsData.UI_ID704_HOME_PAGE, _user.ID704HomePage.ToString());
            builder(CommsData.UI_GROUP_TALK_1_LATCHING, (string)(OnOffBool)_user.ID704GroupTalkLatching);
            builder(CommsData.UI_ALERT_RING_ON_BUSY, (string)(TrueFalseBool)_user.AlertOnBusy);            
            builder(CommsData.UI_MASTER_VOL, (string)(OnOffBool)_user.MasterVolumeAffectsSpeakerChannels);
        }

        protected override void BuildUserDeviceSettings(ContributorBuilderDelegate builder, BusinessModel.UserDevicePreferences.UserDeviceSettings settings)
        {
            base.BuildUserDeviceSettings(builder, settings);
            // The per-device preferences come from the settings object passed in, and are written
            // after the base class has written its own keys.
            builder(CommsData.UI_ACOUSTIC_SHOCK_PROTECTION, (string)(OnOffBool)settings.AcousticShockProtection);
            builder(CommsData.UI_INTERCOM_ALERT_PROFILE, settings.IntercomRingVolume.ToString());
            builder(CommsData.UI_SPEAKER_MIC_TYPE, CommsValueAttribute.GetString(settings.MicrophoneType));
        }
    }
}
