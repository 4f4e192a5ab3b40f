/*
 * Reads the SNMP mode, manager address and read community elements from a profile message. If any
 * of the three is present, it logs the change and has UpdateDevice mark the stored device out of
 * sync for a full database compare. Only whether each element was found decides the outcome.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.CMSCommsLibrary.Interface;


namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class SNMPUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.IE828TeamStation
                || deviceType == DeviceType.IM830IPLoudspeaker
                || deviceType == DeviceType.IP935Push
                || deviceType == DeviceType.IP912SOS
                || deviceType == DeviceType.SBC001
                || deviceType == DeviceType.IP924DCECU;
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            string snmpMode = null;
            string snmpManager = null;
            string snmpReadCommunityName = null;

            // Each extraction gets its own flag, so all three run before the combined test below,
            // even when the first one already finds its element.
            bool mode = ExtractProfileElementValue(message, "SNMP_MODE", ref snmpMode);
            bool manager = ExtractProfileElementValue(message, "IP_SNMP_MGR", ref snmpManager);
            bool communityName = ExtractProfileElementValue(message, "SNMP_READ_COMMUNITY", ref snmpReadCommunityName);

            if (mode || manager || communityName)
            {
                LogDeviceSettingsChanged(message, nameof(SNMPUpdater));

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
