/*
 * Emits a device's IP addressing settings, choosing between the static and DHCP tag sets by the
 * device's IP allocation mode, and offers a static check of whether a tag name belongs to this
 * group.
 */
using System;
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    internal class IPSettingsContributor : IContributor
    {
        private BusinessModel.Device _device;

        public IPSettingsContributor(BusinessModel.Device device)
        {
            _device = device;
        }

        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            builder.Invoke("DHCP_ON", CommsValueAttribute.GetString(_device.IPMode));

            // Static mode writes address, mask and domain directly; the IPv6 pair is added only
            // for device types and firmware versions that FirmwareCompatability accepts, with an
            // empty string sent for a missing address or prefix length.
            if (_device.IPMode == IPAllocationMode.Static)
            {
                builder.Invoke("IP_ADDRESS", _device.IPAddress.ToString());
                builder.Invoke("SUBNET_MASK", _device.SubnetMask.ToString());
                builder.Invoke("DOMAIN_NAME", _device.DNSDomain);

                if (FirmwareCompatability.IsDeviceIP6Compatible(_device.Type, _device.FirmwareVersion))
                {
                    builder.Invoke("IP6_ADDRESS", _device.IP6Address != null ? _device.IP6Address.ToString() : String.Empty);
                    builder.Invoke("IP6_PREFIXLEN", _device.PrefixLength.HasValue ? _device.PrefixLength.ToString() : String.Empty);
                }
            }
            else
            {
                builder.Invoke("DHCP_SERVER_TIMEOUT", _device.GetCommsValueForDHCPServerTimeout(_device.DHCPTimeout).ToString());
                builder.Invoke("DOMAIN_NAME_VIA_DHCP", (OnOffBool)_device.DomainViaDHCP);

                // DOMAIN_NAME is sent in DHCP mode only when the domain is not obtained through
                // DHCP; DNS_HOST_NAME below is sent in every mode.
                if (!_device.DomainViaDHCP)
                {
                    builder.Invoke("DOMAIN_NAME", _device.DNSDomain);
                }
            }

            builder.Invoke("DNS_HOST_NAME", _device.DNSName);
        }

        public static bool ContainsTag(string tag)
        {
            // Comparison is exact, case-sensitive string equality, so "dhcp_on" returns false.
            if (tag == "DHCP_ON" ||
                tag == "IP_ADDRESS" ||
                tag == "SUBNET_MASK" ||
                tag == "DOMAIN_NAME" ||
                tag == "DHCP_SERVER_TIMEOUT" ||
                tag == "DOMAIN_NAME_VIA_DHCP" ||
                tag == "DOMAIN_NAME" ||
                tag == "DNS_HOST_NAME")
            {
                return true;
            }
            return false;
        }
    }
}
