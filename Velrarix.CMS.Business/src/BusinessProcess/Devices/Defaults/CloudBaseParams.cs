/*
 * Holds the cloud base collection id and MAC address range id, taken either as two integers or
 * copied from a DeviceDefaultsModel through the chained constructor.
 */
using Velrarix.CMS.BusinessModel.Devices.Defaults;

namespace Velrarix.CMS.BusinessProcess.Devices.Defaults
{
	public class CloudBaseParams
	{
		public CloudBaseParams(int cloudBaseCollectionId, int macAddressRangeId)
		{
            CloudBaseCollectionId = cloudBaseCollectionId;
            MACAddressRangeId = macAddressRangeId;
		}

        public CloudBaseParams(DeviceDefaultsModel defaults)
            :this(defaults.CloudBaseCollectionId, defaults.MACAddressRangeId)
        {
        }

        public readonly int CloudBaseCollectionId;
		public int MACAddressRangeId;
	}
}
