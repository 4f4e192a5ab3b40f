using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    /// <summary>
    /// A VLAN setting changed on the device (VLAN_MODE, VLAN_PRIMARY_ID, VLAN_PRIMARY_PRIORITY_VOICE,
    /// VLAN_PRIMARY_PRIORITY_DATA, VLAN_SECONDARY_ID) marks the device out of sync instead of
    /// storing the values, as the network settings do: the stored VLANs are policy records, which
    /// the raw tag ids and priorities do not name.
    /// </summary>
    internal class VLanUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.IE828TeamStation || deviceType == DeviceType.VelrarixIG330S;
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            // Any child of M_PROFILE whose name begins with VLAN_ counts as a change.
            string xpath = string.Format("//{0}/*[starts-with(name(), '{1}')]", "M_PROFILE", "VLAN_");
            if (message.Message.XmlDocument.SelectNodes(xpath).Count > 0)
            {
                LogDeviceSettingsChanged(message, nameof(VLanUpdater));

                UpdateDeviceDelegate setDeviceOutOfSyncDelegate =
                    (device =>
                    {
                        // Mark the device for full database compare.
                        device.OutOfSync = true;
                    }
                    );

                UpdateDevice(message, setDeviceOutOfSyncDelegate);
            }
        }
    }
}
