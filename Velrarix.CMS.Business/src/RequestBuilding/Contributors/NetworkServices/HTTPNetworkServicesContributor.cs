/*
 * Turns network service settings into comms tag values for a device: NTP servers, the RTP
 * connection, the SNMP relay, the soft client web server and the syslog server.
 * NetworkServiceAddressContributor and NetworkServicePortContributor each hold one tag and one
 * value, falling back to a default when no address or port is given. Each service contributor has
 * a constructor that writes defaults and a second one that loads the address by id and swaps in a
 * real contributor when the address suits the device. The tag contributors send one caller-given
 * value for a tag from a fixed list.
 */
using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;

namespace Velrarix.CMS.RequestBuilding.Contributors.NetworkServices
{
    public class NetworkServiceAddressContributor : IContributor
    {
        internal const string kEmptyDefaultAddress = "";
        internal const string kZeroDefaultAddress = "0.0.0.0";

        private String _address;

        private readonly string _addressCommsTag;

        public NetworkServiceAddressContributor(string defaultAddress, string addressCommsTag)
        {
            _address = defaultAddress;
            _addressCommsTag = addressCommsTag;
        }

        /// <summary>
        /// An IP address is sent as its ToString text and a URI address as given. Any other type,
        /// including null, keeps the default, which is why the NTP default contributors, built with
        /// null, send String.Empty.
        /// </summary>
        public NetworkServiceAddressContributor(string defaultAddress, INetworkServiceAddress serviceAddress, string addressCommsTag) : this(defaultAddress, addressCommsTag)
        {
            INetworkServiceIPAddress ipAddress = serviceAddress as INetworkServiceIPAddress;
            if (ipAddress != null)
            {
                _address = ipAddress.IPAddress.ToString();
                return;
            }

            INetworkServiceURIAddress uriAddress = serviceAddress as INetworkServiceURIAddress;
            if (uriAddress != null)
            {
                _address = uriAddress.Address;
            }
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            builder(_addressCommsTag, _address);
        }

        /// <summary>
        /// Only IPv6 is restricted. Any non-IPv6 address type returns true without a firmware
        /// check, and IPv6 returns whatever FirmwareCompatability.IsDeviceIP6Compatible says for
        /// this device type and firmware version.
        /// </summary>
        internal static bool IsAddressSafeForIP6(AddressType addressType, DeviceType deviceType, string firmwareVersion)
        {
            return addressType != AddressType.IPv6 || FirmwareCompatability.IsDeviceIP6Compatible(deviceType, firmwareVersion);
        }
    }

    public class NetworkServicePortContributor : IContributor
    {
        internal const int kEmptyDefaultPort = 0;

        private readonly int? _port;

        private readonly string _portCommsTag;

        public NetworkServicePortContributor(int? port, string portCommsTag)
        {
            // A null port becomes 0, so the tag is always sent, for example as "0" when no port is
            // set.
            _port = port == null ? kEmptyDefaultPort : port;
            _portCommsTag = portCommsTag;
        }

        #region IContributor Members

        public void Build(ContributorBuilderDelegate builder)
        {
            builder(_portCommsTag, _port.ToString());
        }

        #endregion
    }

    /// <summary>
    /// Shared logic for primary and backup NTP servers; the subclasses supply only the two tag
    /// names. The IPv4 tag is always sent, while the IPv6 tag is set up only for device types that
    /// support IPv6.
    /// </summary>
    internal abstract class NTPServerContributor : IContributor
    {
        private IContributor _addressContributor;
        private IContributor _ip6AddressContributor;

        /// <summary>
        /// These are called from the base constructor, so overrides run before any subclass
        /// constructor body and must not depend on subclass fields. The shown overrides return
        /// constants.
        /// </summary>
        protected abstract string GetCommsTag();
        protected abstract string GetIP6CommsTag();

        protected NTPServerContributor(DeviceType deviceType)
        {
            _addressContributor = new NetworkServiceAddressContributor(String.Empty, null, GetCommsTag());

            if (deviceType.SupportsIPv6())
            {
                _ip6AddressContributor = new NetworkServiceAddressContributor(String.Empty, null, GetIP6CommsTag());
            }
            else
            {
                // Device types without IPv6 get a BuildNothingContributor in place of an IPv6
                // address contributor.
                _ip6AddressContributor = new BuildNothingContributor();
            }
        }
        
