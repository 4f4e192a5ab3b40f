/*
 * Applies headset, display brightness and mono speaker preferences reported by an ID924 corded
 * device to the stored settings for that user and device. Each profile element is read separately
 * with a found flag, and the update runs only when at least one of them is present. Inside the
 * UpdateUser delegate only found values overwrite the settings, so absent elements keep their
 * stored values. The headset-handset association is converted from its comms string by an extra
 * overload that treats an unconvertible value as not found.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using log4net;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class ID924UserDeviceUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return (deviceType == DeviceType.ID924corded);
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            //Extract each element of interest and track if it was present
            bool headsetMicPreferred = false;
            // These initial values are never written, because each one is applied only when its
            // found flag is set.
            Id924HeadsetHandsetAssociation headsetHandsetAssociation = Id924HeadsetHandsetAssociation.Handset1;
            int screenBrightness = 58;
            bool monoSpeakersEnabled = false;

            bool headsetMicPreferredFound = ExtractProfileElementValue(message, "HEADSET_MIC_SELECT", ref headsetMicPreferred);
            bool headsetHandsetAssociationFound = ExtractProfileElementValue(message, "HEADSET_HANDSET", ref headsetHandsetAssociation);
            bool screenBrightnessFound = ExtractProfileElementValue(message, "DISPLAY_BRIGHTNESS", ref screenBrightness);
            bool monoSpeakersEnabledFound = ExtractProfileElementValue(message, "MONO_SPEAKERS", ref monoSpeakersEnabled);
            
            //We should only do something if at least one of them is found
            if (headsetMicPreferredFound || headsetHandsetAssociationFound || screenBrightnessFound || monoSpeakersEnabledFound )
            {
                LogDeviceSettingsChanged(message, "iD924UserDeviceUpdater");

                //Define an change routine to update the users preferences if he user can be found
                UpdateUserDelegate updateUserDelegate =
                    (settings, user, device) =>
                        {
                            // Settings are fetched by the pair of user id and device id that the
                            // delegate is given.
                            UserDeviceSettings userDeviceSettings = settings.GetUserDeviceSettingsDomain().GetUserDeviceSettings(user.Id, device.Id);

                            //Apply the updates
                            if (headsetMicPreferredFound) { userDeviceSettings.HeadsetMicPreferred = headsetMicPreferred; }
                            if (headsetHandsetAssociationFound) { userDeviceSettings.HeadsetHandsetAssociation = headsetHandsetAssociation; }
                            if (screenBrightnessFound) { userDeviceSettings.AyreScreenBrightness = screenBrightness; }
                            if (monoSpeakersEnabledFound) { userDeviceSettings.MonoSpeakersEnabled = monoSpeakersEnabled; }
                        };

                //Pass it off to UpdateUser ...   definitions to make the update if we can
                UpdateUser(message, updateUserDelegate);
            }
        }

        /// <summary>
        /// Reads the element as a string through the string overload, then maps it to the enum. A
        /// conversion failure is logged and returned as false, so the caller leaves the stored
        /// association unchanged instead of failing the update.
        /// </summary>
        protected bool ExtractProfileElementValue(InboundCommsMessage message, string profileElement, ref Id924HeadsetHandsetAssociation value)
        {
            string elementValue = null;
            bool elementFound = ExtractProfileElementValue(message, profileElement, ref elementValue);
            if (elementFound)
            {
                //Convert the enum from Comms value
                if (!CommsAttributeHelper.GetEnumValueForCommsValueString(elementValue, ref value))
                {
                    string message2 = string.Format("Failed to determine headset handset association value for {0}", profileElement);
                    CommsHandlerLogger.Log.Error(message2);
                    elementFound = false;
                }
            }
            return elementFound;
        }
    }
}
