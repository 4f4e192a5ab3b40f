/*
 * Copies the UI_ENVIRONMENT profile value from ID703, ID704 and ID704AP messages onto the device's
 * Environment property. Nothing is logged or updated unless the element is extracted.
 */
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class IntercomDeviceUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.ID703 || deviceType == DeviceType.ID704 || deviceType == DeviceType.ID704AP;
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            int environment = 0;

            if (ExtractProfileElementValue(message, "UI_ENVIRONMENT", ref environment))
            {
                LogDeviceSettingsChanged(message, "IntercomDeviceUpdater");
                // The extracted value is captured here and applied only when UpdateDevice invokes
                // the delegate with the device.
                UpdateDeviceDelegate udDelegate = delegate(Device device)
                {
                    //Need to "cast" to a deskstation device to be able to access "Environment"
                    (device as nGenDeskstationDevice).Environment = environment;
                };
                UpdateDevice(message, udDelegate);
            }
        }
    }
}
