using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.RequestBuilding.Contributors.NetworkServices
{
	public class DefaultGatewayContributor : IContributor
	{
		private DeviceType _deviceType;
		private string _defaultGatewayAddress;
		private string _defaultIP6GatewayAddress;

		public DefaultGatewayContributor(DeviceType deviceType)
		{
			_deviceType = deviceType;
			_defaultGatewayAddress = "0.0.0.0";
			_defaultIP6GatewayAddress = string.Empty;
		}

		public DefaultGatewayContributor(int? networkServiceId, NetworkServicesDomain networkServices, DeviceType deviceType,
			string firmwareVersion) : this(deviceType)
		{
			if (networkServiceId != null)
			{
				DefaultGateway defaultGateway = networkServices.LoadDefaultGateway((int) networkServiceId);
				_defaultGatewayAddress = defaultGateway.IPAddress.ToString();
				
				// Whether the IPv6 address is loaded depends on the firmware check, while Build
				// decides from the device type alone whether to send GATEWAY_ROUTER_IP6. A device
				// type with IPv6 support whose firmware fails IsDeviceIP6Compatible therefore gets
				// the empty default.
				if (FirmwareCompatability.IsDeviceIP6Compatible(deviceType, firmwareVersion))
					_defaultIP6GatewayAddress = defaultGateway.IP6Address.ToStringOrEmpty();
			}
		}
		
		public void Build(ContributorBuilderDelegate builder)
		{
			builder("GATEWAY_ROUTER", _defaultGatewayAddress);
			if (_deviceType.SupportsIPv6())
				builder("GATEWAY_ROUTER_IP6", _defaultIP6GatewayAddress);
		}

		/// <summary>
		/// Recognises only the two gateway tags, IPv4 and IPv6.
		/// </summary>
		public static bool ContainsTag(string tag)
		{
			if (tag == "GATEWAY_ROUTER")
				return true;
			if (tag == "GATEWAY_ROUTER_IP6")
				return true;
			return false;
		}
	}

	internal class DefaultGatewayTagContributor : IContributor
	{
		public DefaultGatewayTagContributor(string tag, string value)
		{
			_tagChecker.EnsureValidTag(tag);
			_tag = tag;
			_value = value;
		}

		public void Build(ContributorBuilderDelegate builder)
		{
			builder(_tag, _value);
		}

		/// <summary>
		/// The checker is given both gateway tags; the tag and value pass through unchanged.
		/// </summary>
		private CommsTagChecker _tagChecker = new CommsTagChecker(new string[] { "GATEWAY_ROUTER", "GATEWAY_ROUTER_IP6" });
		private string _tag;
		private string _value;
	}
}
