using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Velrarix.CMS.Common
{
    /// <summary>
    /// MAC addresses are stored "clean": the 12 hexadecimal digits in upper case with no
    /// separators. They are shown as six pairs joined by ':' (e.g. 02:05:83:0A:1B:2C).
    /// </summary>
    public static class MacAddress
    {
        private const int kDigits = 12;
        private static readonly Regex _validFormat = new Regex(@"^([0-9A-Fa-f]{2}[:\-\.\s]?){5}[0-9A-Fa-f]{2}$");

        /// <summary>
        /// The 12 hexadecimal digits of the address in upper case; separators are dropped.
        /// </summary>
        public static string Clean(string macAddress)
        {
            return new string(macAddress.Where(Uri.IsHexDigit).ToArray()).ToUpperInvariant();
        }

        /// <summary>
        /// True for six pairs of hexadecimal digits, optionally separated by ':', '-', '.' or a
        /// space.
        /// </summary>
        public static bool IsValid(string macAddress)
        {
            return macAddress != null && _validFormat.IsMatch(macAddress.Trim());
        }

        /// <summary>
        /// The display form of an address: six upper-case pairs joined by ':'.
        /// </summary>
        public static string Format(string macAddress)
        {
            string clean = Clean(macAddress);
            if (clean.Length != kDigits)
            {
                return macAddress;
            }

            StringBuilder formatted = new StringBuilder();
            for (int i = 0; i < kDigits; i += 2)
            {
                if (i > 0)
                {
                    formatted.Append(':');
                }
                formatted.Append(clean, i, 2);
            }
            return formatted.ToString();
        }

        /// <summary>
        /// Any accepted form of an address in the display form.
        /// </summary>
        public static string Reformat(string macAddress)
        {
            return Format(macAddress);
        }

        /// <summary>
        /// The form the devices' messages carry (the clean form).
        /// </summary>
        public static string ReformatForDevice(string macAddress)
        {
            return Clean(macAddress);
        }

        /// <summary>
        /// True when both are the same address, whatever their separators and case.
        /// </summary>
        public static bool Compare(string macAddress1, string macAddress2)
        {
            if (macAddress1 == null || macAddress2 == null)
            {
                return macAddress1 == macAddress2;
            }
            return string.Equals(Clean(macAddress1), Clean(macAddress2), StringComparison.Ordinal);
        }
    }
}
