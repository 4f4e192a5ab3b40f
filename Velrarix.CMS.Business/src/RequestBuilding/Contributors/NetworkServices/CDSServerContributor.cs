/*
 * Turns a CDS server record into device tag values for a primary or a backup server. The abstract
 * base picks four inner contributors, for the IPv4 address and port and the IPv6 address and port,
 * and the two subclasses supply only the tag names. The device-type constructor sets the defaults
 * first, and the id constructor then replaces one pair according to the stored address type.
 * CDSServerTagContributor instead writes one given value, renaming primary tags to their secondary
 * form for a backup server.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.RequestBuilding.Contributors.NetworkServices
{
	/// <summary>
	/// Build always runs the four inner contributors in this order: IPv4 address, IPv4 port, IPv6
	/// address, IPv6 port. The tag getters are called from this base constructor before any
	/// subclass constructor body runs, so overrides must return fixed strings.
	/// </summary>
	abstract class CDSServerContributor : IContributor
	{
		private IContributor _addressContributor;
		private IContributor _portContributor;
		private IContributor _ip6AddressContributor;
		private IContributor _ip6PortContributor;

		/// <summary>
		/// Port value used when no server is configured, for both the IPv4 and the IPv6 port tags.
		/// </summary>
		private const int kCDSServerPort = 0;

		protected CDSServerContributor(DeviceType deviceType)
		{
			_addressContributor = new NetworkServiceAddressContributor("", null, GetServerAddressTag());
			_portContributor = new NetworkServicePortContributor(kCDSServerPort, GetServerPortTag());
			// Device types without IPv6 get a BuildNothingContributor in both IPv6 slots, and the
			// id constructor below replaces them only after IsAddressSafeForIP6 accepts the
			// address.
			if (deviceType.SupportsIPv6())
			{
				_ip6AddressContributor = new NetworkServiceAddressContributor("", null, GetServerIP6AddressTag());
				_ip6PortContributor = new NetworkServicePortContributor(kCDSServerPort, GetServerIP6PortTag());
			}
			else
			{
				_ip6AddressContributor = new BuildNothingContributor();
				_ip6PortContributor = new BuildNothingContributor();
			}
		}

		protected CDSServerContributor(int? networkServiceAddressId, NetworkServicesDomain networkServices,
			DeviceType deviceType, string firmwareVersion) : this(deviceType)
		{
			// A null id keeps all defaults. The same id goes to LoadCDSServerByAddress and then to
			// GetCDSServerAddress to pick that address out of the loaded server. Only one pair is
			// replaced: an IPv6 address fills the IPv6 tags and leaves the IPv4 defaults, and any
			// other address type does the reverse. An IPv6 address that IsAddressSafeForIP6
			// rejects leaves all four defaults.
			if (networkServiceAddressId != null)
			{
				CDSServerAddress cdsServerAddress = networkServices.LoadCDSServerByAddress((int)networkServiceAddressId).GetCDSServerAddress((int)networkServiceAddressId);

				if (cdsServerAddress.AddressType == AddressType.IPv6 &&
					NetworkServiceAddressContributor.IsAddressSafeForIP6(cdsServerAddress.AddressType,
						deviceType, firmwareVersion))
				{
					_ip6AddressContributor = new NetworkServiceAddressContributor("", cdsServerAddress, GetServerIP6AddressTag());
					_ip6PortContributor = new NetworkServicePortContributor((int)cdsServerAddress.Port, GetServerIP6PortTag());
				}
				else if (cdsServerAddress.AddressType != AddressType.IPv6)
				{
					_addressContributor = new NetworkServiceAddressContributor("", cdsServerAddress, GetServerAddressTag());
					_portContributor = new NetworkServicePortContributor((int)cdsServerAddress.Port, GetServerPortTag());
				}
			}
		}
		
		public void Build(ContributorBuilderDelegate builder)
		{
			_addressContributor.Build(builder);
			_portContributor.Build(builder);
			_ip6AddressContributor.Build(builder);
			_ip6PortContributor.Build(builder);
		}

		protected abstract string GetServerAddressTag();
		protected abstract string GetServerPortTag();
		protected abstract string GetServerIP6AddressTag();
		protected abstract string GetServerIP6PortTag();
	}

	class PrimaryCDSServerContributor : CDSServerContributor
	{
		public PrimaryCDSServerContributor(DeviceType deviceType) : base(deviceType)
		{}

		public PrimaryCDSServerContributor(int? networkServiceAddressId, NetworkServicesDomain networkServices,
			DeviceType deviceType, string firmwareVersion) : base(
			networkServiceAddressId, networkServices, deviceType, firmwareVersion)
		{}
		
		protected override string GetServerAddressTag()
		{
			return "CDR_SERVER_ADDR";
		}

		protected override string GetServerPortTag()
		{
			return "CDR_SERVER_PORT";
		}

		protected override string GetServerIP6AddressTag()
		{
			return "CDR_SERVER_ADDR_IP6";
		}

		protected override string GetServerIP6PortTag()
		{
			return "CDR_SERVER_PORT_IP6";
		}
	}

	class BackupCDSServerContributor : CDSServerContributor
	{
		public BackupCDSServerContributor(DeviceType deviceType) : base(deviceType)
		{ }

		public BackupCDSServerContributor(int? networkServiceAddressId, NetworkServicesDomain networkServices,
			DeviceType deviceType, string firmwareVersion) : base(
			networkServiceAddressId, networkServices, deviceType, firmwareVersion)
		{}

		protected override string GetServerAddressTag()
		{
			return "CDR_SECONDARY_SERVER_ADDR";
		}

		protected override string GetServerPortTag()
		{
			return "CDR_SECONDARY_SERVER_PORT";
		}

		protected override string GetServerIP6AddressTag()
		{
			return "CDR_SECONDARY_SERVER_ADDR_IP6";
		}

		protected override string GetServerIP6PortTag()
		{
			return "CDR_SECONDARY_SERVER_PORT_IP6";
		}
	}

	/// <summary>
	/// Sets one CDS tag directly, and the checker is given only the primary tag names. With
	/// primaryServer false the name is swapped for its secondary form; for example,
	/// CDR_SERVER_PORT_IP6 becomes CDR_SECONDARY_SERVER_PORT_IP6, and the value is kept unchanged.
	/// </summary>
	class CDSServerTagContributor : IContributor
	{
		private CommsTagChecker _tagChecker = new CommsTagChecker(new string[] { "CDR_SERVER_ADDR", "CDR_SERVER_PORT", "CDR_SERVER_ADDR_IP6", "CDR_SERVER_PORT_IP6" });
		private string _tag;
		private string _value;

		public CDSServerTagContributor(string tag, string value, bool primaryServer)
		{
			_tagChecker.EnsureValidTag(tag);
			_tag = tag;
			if (!primaryServer)
			{
				if (tag == "CDR_SERVER_ADDR")
				{
					_tag = "CDR_SECONDARY_SERVER_ADDR";
				}
				if (tag == "CDR_SERVER_PORT")
				{
					_tag = "CDR_SECONDARY_SERVER_PORT";
				}
				if (tag == "CDR_SERVER_ADDR_IP6")
				{
					_tag = "CDR_SECONDARY_SERVER_ADDR_IP6";
				}
				if (tag == "CDR_SERVER_PORT_IP6")
				{
					_tag = "CDR_SECONDARY_SERVER_PORT_IP6";
				}
			}
			_value = value;
		}
		
		public void Build(ContributorBuilderDelegate builder)
		{
			builder(_tag, _value);
		}
	}
}
