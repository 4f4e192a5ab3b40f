using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Common
{
    /// <summary>
    /// Checks of the network addresses entered for devices and services.
    /// </summary>
    public static class NetworkAddress
    {
        /// <summary>
        /// A host name: dot separated labels of letters, digits and inner hyphens, each 1 to 63
        /// characters, 253 characters at most.
        /// </summary>
        private static readonly Regex _hostName = new Regex(@"^(?=.{1,253}$)([A-Za-z0-9]([A-Za-z0-9\-]{0,61}[A-Za-z0-9])?)(\.[A-Za-z0-9]([A-Za-z0-9\-]{0,61}[A-Za-z0-9])?)*\.?$");

        /// <summary>
        /// True for an IPv4 or IPv6 address or a host name.
        /// </summary>
        public static bool ValidAddress(string address)
        {
            return ValidAddress(address, AddressFamily.InterNetwork, AddressFamily.InterNetworkV6) || ValidFQDN(address);
        }

        /// <summary>
        /// True for an IP address of one of the families.
        /// </summary>
        public static bool ValidAddress(string address, params AddressFamily[] addressFamilies)
        {
            IPAddress ipAddress;
            return TryParseIPAddress(address, out ipAddress) && addressFamilies.Contains(ipAddress.AddressFamily);
        }

        public static void EnsureValidAddress(string address, params AddressFamily[] addressFamilies)
        {
            if (!ValidAddress(address, addressFamilies))
            {
                throw new ArgumentException(Resources.InvalidAddressFormat);
            }
        }

        public static void EnsureValidIp6Address(string address)
        {
            EnsureValidAddress(address, AddressFamily.InterNetworkV6);
        }

        public static bool IsValidIPv4Address(string address)
        {
            return ValidAddress(address, AddressFamily.InterNetwork);
        }

        public static void EnsureValidFQDN(string address)
        {
            if (!ValidFQDN(address))
            {
                throw new ArgumentException(Resources.InvalidAddressFormat);
            }
        }

        /// <summary>
        /// True for an IPv4 multicast address (224.0.0.0 to 239.255.255.255).
        /// </summary>
        public static bool ValidIp4MulticastAddress(string address)
        {
            IPAddress ipAddress;
            if (!TryParseIPAddress(address, out ipAddress) || ipAddress.AddressFamily != AddressFamily.InterNetwork)
            {
                return false;
            }
            byte firstByte = ipAddress.GetAddressBytes()[0];
            return firstByte >= 224 && firstByte <= 239;
        }

        /// <summary>
        /// True for an IPv6 multicast address (ff00::/8).
        /// </summary>
        public static bool ValidIp6MulticastAddress(string address)
        {
            IPAddress ipAddress;
            return TryParseIPAddress(address, out ipAddress) && ipAddress.IsIPv6Multicast;
        }

        public static bool ValidIp4OrIp6MulticastAddress(string address)
        {
            return ValidIp4MulticastAddress(address) || ValidIp6MulticastAddress(address);
        }

        /// <summary>
        /// The host name Windows accepts for an IPv6 address in a UNC path: ':' becomes '-', the
        /// scope '%' becomes 's', followed by ".ipv6-literal.net".
        /// </summary>
        public static string IP6AddressToUNC(IPAddress address)
        {
            return address.ToString().Replace(':', '-').Replace('%', 's') + ".ipv6-literal.net";
        }

        public static bool ValidFQDN(string address)
        {
            return !string.IsNullOrEmpty(address) && _hostName.IsMatch(address) && !IsAllDigitsAndDots(address);
        }

        private static bool IsAllDigitsAndDots(string address)
        {
            return address.All(c => char.IsDigit(c) || c == '.');
        }

        /// <summary>
        /// Only complete dotted IPv4 addresses are taken (IPAddress.TryParse alone also takes
        /// forms such as "10" or "10.1").
        /// </summary>
        private static bool TryParseIPAddress(string address, out IPAddress ipAddress)
        {
            ipAddress = null;
            if (string.IsNullOrEmpty(address) || !IPAddress.TryParse(address, out ipAddress))
            {
                return false;
            }
            if (ipAddress.AddressFamily == AddressFamily.InterNetwork && address.Split('.').Length != 4)
            {
                ipAddress = null;
                return false;
            }
            return true;
        }
    }
}