        protected NTPServerContributor(int? networkServiceAddressId, NetworkServicesDomain networkServices, DeviceType deviceType, string firmwareVersion)
            : this (deviceType)
        {
            if (networkServiceAddressId != null)
            {
                // LoadNTPServerByAddress loads the server that owns the address id, and
                // GetNTPServerAddress picks that address out of it.
                NTPServerAddress serverAddress = networkServices.LoadNTPServerByAddress(networkServiceAddressId.Value).GetNTPServerAddress(networkServiceAddressId.Value);

                // An IPv6 address replaces the IPv6 contributor only when the firmware accepts it;
                // otherwise both tags keep their empty defaults. A non-IPv6 address replaces the
                // IPv4 contributor. So at most one tag carries the real address: an IPv6 server on
                // firmware that rejects IPv6 leaves both NTP_SERVER and NTP_SERVER_IP6 empty.
                if (serverAddress.AddressType == AddressType.IPv6 &&
                    NetworkServiceAddressContributor.IsAddressSafeForIP6(serverAddress.AddressType, deviceType, firmwareVersion))
                {
                    // Lead with IPv6 for IPv6 capable devices
                    _ip6AddressContributor = new NetworkServiceAddressContributor(String.Empty, serverAddress, GetIP6CommsTag());
                }
                else if (serverAddress.AddressType != AddressType.IPv6)
                {
                    _addressContributor = new NetworkServiceAddressContributor(String.Empty, serverAddress, GetCommsTag());
                }
            }
        }
        
        #region IContributor Members

        public void Build(ContributorBuilderDelegate builder)
        {
            // The IPv4 tag is built first, then the IPv6 one.
            _addressContributor.Build(builder);
            _ip6AddressContributor.Build(builder);
        }

        #endregion
    }
    
    /// <summary>
    /// Writes to NTP_SERVER and NTP_SERVER_IP6.
    /// </summary>
    internal class PrimaryNTPServerContributor : NTPServerContributor
    {
        public PrimaryNTPServerContributor(DeviceType deviceType)
            : base(deviceType)
        { }

        public PrimaryNTPServerContributor(int? networkServiceAddressId, NetworkServicesDomain networkServices, DeviceType deviceType, string firmwareVersion)
            : base(networkServiceAddressId, networkServices, deviceType, firmwareVersion)
        { }

        protected override string GetCommsTag()
        {
            return "NTP_SERVER";
        }

        protected override string GetIP6CommsTag()
        {
            return "NTP_SERVER_IP6";
        }
    }

    /// <summary>
    /// Writes to NTP_SERVER_SECONDARY and NTP_SERVER_SECONDARY_IP6, with the same address selection
    /// as the primary.
    /// </summary>
    internal class BackupNTPServerContributor : NTPServerContributor
    {
        public BackupNTPServerContributor(DeviceType deviceType)
            : base(deviceType)
        { }

        public BackupNTPServerContributor(int? networkServiceAddressId, NetworkServicesDomain networkServices, DeviceType deviceType, string firmwareVersion)
            : base(networkServiceAddressId, networkServices, deviceType, firmwareVersion)
        { }

        protected override string GetCommsTag()
        {
            return "NTP_SERVER_SECONDARY";
        }

        protected override string GetIP6CommsTag()
        {
            return "NTP_SERVER_SECONDARY_IP6";
        }
    }

    internal class NTPServerTagContributor : IContributor
    {
        private String _tag;
        private String _value;

        private CommsTagChecker _tagChecker =
            new CommsTagChecker(new String[] {
                "NTP_SERVER",
                "NTP_SERVER_IP6"
            });

