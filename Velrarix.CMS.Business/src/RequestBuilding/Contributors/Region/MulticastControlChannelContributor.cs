/*
 * Writes the multicast control channel address and port for a region, using key names that depend
 * on the device type. The constructor loads the region only when an id is given. Build then starts
 * from default values, overrides them from the region, and lets the device type decide which keys
 * are written.
 */
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.RequestBuilding;


namespace Velrarix.CMS.RequestBuilding.Contributors.Region
{
    /// <summary>
    /// Builds the MCC attributes for IP IGMP
    /// </summary>
    internal class MulticastControlChannelContributor : IContributor
    {
        private DeviceType _deviceType;
        private BusinessModel.Region _region;

        public MulticastControlChannelContributor(BusinessProcessFactory factory, DeviceType deviceType, int? regionId)
        {
            _deviceType = deviceType;
            if (regionId.HasValue)
            {
                _region = factory.Region.LoadRegion(regionId.Value);
            }
            
        }
        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            string address = "0.0.0.0";
            string ip6address = "";
            string port = DataColumnAttribute.GetDefaultValue(typeof(BusinessModel.Region), "ControlChannelPort");
            if (_region != null)
            {
                // With a region, each address replaces its default only when set, but the port is
                // always taken from the region.
                if (_region.ControlChannelAddress != null)
                {
                    address = _region.ControlChannelAddress.ToString();
                }
                if (_region.ControlChannelIP6Address != null)
                {
                    ip6address = _region.ControlChannelIP6Address.ToString();
                }
                port = _region.ControlChannelPort.ToString();
            }

            // The 712, 708 and 704 types get no IPv6 key; 808 and ICB get the UI_-prefixed keys
            // including IPv6; IG330 uses the keys without the UI_ prefix.
            switch (_deviceType)
            {
                case DeviceType.ID712:
                case DeviceType.SE708:
                case DeviceType.ID704:
                    builder(CommsData.UI_ICS_MCC_DATA_ADDRESS, address);
                    builder(CommsData.UI_ICS_MCC_DATA_PORT, port);
                    break;
                case DeviceType.ID808:
                case DeviceType.ICB:
                    builder(CommsData.UI_ICS_MCC_DATA_ADDRESS, address);
                    builder(CommsData.UI_ICS_MCC_DATA_ADDRESS_IP6, ip6address);
                    builder(CommsData.UI_ICS_MCC_DATA_PORT, port);
                    break;
                case DeviceType.IG330:
                    builder(CommsData.ICS_MCC_DATA_ADDRESS, address);
                    builder(CommsData.ICS_MCC_DATA_ADDRESS_IP6, ip6address);
                    builder(CommsData.ICS_MCC_DATA_PORT, port);
                    break;
                // Any other device type throws, so callers must only create this contributor for
                // the listed types.
                default:
                    throw new BadLogicException("Unexpected device type in MulticastControlChannelContributor");
            }

            
        }
    }
}
