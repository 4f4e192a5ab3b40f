using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using System;

namespace Velrarix.CMS.Business.Common
{
	public class ToggleOutOfServiceHelper
	{
		public static bool CalculateOutOfServiceForDevice(DeviceOutOfServiceDataFields outOfServiceData, bool existingValue, bool newValue)
		{
			var (outOfService, cbsOutOfService, deviceOutOfService, isDeskstation) = Velrarix.CMS.Common.ToggleOutOfServiceHelper.ConvertBitwiseIntToDeviceBooleanValues(outOfServiceData);

			// This field needs to remain true if a deskstation has been told to go out of service as a result of the CBS being put out of service.
			if (isDeskstation && cbsOutOfService) return existingValue;

			return newValue;
		}

		/// <summary>
		/// Bits: 1 out of service, 2 CBS, 4 device, 8 device type 10. Only exactly 1 sets a flag;
		/// out of service with type 10 gives 9.
		/// </summary>
		public static int ConvertDeviceBooleanValuesToBitwiseInt(object outOfServiceValue, object cbsOutOfServiceValue, object deviceOutOfServiceValue, object deviceTypeValue)
		{
			var field = 0;
			if (Convert.ToInt32(outOfServiceValue) == 1) field |= 1;
			if (Convert.ToInt32(cbsOutOfServiceValue) == 1) field |= 2;
			if (Convert.ToInt32(deviceOutOfServiceValue) == 1) field |= 4;
			if (Convert.ToInt32(deviceTypeValue) == 10) field |= 8;
			return field;
		}

		public static DeviceConnectable ConvertOutOfServiceToDeviceConnectable(
			DeviceOutOfServiceDataFields outOfServiceData,
			bool editingDeskstation
		)
		{
			var (outOfService, cbsOutOfService, deviceOutOfService, isDeskstation) = Velrarix.CMS.Common.ToggleOutOfServiceHelper.ConvertBitwiseIntToDeviceBooleanValues(outOfServiceData);
			var isOnlinePerList = !deviceOutOfService;

			// Check if it is a Deskstation connected via beacon fields or not.
			if (isDeskstation)
			{
				// A deskstation ignores the plain out-of-service flag and is online only when
				// neither the device nor the CBS flag is set.
				isOnlinePerList &= !cbsOutOfService;
			}
			else if (!editingDeskstation)
			{
				// Here the plain flag alone decides. When a deskstation is being edited, only the
				// device flag decides.
				isOnlinePerList = !outOfService;
			}

			return isOnlinePerList ? DeviceConnectable.Online : DeviceConnectable.Offline;
		}
	}
}