        /// <summary>
        /// Callers pass the primary tag names, and primaryServer chooses the tag actually written.
        /// For a backup server, NTP_SERVER becomes NTP_SERVER_SECONDARY and the other accepted tag
        /// becomes NTP_SERVER_SECONDARY_IP6.
        /// </summary>
        public NTPServerTagContributor(String tag, String value, bool primaryServer)
        {
            _tagChecker.EnsureValidTag(tag);

            if (primaryServer)
            {
                _tag = tag == "NTP_SERVER" ? "NTP_SERVER" : "NTP_SERVER_IP6";
            }
            else
            {
                _tag = tag == "NTP_SERVER" ? "NTP_SERVER_SECONDARY" : "NTP_SERVER_SECONDARY_IP6";
            }
            
            _value = value;
        }

        #region IContributor Members

        public void Build(ContributorBuilderDelegate builder)
        {
            builder(_tag, _value);
        }

        #endregion
    }

    /// <summary>
    /// Sends WAN_STREAM_IP_ADDRESS_, which is empty when no address id is given.
    /// </summary>
    internal class RtpConnectionContributor : IContributor
    {
        private readonly NetworkServiceAddressContributor _addressContributor;

        public RtpConnectionContributor()
        {
            _addressContributor = new NetworkServiceAddressContributor(NetworkServiceAddressContributor.kEmptyDefaultAddress, "WAN_STREAM_IP_ADDRESS_");
        }

        public RtpConnectionContributor(int? networkServiceAddressId, NetworkServicesDomain networkServices, DeviceType deviceType, string firmwareVersion) : this()
        {
            if (networkServiceAddressId != null)
            {
                RTPConnectionAddress rtpConnectionAddress = networkServices.LoadRTPConnectionByAddress(networkServiceAddressId.Value).GetRTPConnectionAddress(networkServiceAddressId.Value);
                // There is a single tag for both address families. An IPv6 RTP address the
                // firmware rejects is dropped, and the empty default stays.
                if (NetworkServiceAddressContributor.IsAddressSafeForIP6(rtpConnectionAddress.AddressType, deviceType, firmwareVersion))
                {
                    _addressContributor = new NetworkServiceAddressContributor(NetworkServiceAddressContributor.kEmptyDefaultAddress, rtpConnectionAddress, "WAN_STREAM_IP_ADDRESS_");
                }
            }
        }

        #region IContributor Members

        public void Build(ContributorBuilderDelegate builder)
        {
            _addressContributor.Build(builder);
        }

        #endregion
    }

    internal class RtpConnectionTagContributor : IContributor
    {
        private String _tag;
        private String _value;

        private CommsTagChecker _tagChecker =
            new CommsTagChecker(new String[] {
                "DNS_WAN_IP_ADDRESS{0}",
                "WAN_STREAM_IP_ADDRESS_"
            });

        public RtpConnectionTagContributor(String tag, String value)
        {
            // The tag is checked against the two listed names before it is stored; Build sends the
            // value unchanged.
            _tagChecker.EnsureValidTag(tag);

            _tag = tag;
            _value = value;
        }

        #region IContributor Members

        public void Build(ContributorBuilderDelegate builder)
        {
            builder(_tag, _value);
        }

        #endregion
    }

    internal class SNMPRelayContributor : IContributor
    {
        private SNMPRelay _snmpRelay;
        private NetworkServiceAddressContributor _addressContributor;

        public SNMPRelayContributor()
        {
            _addressContributor = new NetworkServiceAddressContributor(NetworkServiceAddressContributor.kZeroDefaultAddress, "SNMP_RELAY_ADDRESS");
        }

        public SNMPRelayContributor(int? networkServiceAddressId, NetworkServicesDomain networkServices, DeviceType deviceType, string firmwareVersion) : this()
        {
            if (networkServiceAddressId != null)
            {
                // The relay itself is kept, not just its address, because Build reads Version and
                // Community from it. It is kept even when the address then fails the IPv6 check,
                // so the real version and community are sent alongside 0.0.0.0.
                _snmpRelay = networkServices.LoadSNMPRelayByAddress(networkServiceAddressId.Value);
                SNMPRelayAddress snmpRelayAddress = _snmpRelay.GetSNMPRelayAddress(networkServiceAddressId.Value);
                if (NetworkServiceAddressContributor.IsAddressSafeForIP6(snmpRelayAddress.AddressType, deviceType, firmwareVersion))
                {
                    _addressContributor = new NetworkServiceAddressContributor(NetworkServiceAddressContributor.kZeroDefaultAddress, snmpRelayAddress, "SNMP_RELAY_ADDRESS");
                }
            }
        }

