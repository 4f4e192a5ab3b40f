/*
 * Applies per-user, per-device intercom settings from ID703, ID704 and ID704AP profile messages.
 * These cover call, hoot, handset and announce tone volume levels, microphone and speaker choices,
 * acoustic shock protection and the intercom ring volume. ProcessUpdate first extracts all eleven
 * elements, each with a flag saying whether it was found and read. If any flag is set, it logs the
 * change and gives UpdateUser a delegate. That delegate fetches the settings for the user and
 * device pair and writes only the flagged values, so settings absent from the message keep their
 * stored values. Two local overloads turn comms strings into MicrophoneType and SpeakerType
 * values.
 */
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using User = Velrarix.CMS.BusinessModel.User;
using Device = Velrarix.CMS.BusinessModel.Device;
using UserDeviceSettings = Velrarix.CMS.BusinessModel.UserDevicePreferences.UserDeviceSettings;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class IntercomUserDeviceUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.ID703 || deviceType == DeviceType.ID704 || deviceType == DeviceType.ID704AP;
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            // The locals are passed by ref, which requires them to be assigned, so each gets a
            // starting value. That value is written only when its flag is true, so it never
            // overwrites stored settings as a default.
            int p2PCallVolume = 1;
            int groupCallVolume = 1;
            int hootVolume = 1;
            int handsetVolume = 1;
            int announceToneVolume = 1;

            bool p2pCallVolumeFound = ExtractProfileElementValue(message, "UI_P2P_CALL_VOLUME_LEVEL", ref p2PCallVolume);
            bool groupCallVolumeFound = ExtractProfileElementValue(message, "UI_GROUP_CALL_VOLUME_LEVEL", ref groupCallVolume);
            bool hootVolumeFound = ExtractProfileElementValue(message, "UI_BCAST_CALL_VOLUME_LEVEL", ref hootVolume);
            bool handsetVolumeFound = ExtractProfileElementValue(message, "UI_HANDSET_CALL_VOLUME_LEVEL", ref handsetVolume);
            bool announceToneVolumeFound = ExtractProfileElementValue(message, "ANNOUNCE_TONE_VOLUME", ref announceToneVolume);
            // CURRENT_MIC and UI_SPEAKER_MIC_TYPE both parse into MicrophoneType but land in
            // different settings: the first in IntercomMicrophoneType, the second in
            // MicrophoneType.
            MicrophoneType microphoneType = MicrophoneType.Gooseneck;
            bool microphoneTypeFound = ExtractProfileElementValue(message, "CURRENT_MIC", ref microphoneType);
            SpeakerType speakerType = SpeakerType.Main;
            bool speakerTypeFound = ExtractProfileElementValue(message, "CURRENT_SPEAKER", ref speakerType);
            bool acousticShockProtection = true;
            bool acousticShockProtectionFound = ExtractProfileElementValue(message, "UI_ACOUSTIC_SHOCK_PROTECTION", ref acousticShockProtection);
            int intercomRingVolume = 4;
            // UI_INTERCOM_ALERT_PROFILE is read as an integer and stored as the intercom ring
            // volume.
            bool intercomRingVolumeFound = ExtractProfileElementValue(message, "UI_INTERCOM_ALERT_PROFILE", ref intercomRingVolume);
            MicrophoneType micType = MicrophoneType.Gooseneck;
            bool micTypeFound = ExtractProfileElementValue(message, "UI_SPEAKER_MIC_TYPE", ref micType);
            MicrophoneType telephonyMicType = MicrophoneType.Gooseneck;
            bool telephonyMicTypeFound = ExtractProfileElementValue(message, "UI_TELEPHONY_SPEAKER_MIC_TYPE", ref telephonyMicType);

            // One found element is enough to trigger the update. A message with none of them logs
            // nothing and skips UpdateUser.
            if (p2pCallVolumeFound || groupCallVolumeFound || hootVolumeFound || handsetVolumeFound || 
                announceToneVolumeFound || microphoneTypeFound || speakerTypeFound || acousticShockProtectionFound || intercomRingVolumeFound || micTypeFound || telephonyMicTypeFound)
            {
                LogDeviceSettingsChanged(message, "IntercomUserDeviceUpdater");
                UpdateUserDelegate udDelegate = delegate(Settings settings, User user, Device device)
                {
                    // The user and device ids arrive as delegate arguments, so the settings record
                    // is fetched here rather than in ProcessUpdate.
                    UserDeviceSettings intercomSettings = settings.GetUserDeviceSettingsDomain().GetUserDeviceSettings(user.Id, device.Id);

                    if (p2pCallVolumeFound)
                    {
                        intercomSettings.P2PCallVolumeLevel = p2PCallVolume;
                    }

                    if (groupCallVolumeFound)
                    {
                        intercomSettings.GroupCallVolumeLevel = groupCallVolume;
                    }

                    if (hootVolumeFound)
                    {
                        intercomSettings.HootVolumeLevel = hootVolume;
                    }

                    if (handsetVolumeFound)
                    {
                        intercomSettings.HandsetVolumeLevel = handsetVolume;
                    }

                    if (announceToneVolumeFound)
                    {
                        intercomSettings.AnnounceToneVolumeLevel = announceToneVolume;
                    }

                    if (microphoneTypeFound)
                    {
                        intercomSettings.IntercomMicrophoneType = microphoneType;
                    }

                    if (speakerTypeFound)
                    {
                        intercomSettings.IntercomSpeakerType = speakerType;
                    }

                    if (acousticShockProtectionFound)
                    {
                        intercomSettings.AcousticShockProtection = acousticShockProtection;
                    }

                    if (intercomRingVolumeFound)
                    {
                        intercomSettings.IntercomRingVolume = intercomRingVolume;
                    }

                    if (micTypeFound)
                    {
                        // The cast keeps the underlying number, so MicrophoneType and
                        // Id808MicrophoneType must share numeric values for this setting to name
                        // the same microphone.
                        intercomSettings.MicrophoneType = (Id808MicrophoneType)micType;
                    }

                    if (telephonyMicTypeFound)
                    {
                        intercomSettings.TelephonyMicrophoneType = telephonyMicType;
                    }

                };
                UpdateUser(message, udDelegate);
            }
        }

        /// <summary>
        /// The element is read as a string first. If that succeeds but the string has no
        /// MicrophoneType mapping, the failure is logged and false is returned, so the caller skips
        /// the setting.
        /// </summary>
        private bool ExtractProfileElementValue(InboundCommsMessage message, string profileElement, ref MicrophoneType value)
        {
            string commsValueString = null;
            bool processingSuccessful = ExtractProfileElementValue(message, profileElement, ref commsValueString);
            if (processingSuccessful)
            {
                if (!CommsAttributeHelper.GetEnumValueForCommsValueString(commsValueString, ref value))
                {
                    string errorMessage = string.Format("Failed to determine speaker type value for {0}", profileElement);
                    CommsHandlerLogger.Log.Error(errorMessage);
                    processingSuccessful = false;
                }
            }
            return processingSuccessful;
        }

        /// <summary>
        /// The same two-step read is used for SpeakerType. A missing element returns false without
        /// logging here, while a present but unmapped value is logged and also returns false.
        /// </summary>
        private bool ExtractProfileElementValue(InboundCommsMessage message, string profileElement, ref SpeakerType value)
        {
            string commsValueString = null;
            bool processingSuccessful = ExtractProfileElementValue(message, profileElement, ref commsValueString);
            if (processingSuccessful)
            {
                if (!CommsAttributeHelper.GetEnumValueForCommsValueString(commsValueString, ref value))
                {
                    string errorMessage = string.Format("Failed to determine speaker type value for {0}", profileElement);
                    CommsHandlerLogger.Log.Error(errorMessage);
                    processingSuccessful = false;
                }
            }
            return processingSuccessful;
        }
    }
}
