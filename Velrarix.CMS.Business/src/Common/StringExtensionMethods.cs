using System;
using System.Net;
using System.Net.Sockets;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Common
{
    public static class StringExtensionMethods
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNotNullOrEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static bool IsNotNullOrWhiteSpace(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// The address as text, or an empty string when there is no address.
        /// </summary>
        public static string ToStringOrEmpty(this IPAddress address)
        {
            return address == null ? string.Empty : address.ToString();
        }

        /// <summary>
        /// True for an empty text or one of spaces only.
        /// </summary>
        public static bool IsBlankOrAllBlanks(this string value)
        {
            return CharacterEncodingHelper.IsBlankOrAllBlanks(value);
        }

        /// <summary>
        /// True when the text is an IPv6 address.
        /// </summary>
        public static bool IsIP6Address(this string value)
        {
            IPAddress address;
            return IPAddress.TryParse(value, out address) && address.AddressFamily == AddressFamily.InterNetworkV6;
        }

        /// <summary>
        /// The MAC address's 12 hexadecimal digits (see MacAddress.Clean).
        /// </summary>
        public static string CleanMACAddress(this string value)
        {
            return MacAddress.Clean(value);
        }

        /// <summary>
        /// Returns the text, or throws VelrarixException with the message when it does not start
        /// with the prefix (ignoring case).
        /// </summary>
        public static string ThrowExceptionNotStartWith(this string value, string prefix, string errorMessage)
        {
            if (value == null || !value.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                throw new VelrarixException(errorMessage);
            }
            return value;
        }

        /// <summary>
        /// The text without the opening and closing markup tags of the given name, e.g.
        /// "i&lt;i&gt;Turret&lt;/i&gt;".RemoveTag("i") is "iTurret".
        /// </summary>
        public static string RemoveTag(this string value, string tag)
        {
            return Utils.RemoveTag(value, tag);
        }
    }
}
