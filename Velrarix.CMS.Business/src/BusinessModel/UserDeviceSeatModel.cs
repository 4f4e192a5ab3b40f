/*
 * Holds a device, the user seated at it and a thin-client device as one grouping that outside code
 * can only read.
 */
namespace Velrarix.CMS.BusinessModel
{
	internal class UserDeviceSeatModel
	{
		public Device Device { get; private set; }

		public User User { get; private set; }

		public Device ThinClientDevice { get; private set; }

		public UserDeviceSeatModel(Device device, User user, Device thinClientDevice)
		{
			Device = device;
			User = user;
			ThinClientDevice = thinClientDevice;
		}
	}
}
