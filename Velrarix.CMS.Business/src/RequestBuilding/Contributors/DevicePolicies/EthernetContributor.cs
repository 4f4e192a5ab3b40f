/*
 * Loads an Ethernet policy, by id or from the defaults entry that matches the device type, and
 * creates one port contributor per physical port. Build sends MTU_VALUE, then IP_ENABLE if the
 * firmware check passes, then each port's tags in port order. The device type and firmware version
 * stored at construction are shared with every port contributor.
 */
using System.Collections.Generic;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class EthernetContributor : IContributor
    {
        private BusinessModel.DevicePolicies.Ethernet _ethernet;
        private List<IContributor> _ethernetPortContributors;

        private DeviceType _deviceType;
        private string _deviceFirmwareVersion;

        public EthernetContributor(BusinessProcessFactory factory, int? ethernetId, DeviceType deviceType, string deviceFirmwareVersion)
        {
            _deviceType = deviceType;
            _deviceFirmwareVersion = deviceFirmwareVersion;
            if (ethernetId != null)
            {
                _ethernet = factory.DevicePolicies.LoadEthernet(ethernetId.Value);
            }
            else
            {
                DeviceDefaultsModel defaults = factory.DeviceDefaults.LoadDeviceDefaults();
                // ID808 takes TurretEthernetId, and the other five listed types share
                // IntercomEthernetId. Any other type throws, so adding a device type needs a case
                // here.
                switch (deviceType)
                {
                    case DeviceType.ID808:
                        _ethernet = factory.DevicePolicies.LoadEthernet(defaults.TurretEthernetId); break;
                    case DeviceType.IG330:
                    case DeviceType.ID712:
                    case DeviceType.SE708:
                    case DeviceType.ID924:
                    case DeviceType.ID704:
                        _ethernet = factory.DevicePolicies.LoadEthernet(defaults.IntercomEthernetId); break;
                    default:
                        throw new BadLogicException("Unexpected device in ethernet contributor");
                }

            }

            _ethernetPortContributors = new List<IContributor>();
            // Ports are numbered from 1 up to the count Ethernet.GetEthernetPortCount returns for
            // the device type. A count of 0 leaves the list empty, and Build then sends only the
            // device-wide tags.
            for (int portNumber = 1; portNumber <= Ethernet.GetEthernetPortCount(deviceType); portNumber++)
            {
                EthernetPort ethernetPort = null;

                // port two on 924 is port one in comms language. see adfor3740
                if (deviceType == DeviceType.ID924)
                {
                    // On an ID924 every pass takes the policy's port 1 while portNumber still
                    // counts up. With two ports, both contributors share the same port settings
                    // but receive position 1 and position 2.
                    ethernetPort = _ethernet.GetEthernetPort(1);
                }
                else
                {
                    ethernetPort = _ethernet.GetEthernetPort(portNumber);
                }

                // Spanning tree is a policy-wide setting passed to every port, because it decides
                // the type value sent for port 2.
                _ethernetPortContributors.Add(new EthernetPortContributor(ethernetPort, portNumber, deviceType, deviceFirmwareVersion, _ethernet.SpanningTreeEnabled));
            }
        }

        public void Build(ContributorBuilderDelegate builder)
        {

            builder("MTU_VALUE", _ethernet.MTU.ToString());
            
            // When this check fails, IP_ENABLE is left out entirely rather than sent with a
            // default.
            if (FirmwareCompatability.IsDeviceIP6Compatible(_deviceType, _deviceFirmwareVersion))
            {
                builder("IP_ENABLE", _ethernet.GetCommsValueForIPEnable());
            }

            foreach (IContributor ethernetPortContributor in _ethernetPortContributors)
            {
                ethernetPortContributor.Build(builder);
            }
        }
    }
}
