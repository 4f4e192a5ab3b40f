/*
 * Holds the seating of one device: the deskstation and thin-client devices, the seated user and
 * related ids. IsHostDevice and IsThinClientDevice compare the device id given at construction
 * with those devices' ids. The internal constructor sets most values once; only UserAccountMapId
 * and BrowserAddress can be changed later.
 */
namespace Velrarix.CMS.BusinessModel.Devices
{
	public class DeviceSeatingInformation
	{
		internal DeviceSeatingInformation(int deviceId, Device deskstationDevice, Device thinClientDevice, User user, int? cloudBaseCollectionId, int? userAccountMapId, string browserAddress)
		{
			ThisDeviceId = deviceId;

			DeskstationDevice = deskstationDevice;
			ThinClientDevice = thinClientDevice;
			User = user;
			CloudBaseCollectionId = cloudBaseCollectionId;
			UserAccountMapId = userAccountMapId;	
			BrowserAddress = browserAddress;
		}

		public bool IsHostDevice
		{
			get
			{
				// A null DeskstationDevice fails the `is` test, so Id is read only on a non-null
				// iDUCX instance.
				return DeskstationDevice is iDUCX && DeskstationDevice.Id == ThisDeviceId;
			}
		}

		public bool IsThinClientDevice
		{
			get
			{
				return ThinClientDevice != null && ThinClientDevice.Id == ThisDeviceId;
			}
		}

		public bool HasSeatedUser
		{
			get { return User != null; }
		}
	
		private int ThisDeviceId { get; set; }
		public Device DeskstationDevice { get; private set; }
		public Device ThinClientDevice { get; private set; }
		public User User { get; private set; }
		public int? CloudBaseCollectionId { get; private set; }
		public int? UserAccountMapId { get; set; }
		public string BrowserAddress { get; set; }
	}
}
