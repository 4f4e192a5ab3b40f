/*
 * Applies the environment profile and the two audio port types from a profile message to the
 * stored IE828TeamStation device record. ProcessUpdate reads the three elements, and if any is
 * found it logs the change and gives UpdateDevice a delegate. The delegate writes only the found
 * values onto the device cast to ID808. A private overload turns the audio port strings into
 * AudioPortType and reports not found when a string cannot be converted.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;


namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class iD808DeviceUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.IE828TeamStation;
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            string environmentProfile = string.Empty;
            bool environmentProfileFound = ExtractProfileElementValue(message, "UI_ENVIRONMENT", ref environmentProfile);

            AudioPortType audioPort1 = AudioPortType.Handset;
            AudioPortType audioPort2 = AudioPortType.Handset;
            // Both ports start as Handset, but each is written to the device only when its own
            // flag is true, so one port can change without the other.
            bool audioPort1Found = ExtractProfileElementValue(message, "UI_AUDIO_DEVICE_TYPE_PORT_1", ref audioPort1);
            bool audioPort2Found = ExtractProfileElementValue(message, "UI_AUDIO_DEVICE_TYPE_PORT_2", ref audioPort2);

            if (environmentProfileFound || audioPort1Found || audioPort2Found)
            {
                LogDeviceSettingsChanged(message, nameof(iD808DeviceUpdater));

                UpdateDeviceDelegate setDeviceCommsOffDelegate =
                    (device =>
                    {
                        // The writes below rely on UpdateDevice passing a device that is an ID808,
                        // since as gives null for any other type.
                        ID808 deviceToUpdate = device as ID808;

                        if (environmentProfileFound)
                        {
                            // The raw environment string is passed on unconverted;
                            // SetEnvironmentFromCommsValue turns it into the device's setting.
                            FirmwareCompatability.SetEnvironmentFromCommsValue(deviceToUpdate, environmentProfile);
                        }

                        if (audioPort1Found)
                        {
                            deviceToUpdate.AudioPort1 = audioPort1;
                        }

                        if (audioPort2Found)
                        {
                            deviceToUpdate.AudioPort2 = audioPort2;
                        }
                    }
                    );

                UpdateDevice(message, setDeviceCommsOffDelegate);
            }            
        }

        /// <summary>
        /// Reads the element through the base string overload, then converts it to AudioPortType. A
        /// value that is present but not recognised is logged as an error and reported as not
        /// found, so that port is not written to the device.
        /// </summary>
        private bool ExtractProfileElementValue(InboundCommsMessage message, string profileElement, ref AudioPortType value)
        {
            string stringValue = null;

            bool result = ExtractProfileElementValue(message, profileElement, ref stringValue);

            if (result)
            {
                if (!CommsAttributeHelper.GetEnumValueForCommsValueString<AudioPortType>(stringValue, ref value))
                {
                    string errorMessage = string.Format("Failed to determine audio port type value for {0}", profileElement);
                    CommsHandlerLogger.Log.Error(errorMessage);
                    result = false;
                }
            }

            return result;
        }
    }
}
