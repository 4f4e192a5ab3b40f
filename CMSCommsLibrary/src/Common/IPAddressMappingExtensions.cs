using System.Net;

namespace Velrarix.CMS.Common
{
    /// <summary>
    /// The dual-mode (IPv6Any) server socket sees IPv4 devices as IPv4-mapped IPv6 addresses; the
    /// comms code compares and stores them in their original IPv4 form.
    /// </summary>
    internal static class IPAddressMappingExtensions
    {
        /// <summary>
        /// Returns the IPv4 address for an IPv4-mapped IPv6 address (::ffff:10.1.2.3 gives 10.1.2.3);
        /// any other address, or null, is returned as it is.
        /// </summary>
        public static IPAddress ToOriginalIPAddress(this IPAddress address)
        {
            if (address == null || !address.IsIPv4MappedToIPv6)
            {
                return address;
            }

            return address.MapToIPv4();
        }
    }
}