        #region IContributor Members

        public void Build(ContributorBuilderDelegate builder)
        {
            if (_addressContributor != null)
            {
                _addressContributor.Build(builder);
            }

            if (_snmpRelay == null)
            {
                builder("SNMP_RELAY_SNMP_VERSION", 1.ToString());
                builder("SNMP_RELAY_COMMUNITY", String.Empty);
            }
            else
            {
                // Version is sent as the enum's integer value.
                builder("SNMP_RELAY_SNMP_VERSION", ((int)_snmpRelay.Version).ToString());
                builder("SNMP_RELAY_COMMUNITY", _snmpRelay.Community);
            }
        }

        #endregion
    }

    internal class SNMPRelayTagContributor : IContributor
    {
        private String _tag;
        private String _value;

        private CommsTagChecker _tagChecker =
            new CommsTagChecker(new String[] {
                "SNMP_RELAY_SNMP_VERSION",
                "SNMP_RELAY_COMMUNITY",
                "SNMP_RELAY_ADDRESS"
            });

        public SNMPRelayTagContributor(String tag, String value)
        {
            // The tag must be one of the three relay tags; Build sends the value unchanged.
            _tagChecker.EnsureValidTag(tag);

            _tag = tag;
            _value = value;
        }

        #region IContributor Members

        public void Build(ContributorBuilderDelegate builder)
        {
            builder(_tag, _value);
        }

        #endregion
    }

    /// <summary>
    /// Sends IPv4 and IPv6 address tags for the soft client web server, chosen as for NTP, plus a
    /// fixed location timeout and the URL path.
    /// </summary>
    internal class SoftClientWebServerContributor : IContributor
    {
        private readonly IContributor _addressContributor;
        private readonly IContributor _ip6AddressContributor;
        private IWSServer _softClientWebServer;

        public SoftClientWebServerContributor(DeviceType deviceType)
        {
            _addressContributor = new NetworkServiceAddressContributor(NetworkServiceAddressContributor.kEmptyDefaultAddress, "IWS_SERVER_IP4");

            if (deviceType.SupportsIPv6())
            {
                _ip6AddressContributor = new NetworkServiceAddressContributor(NetworkServiceAddressContributor.kEmptyDefaultAddress, "IWS_SERVER_IP6");
            }
            else
            {
                _ip6AddressContributor = new BuildNothingContributor();
            }
        }

        public SoftClientWebServerContributor(int? networkServiceAddressId, NetworkServicesDomain networkServices, DeviceType deviceType, string firmwareVersion) : 
            this(deviceType)
        {
            if (networkServiceAddressId != null)
            {
                // As with the SNMP relay, the server is kept whatever the address check decides,
                // so IWS_URL_PATH comes from it even when its IPv6 address is dropped.
                _softClientWebServer = networkServices.LoadSoftClientWebServerByAddress(networkServiceAddressId.Value);
                IWSServerAddress serverAddress = _softClientWebServer.GetIWSServerAddress(networkServiceAddressId.Value);

                // The split is the same as for the NTP servers. IPv6 goes to IWS_SERVER_IP6 only
                // when the firmware accepts it, and any other type goes to IWS_SERVER_IP4.
                if (serverAddress.AddressType == AddressType.IPv6 &&
                    NetworkServiceAddressContributor.IsAddressSafeForIP6(serverAddress.AddressType, deviceType, firmwareVersion))
                {
                    // Lead with IPv6 for IPv6 capable devices
                    _ip6AddressContributor = new NetworkServiceAddressContributor(NetworkServiceAddressContributor.kEmptyDefaultAddress, serverAddress, "IWS_SERVER_IP6");
                }
                else if (serverAddress.AddressType != AddressType.IPv6)
                {
                    _addressContributor = new NetworkServiceAddressContributor(NetworkServiceAddressContributor.kEmptyDefaultAddress, serverAddress, "IWS_SERVER_IP4");
                }
            }
        }

