/*
 * Contract that loads values from a device and later updates that device using the supplied
 * request settings.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web.Devices
{
	public interface IDeviceDataEntry
	{
		void LoadDeviceData(Device device);
		void UpdateDeviceData(RequestSettings settings, Device device);
	}
}
