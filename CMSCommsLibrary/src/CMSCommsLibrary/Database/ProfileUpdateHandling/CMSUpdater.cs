/*
 * Flags turret, intercom and T_boardPT devices as out of sync when an inbound profile message
 * carries any of four CMS connection elements. The values are not stored; only whether
 * ExtractProfileElementValue reported each element matters.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class CMSUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            // Only interested in Turrets and Intercoms - and PowerTalk Boards
            return Device.IsTurretDeviceType(deviceType) || Device.IsIntercomDeviceType(deviceType) || deviceType == DeviceType.T_boardPT;
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            bool changed = false;
            string dummy = null;

            // `|=` does not short-circuit, so all four lookups always run. `dummy` is reused only
            // as the required ref target and its contents are thrown away.
            changed |= ExtractProfileElementValue(message, "CMS_PRIMARY_IP", ref dummy);
            changed |= ExtractProfileElementValue(message, "CMS_BACKUP_IP", ref dummy);
            changed |= ExtractProfileElementValue(message, "CMS_IP_ADDRESS_VIA_DNS", ref dummy);
            changed |= ExtractProfileElementValue(message, "CMS_POLL_INTERVAL", ref dummy);

            if (changed)
            {
                LogDeviceSettingsChanged(message, "CMSUpdater");

                // No device field is copied from the message; UpdateDevice loads the device and
                // saves this flag change.
                UpdateDeviceDelegate update = (Device device) =>
                {
                    device.OutOfSync = true;
                };

                UpdateDevice(message, update);
            }
        }
    }
}