        #region IContributor Members

        public void Build(ContributorBuilderDelegate builder)
        {
            // Default Interval here should match the comms default, not be driven from the data model.
            // This allows the behaviour of a product (i.e. timing of comms messages) to be unchanged when 
            // the user has not interacted with the UI to modify the default.
            builder("IWS_LOCATION_TIMEOUT", "90");

            if (_softClientWebServer == null)
            {
                // With no server loaded, the URL path is the value DefaultColumn<IWSServer>
                // returns for "AyreUrl".
                DefaultColumn<IWSServer> defaultsColumn = new DefaultColumn<IWSServer>();
                builder("IWS_URL_PATH", defaultsColumn.GetDefaultValue("AyreUrl"));
            }
            else
            {
                builder("IWS_URL_PATH", _softClientWebServer.AyreUrl);
            }

            // Address tags follow the timeout and URL path; the IPv6 one may contribute nothing on
            // device types without IPv6.
            _addressContributor.Build(builder);
            _ip6AddressContributor.Build(builder);
        }

        #endregion
    }

    internal class SoftClientWebServerTagContributor : IContributor
    {
        private String _tag;
        private String _value;

        private CommsTagChecker _tagChecker =
            new CommsTagChecker(new String[] {
                "IWS_SERVER_IP4",
                "IWS_SERVER_IP6",
                "IWS_URL_PATH",
                "IWS_LOCATION_TIMEOUT"
            });

        public SoftClientWebServerTagContributor(String tag, String value)
        {
            // The tag must be one of the four web server tags; Build sends the value unchanged.
            _tagChecker.EnsureValidTag(tag);

            _tag = tag;
            _value = value;
        }

        #region IContributor Members

        public void Build(ContributorBuilderDelegate builder)
        {
            builder(_tag, _value);
        }

        #endregion
    }

    /// <summary>
    /// Sends REMOTE_LOG_ADDRESS, which is empty by default or when an IPv6 address fails the
    /// firmware check.
    /// </summary>
    internal class SysLogServerContributor : IContributor
    {
        private readonly NetworkServiceAddressContributor _addressContributor;

        public SysLogServerContributor()
        {
            _addressContributor = new NetworkServiceAddressContributor(NetworkServiceAddressContributor.kEmptyDefaultAddress, "REMOTE_LOG_ADDRESS");
        }

        public SysLogServerContributor(int? networkServiceAddressId, NetworkServicesDomain networkServices, DeviceType deviceType, string firmwareVersion) : this()
        {
            if (networkServiceAddressId != null)
            {
                // The server is loaded by address id, and GetSystemLogServerAddress picks the
                // matching address from it.
                SysLogServerAddress sysLogServerAddress = networkServices.LoadSysLogServerByAddress(networkServiceAddressId.Value).GetSystemLogServerAddress(networkServiceAddressId.Value);
                if (NetworkServiceAddressContributor.IsAddressSafeForIP6(sysLogServerAddress.AddressType, deviceType, firmwareVersion))
                {
                    _addressContributor = new NetworkServiceAddressContributor(NetworkServiceAddressContributor.kEmptyDefaultAddress, sysLogServerAddress, "REMOTE_LOG_ADDRESS");
                }
            }
        }

        #region IContributor Members

        public void Build(ContributorBuilderDelegate builder)
        {
            if (_addressContributor != null)
            {
                _addressContributor.Build(builder);
            }
        }

        #endregion
    }

    internal class SysLogServerTagContributor : IContributor
    {
        private String _tag;
        private String _value;

        private CommsTagChecker _tagChecker =
            new CommsTagChecker(new String[] {
                "REMOTE_LOG_ADDRESS",
            });

        public SysLogServerTagContributor(String tag, String value)
        {
            // Only REMOTE_LOG_ADDRESS passes the check; Build sends the value unchanged.
            _tagChecker.EnsureValidTag(tag);

            _tag = tag;
            _value = value;
        }

        #region IContributor Members

        public void Build(ContributorBuilderDelegate builder)
        {
            builder(_tag, _value);
        }

        #endregion
    }
}
