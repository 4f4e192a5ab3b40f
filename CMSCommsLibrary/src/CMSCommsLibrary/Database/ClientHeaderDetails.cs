/*
 * Reads the device type, MAC address, subnet mask, server port, IPv6 prefix length and sync error
 * flag from an inbound message header once, at construction, and exposes them read-only. The
 * constructor throws if the device type is unknown or if any required header element is missing.
 * The IPv6 prefix length is the only optional value.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
	class ClientHeaderDetails
	{
		private readonly DeviceType deviceType;
		private readonly string macAddress;
		private readonly string subnetMask;
		private readonly string serverPort;
		private readonly bool clientSync;
		private readonly byte? ip6prefixLen;

		public ClientHeaderDetails(InboundCommsMessage message)
		{
			deviceType = InboundMessageHelper.GetDeviceTypeFromMessage(message);
			macAddress = InboundMessageHelper.GetValueFromHeaderElement(message, "MAC1_ADDRESS");
			subnetMask = InboundMessageHelper.GetValueFromHeaderElement(message, "SUBNET_MASK");
			serverPort = InboundMessageHelper.GetValueFromHeaderElement(message, "SERVER_PORT_NUMBER");
			ip6prefixLen = InboundMessageHelper.GetPrefixLenFromMessageHeader(message, "IP6_PREFIXLEN");
			// ClientOutOfSync is true only when the DEVICE_SYNC header equals "Error"; a missing
			// DEVICE_SYNC makes the constructor throw.
			clientSync = InboundMessageHelper.GetOutOfSyncFromMessageHeader(message);
		}

		public DeviceType DeviceType
		{
			get { return deviceType; }
		}

		public string MacAddress
		{
			get { return macAddress; }
		}

		public string SubnetMask
		{
			get { return subnetMask; }
		}

		public string ServerPort
		{
			get { return serverPort; }
		}

		public bool ClientOutOfSync
		{
			get { return clientSync; }
		}

		public byte? IP6PrefixLen
		{
			get { return ip6prefixLen; }
		}
	}
}
