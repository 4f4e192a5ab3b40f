using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Common
{
	/// <summary>
	/// The device type of a seated (or seatable) device. Every ISeatable is a Device, so the type
	/// is the device's own.
	/// </summary>
	public static class DeviceExtensionMethods
	{
		public static DeviceType GetDeviceTypeFromInterface(this ISeatable seatable)
		{
			return ((Device)seatable).Type;
		}

		public static DeviceType GetDeviceTypeFromInterface(this Device device)
		{
			return device.Type;
		}
	}
}
