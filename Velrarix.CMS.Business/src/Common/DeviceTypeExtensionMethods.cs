/*
 * Extension methods classify a DeviceType by matching it against fixed sets of enum members, so
 * callers can write deviceType.SupportsIPv6() instead of repeating switches; any unlisted value
 * yields false.
 */
using Velrarix.CMS.BusinessModel;

namespace  Velrarix.CMS.Common
{
	public static class DeviceTypeExtensionMethods
	{
		public static bool IsIducx(this DeviceType deviceType)
		{
			return DeviceType.IDUCX == deviceType;
		}

		public static bool SupportsIPv6(this DeviceType deviceType)
		{
			switch(deviceType)
			{
				case DeviceType.ID808:
				case DeviceType.IG330:
				case DeviceType.IDUCX:
				case DeviceType.ICB:
					return true;
			}

			return false;
		}

		/// <summary>
		/// This set is the IPv6 set plus ICBDAFS, IBAW and IBAWDAFS.
		/// </summary>
		public static bool DoesDeviceSupportSFTPProtocol(this DeviceType deviceType)
		{
			switch(deviceType)
			{
				case DeviceType.ID808:
				case DeviceType.IG330:
				case DeviceType.IDUCX:
				case DeviceType.ICB:
				case DeviceType.ICBDAFS:
				case DeviceType.IBAW:
				case DeviceType.IBAWDAFS:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Unlike the SFTP set, ID100 counts here, while ICBDAFS and IBAWDAFS do not.
		/// </summary>
		public static bool IsiSeriesDevice(this DeviceType deviceType)
		{
			switch(deviceType)
			{
				case DeviceType.ID808:
				case DeviceType.IG330:
				case DeviceType.IDUCX:
				case DeviceType.ICB:
				case DeviceType.IBAW:
				case DeviceType.ID100:
					return true;
			}

			return false;
		}
	}
}
