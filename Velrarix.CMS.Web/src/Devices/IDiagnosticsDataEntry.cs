/*
 * Like the device data entry contract, but the update takes a device id instead of the device.
 */
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Devices
{
	public interface IDiagnosticsDataEntry
	{
		void LoadDeviceData(Device device);
		void UpdateDeviceData(int deviceId);
	}
}
