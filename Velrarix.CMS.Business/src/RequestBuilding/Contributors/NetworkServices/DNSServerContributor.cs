/*
 * Produces the primary or backup DNS server tags for IPv4 and IPv6. The abstract base sets default
 * contributors, the id constructor swaps in one built from the stored address, and the two
 * subclasses supply only tag names. ContainsTag recognises all four DNS tags.
 * DNSServerTagContributor writes one tag directly, mapping primary names to secondary ones for a
 * backup.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.RequestBuilding.Contributors.NetworkServices
{
	/// <summary>
	/// GetCommsTag and GetIP6CommsTag are called from this base constructor before a subclass
	/// constructor body runs, so overrides must return fixed strings.
	/// </summary>
	abstract class DNSServerContributor : IContributor
	{
		private IContributor _addressContributor { get; }
		private IContributor _ip6AddressContributor { get; }

		protected DNSServerContributor(DeviceType deviceType)
		{
			_addressContributor = new NetworkServiceAddressContributor("0.0.0.0", null, GetCommsTag());
			if (deviceType.SupportsIPv6())
			{
				_ip6AddressContributor = new NetworkServiceAddressContributor("", null, GetIP6CommsTag());
			}
			else
			{
				_ip6AddressContributor = new BuildNothingContributor();
			}
		}

		protected DNSServerContributor(int? networkServiceAddressId, NetworkServicesDomain networkServices,
			DeviceType deviceType, string firmwareVersion) : this(deviceType)
		{
			// A null id keeps the defaults. An IPv6 address replaces only the IPv6 contributor and
			// any other type replaces only the IPv4 one, so the other family keeps its default. An
			// IPv6 address that IsAddressSafeForIP6 rejects changes nothing.
			if (networkServiceAddressId != null)
			{
				DNSServerAddress dnsServerAddress = networkServices.LoadDNSServerByAddress((int)networkServiceAddressId).GetDNSServerAddress((int)networkServiceAddressId);

				if (dnsServerAddress.AddressType == AddressType.IPv6 &&
					NetworkServiceAddressContributor.IsAddressSafeForIP6(dnsServerAddress.AddressType,
						deviceType, firmwareVersion))
				{
					_ip6AddressContributor = new NetworkServiceAddressContributor("", dnsServerAddress, GetIP6CommsTag());
					
				}
				else if (dnsServerAddress.AddressType != AddressType.IPv6)
				{
					_addressContributor = new NetworkServiceAddressContributor("0.0.0.0", dnsServerAddress, GetCommsTag());
				}
			}
		}

		public void Build(ContributorBuilderDelegate builder)
		{
			_addressContributor.Build(builder);
			_ip6AddressContributor.Build(builder);
		}

		/// <summary>
		/// Covers the primary and backup names for each address family, four tags in all.
		/// </summary>
		public static bool ContainsTag(string tag)
		{
			if (tag == "DNS_SERVER" || tag == "DNS_SERVER_SECONDARY")
				return true;
			if (tag == "DNS_SERVER_IP6" || tag == "DNS_SERVER_SECONDARY_IP6")
				return true;
			return false;
		}

		protected abstract string GetCommsTag();
		protected abstract string GetIP6CommsTag();
	}

	class PrimaryDNSServerContributor : DNSServerContributor
	{
		public PrimaryDNSServerContributor(DeviceType deviceType) : base(deviceType)
		{ }

		public PrimaryDNSServerContributor(int? networkServiceAddressId, NetworkServicesDomain networkServices,
			DeviceType deviceType, string firmwareVersion) : base(
			networkServiceAddressId, networkServices, deviceType, firmwareVersion)
		{}

		protected override string GetCommsTag()
		{
			return "DNS_SERVER";
		}

		protected override string GetIP6CommsTag()
		{
			return "DNS_SERVER_IP6";
		}
	}

	class BackupDNSServerContributor : DNSServerContributor
	{
		public BackupDNSServerContributor(DeviceType deviceType) : base(deviceType)
		{ }

		public BackupDNSServerContributor(int? networkServiceAddressId, NetworkServicesDomain networkServices,
			DeviceType deviceType, string firmwareVersion) : base(
			networkServiceAddressId, networkServices, deviceType, firmwareVersion)
		{}

		protected override string GetCommsTag()
		{
			return "DNS_SERVER_SECONDARY";
		}

		protected override string GetIP6CommsTag()
		{
			return "DNS_SERVER_SECONDARY_IP6";
		}
	}

	class DNSServerTagContributor : IContributor
	{
		/// <summary>
		/// Only DNS_SERVER and DNS_SERVER_IP6 are given to the checker. For a backup server they
		/// become DNS_SERVER_SECONDARY and DNS_SERVER_SECONDARY_IP6; for example, DNS_SERVER_IP6
		/// with primaryServer false gives DNS_SERVER_SECONDARY_IP6.
		/// </summary>
		public DNSServerTagContributor(string tag, string value, bool primaryServer)
		{
			_tagChecker.EnsureValidTag(tag);
			if (tag == "DNS_SERVER")
			{
				_tag = primaryServer ? "DNS_SERVER" : "DNS_SERVER_SECONDARY";
			}
			if (tag == "DNS_SERVER_IP6")
			{
				_tag = primaryServer ? "DNS_SERVER_IP6" : "DNS_SERVER_SECONDARY_IP6";
			}
			_value = value;
		}

		public void Build(ContributorBuilderDelegate builder)
		{
			builder(_tag, _value);
		}

		private CommsTagChecker _tagChecker = new CommsTagChecker(new string[] { "DNS_SERVER", "DNS_SERVER_IP6" });
		private string _tag;
		private string _value;
	}
}
