using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using User = Velrarix.CMS.BusinessModel.User;
using Device = Velrarix.CMS.BusinessModel.Device;
using UserDeviceSettings = Velrarix.CMS.BusinessModel.UserDevicePreferences.UserDeviceSettings;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    /// <summary>
    /// Saves the per user, per device turret settings the iD808 reports: the two handset levels,
    /// the speaker and hands free microphone types and acoustic shock protection (the elements the
    /// turret profile sends it).
    /// </summary>
    internal class iD808UserDeviceUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.IE828TeamStation;
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            // The initial values are placeholders; each setting is written only when its Found
            // flag is true.
            int handset1Level = 0;
            bool handset1LevelFound = ExtractProfileElementValue(message, "UI_HANDSET_1_VOLUME", ref handset1Level);

            int handset2Level = 0;
            bool handset2LevelFound = ExtractProfileElementValue(message, "UI_HANDSET_2_VOLUME", ref handset2Level);

            Id808MicrophoneType microphoneType = Id808MicrophoneType.Gooseneck;
            bool microphoneTypeFound = FindProfileElement<Id808MicrophoneType>(message, "UI_SPEAKER_MIC_TYPE", ref microphoneType, "Failed to determine microphone type value for {0}");

            bool acousticShockProtection = true;
            bool acousticShockProtectionFound = ExtractProfileElementValue(message, "UI_ACOUSTIC_SHOCK_PROTECTION", ref acousticShockProtection);

            Id808HandsFreeMicrophoneType handsfreeMicrophoneType = Id808HandsFreeMicrophoneType.Internal;
            bool handsfreeMicrophoneTypeFound = FindProfileElement<Id808HandsFreeMicrophoneType>(message, "UI_HANDS_FREE_MIC_TYPE", ref handsfreeMicrophoneType, "Failed to determine hands free microphone type value for {0}");

            if (handset1LevelFound || handset2LevelFound || microphoneTypeFound || acousticShockProtectionFound || handsfreeMicrophoneTypeFound)
            {
                LogDeviceSettingsChanged(message, nameof(iD808UserDeviceUpdater));

                UpdateUserDelegate updateUserDelegate = delegate(Settings settings, User user, Device device)
                {
                    UserDeviceSettings userDeviceSettings = settings.GetUserDeviceSettingsDomain().GetUserDeviceSettings(user.Id, device.Id);

                    if (handset1LevelFound)
                    {
                        userDeviceSettings.Handset1SpeakerLevel = handset1Level;
                    }

                    if (handset2LevelFound)
                    {
                        userDeviceSettings.Handset2SpeakerLevel = handset2Level;
                    }

                    if (microphoneTypeFound)
                    {
                        userDeviceSettings.MicrophoneType = microphoneType;
                    }

                    if (acousticShockProtectionFound)
                    {
                        userDeviceSettings.AcousticShockProtection = acousticShockProtection;
                    }

                    if (handsfreeMicrophoneTypeFound)
                    {
                        userDeviceSettings.HandsfreeMicrophoneType = handsfreeMicrophoneType;
                    }
                };
                UpdateUser(message, updateUserDelegate);
            }
        }

        /// <summary>
        /// An unknown value is logged and reported as not found, so the stored value is left as
        /// it is.
        /// </summary>
        private bool FindProfileElement<T>(InboundCommsMessage message, string profileElement, ref T value, string failureMessage)
        {
            string stringValue = null;

            bool result = ExtractProfileElementValue(message, profileElement, ref stringValue);

            if (result)
            {
                if (!CommsAttributeHelper.GetEnumValueForCommsValueString<T>(stringValue, ref value))
                {
                    string errorMessage = string.Format(failureMessage, profileElement);
                    CommsHandlerLogger.Log.Error(errorMessage);
                    result = false;
                }
            }

            return result;
        }
    }
}
