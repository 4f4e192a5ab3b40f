/*
 * Holds multicast control channel settings: IPv4 and IPv6 group addresses, port, TTL and DSCP. The
 * constructor sets every field, and all but Dscp are readonly after that.
 */
using System.Net;

namespace Velrarix.CMS.BusinessModel
{
    public class ControlChannelParams
    {
        public readonly IPAddress MulticastAddress;
        public readonly IPAddress MulticastIP6Address;
        public readonly int Port;
        public readonly byte Ttl;
        public byte Dscp;

        public ControlChannelParams(IPAddress address, IPAddress ip6Address,  int port, byte ttl, byte dscp)
        {
            this.MulticastAddress = address;
            this.MulticastIP6Address = ip6Address;
            this.Port = port;
            this.Ttl = ttl;
            this.Dscp = dscp;
        }
    }
}
