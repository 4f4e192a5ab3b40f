/*
 * Detects whether an inbound device profile message carries any network setting and, if it does,
 * flags the stored device as out of sync. It checks thirteen fixed element names, two numbered
 * gateway address elements and any M_PROFILE child whose name starts with ENET_, and combines the
 * results into one flag. One hit is enough to log the change and pass UpdateDevice a delegate that
 * sets OutOfSync. The element values are never read here, only whether they are present.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using System.Xml;


namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class NetworkUpdater : ProfileUpdater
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
            bool updateDevice = false;

            // The non-short-circuiting |= means every later ExtractProfileElement call still runs
            // after an earlier one has returned true, so each element is checked in every message.
            updateDevice |= ExtractProfileElement(message, "DHCP_ON");
            updateDevice |= ExtractProfileElement(message, "IP_ADDRESS");
            updateDevice |= ExtractProfileElement(message, "IP6_ADDRESS");
            updateDevice |= ExtractProfileElement(message, "IP6_PREFIXLEN");
            updateDevice |= ExtractProfileElement(message, "SUBNET_MASK");
            updateDevice |= ExtractProfileElement(message, "GATEWAY_ROUTER");
            updateDevice |= ExtractProfileElement(message, "GATEWAY_ROUTER_IP6");
            updateDevice |= ExtractProfileElement(message, "DNS_SERVER");
            updateDevice |= ExtractProfileElement(message, "DNS_SERVER_SECONDARY");
            updateDevice |= ExtractProfileElement(message, "DOMAIN_NAME_VIA_DHCP");
            updateDevice |= ExtractProfileElement(message, "DHCP_SERVER_TIMEOUT");
            updateDevice |= ExtractProfileElement(message, "DNS_HOST_NAME");
            updateDevice |= ExtractProfileElement(message, "DOMAIN_NAME");

            // These format to IE801_1_IP_ADDRESS and IE801_2_IP_ADDRESS, the two numbered gateway
            // address elements checked next.
            string firstGatewayAddress = string.Format("IE801_{0}_IP_ADDRESS", 1);
            string secondGatewayAddress = string.Format("IE801_{0}_IP_ADDRESS", 2);

            updateDevice |= ExtractProfileElement(message, firstGatewayAddress);
            updateDevice |= ExtractProfileElement(message, secondGatewayAddress);

            string xpath = string.Format("//{0}/*[starts-with(name(), '{1}')]", "M_PROFILE", "ENET_");
            if (message.Message.XmlDocument.SelectNodes(xpath).Count > 0)
            {
                updateDevice = true;
            }

            if (updateDevice)
            {
                LogDeviceSettingsChanged(message, nameof(NetworkUpdater));

                // Whatever device UpdateDevice supplies gets only OutOfSync set, whatever the
                // variable name suggests. No network value is copied onto it.
                UpdateDeviceDelegate setDeviceCommsOffDelegate =
                    (device =>
                    {
                        // Mark the device for full database compare.
                        device.OutOfSync = true;
                    }
                    );

                UpdateDevice(message, setDeviceCommsOffDelegate);
            }
        }
    }
}
