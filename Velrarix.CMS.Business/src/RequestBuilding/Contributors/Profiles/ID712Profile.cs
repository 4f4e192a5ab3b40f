/*
 * Configures 712 and 708 intercom devices on top of the shared intercom profile. The constructor
 * adds SNMP and custom audio contributors. User settings append, after the base keys, the latched
 * state and connection of the intercom hoot channel plus the idle page, and user-device settings
 * append the current microphone and speaker types.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using System;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    /// <summary>
    /// Returns request text for 700 type devices (CW-712 and CW-708)
    /// </summary>
    internal class ID712Profile : IntercomProfile
    {
        public ID712Profile(BusinessProcessFactory factory, BusinessModel.Device device, BusinessModel.User user)
            : base(factory, device, user)
        {
            _additionalContributors.Add(new SnmpPolicyAllManagersContributor(device.SnmpId, factory, null, device.Type, device.FirmwareVersion, device.IP6Address));
            // Expects device to be an ID712 instance, because the result of the as-cast is
            // dereferenced directly to read its custom audio id.
            _additionalContributors.Add(new CustomID712AudioContributor(factory, (device as ID712).CustomID712AudioId));
        }

        private void BuildIntercomHootChannel(ContributorBuilderDelegate builder)
        {
            //this records if the intercom hoot channel on this device is currently latched
            UserChannel intercomHootChannel = _factory.User.LoadUserChannel(_user.Id, 1);
            // Channel number 1 of the user is treated as the intercom hoot channel; its latched
            // flag goes through TrueFalseBool.
            builder(CommsData.UI_LATCHING_ENABLED, (string)(TrueFalseBool)intercomHootChannel.Latched);
            // This lets the device know what the hoot channel is connected to
            Contributors.User.IntercomHootChannelContributor intercomContrib = new Contributors.User.IntercomHootChannelContributor(_factory, intercomHootChannel.VoiceServiceID);
            // The child contributor is built inline here, so its keys land between the latching
            // key and UI_IDLE_PAGE.
            intercomContrib.Build(builder);
            
        }

        protected override void BuildUserSettings(ContributorBuilderDelegate builder)
        {
            base.BuildUserSettings(builder);
            BuildIntercomHootChannel(builder);
            builder(CommsData.UI_IDLE_PAGE, _user.IdlePage.ToString());
        }

        protected override void BuildUserDeviceSettings(ContributorBuilderDelegate builder, BusinessModel.UserDevicePreferences.UserDeviceSettings settings)
        {
            base.BuildUserDeviceSettings(builder, settings);
            builder(CommsData.CURRENT_MIC, CommsValueAttribute.GetString(settings.IntercomMicrophoneType));
            builder(CommsData.CURRENT_SPEAKER, CommsValueAttribute.GetString(settings.IntercomSpeakerType));
        }
    }
}
