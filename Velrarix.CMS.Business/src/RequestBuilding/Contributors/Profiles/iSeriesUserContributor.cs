/*
 * Holds three iSeries contributors. The first sends a logged-on user's name, muting, logon id, PIN
 * and call-waiting, then runs the privileges and preferences contributors. The second sends the
 * handset, microphone and speaker values a device supports, using the user's handset preferences.
 * The third sends fixed placeholder values when no user is logged on. In both the user and no-user
 * contributors, ID100 devices are left out of the call-waiting key, and in the no-user contributor
 * also the PIN mode and handset mode keys.
 */
using System.Collections.Generic;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.RequestBuilding.Contributors.UserPolicies;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    using Device = Velrarix.CMS.BusinessModel.Device;
    using User = Velrarix.CMS.BusinessModel.User;

    /// <summary>
    /// Simple wrapper class to hold user-specific contributors.
    /// </summary>
    internal class iSeriesUserContributor : IContributor
    {
        private readonly Device _device;
        private readonly User _user;

        private readonly List<IContributor> _additionalContributors;

        /// <summary>
        /// The user must not be null, because its PrivilegesId and PreferencesId are read here.
        /// </summary>
        public iSeriesUserContributor(BusinessProcessFactory factory, Device device, User user)
        {
            _device = device;
            _user = user;

            var firmwareVersion = device.FirmwareVersion;

            _additionalContributors = new List<IContributor>();
            // The extra contributors run after this class's own keys, privileges first and then
            // preferences.
            _additionalContributors.Add(new PrivilegesContributor(factory,
                _user.PrivilegesId, device.Type));
            _additionalContributors.Add(new PreferencesContributor(factory, _user.PreferencesId,
                device.Type, firmwareVersion));
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            builder("USER_NAME", CommsRequestBuilder.GetUserName_iSeriesDevice(_user.Name));
            builder("LOCAL_MUTING", CommsValueAttribute.GetString(_user.LocalDipping));
            builder("USER_ID", _user.LogonId);
            builder("USER_PIN", _user.NonEncryptedLogonPin);
            if (!(_device is ID100))
                builder("CALL_WAIT", CommsValueAttribute.GetString(_user.CallWaitingMode));

            foreach (var contributor in _additionalContributors)
            {
                contributor.Build(builder);
            }
        }
    }

    /// <summary>
    /// Device preferences are sent along with user-specific permissions and settings. When a User isn't logged on, we still
    /// need to send device preferences.
    /// </summary>
    internal class iSeriesUserDeviceContributor : IContributor
    {
        private Device _device;
        private User _user;

        public iSeriesUserDeviceContributor(Device device, User user)
        {
            _device = device;
            _user = user;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            // Each interface is checked on its own. A device that implements several sends every
            // matching group, and one that implements none sends nothing.
            if (_device is IHandsetProvider)
            {
                // The user is dereferenced only in the four named handset cases. The default case
                // sends Off without reading the user.
                switch (((IHandsetProvider)_device).HandsetType)
                {
                case HandsetType.CBMicrophoneHandset:
                    string cBMicrophoneHandsetPref = CommsValueAttribute.GetString(_user.CBMicrophonePreference);
                    // The CB microphone preference is further adjusted for the specific device
                    // before it is sent.
                    cBMicrophoneHandsetPref = CommsHelper.GetHandsetModeValueForDevice(cBMicrophoneHandsetPref, _device);
                    builder("HANDSET_MODE", cBMicrophoneHandsetPref);
                    break;
                case HandsetType.OnOffSwitchHandset:
                    builder("HANDSET_MODE", CommsValueAttribute.GetString(_user.OnOffSwitchPreference));
                    break;
                case HandsetType.PushButtonHandset:
                    builder("HANDSET_MODE", CommsValueAttribute.GetString(_user.PushButtonPreference));
                    break;
                case HandsetType.Headset:
                    builder("HANDSET_MODE", CommsValueAttribute.GetString(_user.HeadsetPreference));
                    break;
                default:
                    builder("HANDSET_MODE", CommsValueAttribute.GetString(HandsetMode.Off));
                    break;
                }
                // HANDSET_VOL is sent for every handset provider, whichever handset type it has.
                builder("HANDSET_VOL", ((IHandsetProvider)_device).ExternalMicrophoneAttenuation.ToString());
            }

            if (_device is IMicrophoneProvider)
            {
                builder("MIC_VOL", ((IMicrophoneProvider)_device).MicrophoneAttenuation.ToString());
                builder("SQUELCH", ((IMicrophoneProvider)_device).MicrophoneSquelch.ToString());
                builder("VOICE_SWITCH", (string)(OnOffBool)((IMicrophoneProvider)_device).VoiceSwitching);
            }

            if (_device is ISpeakerProvider)
            {
                builder("SPK_VOL", ((ISpeakerProvider)_device).SpeakerAttenuation.ToString());
            }
        }
    }

    /// <summary>
    /// It's a mess. We're required to send blank user settings via Comms when the User logs off.
    /// </summary>
    internal class iSeriesNoUserContributor : IContributor
    {
        private readonly Device _device;

        public iSeriesNoUserContributor(Device device)
        {
            _device = device;
        }

        // ---------------- IContributor Methods ---------------- 
        public void Build(ContributorBuilderDelegate builder)
        {
            // The values are fixed, with "0000" used as both the id and the PIN. An ID100 gets
            // only these three keys.
            builder("USER_NAME", Resources.NOUSER);
            builder("USER_ID", "0000");
            builder("USER_PIN", "0000");

            if (!(_device is ID100))
            {
                builder("PIN_MODE", "OFF");
                builder("CALL_WAIT", CommsValueAttribute.GetString(eCallWaitingAlertMode.Continuous));
                builder("HANDSET_MODE", CommsValueAttribute.GetString(HandsetMode.Off));
            }
        }
    }
}
