using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Velrarix.CMS.Common
{
    /// <summary>
    /// Small helpers shared by the business layer, the web site and the tools: lists passed as
    /// comma separated text (e.g. in query strings), INI files, addresses.
    /// </summary>
    public static class Utils
    {
        private const char kListSeparator = ',';
        private const char kArraySeparator = ';';

        #region Lists as text

        public static string IntegersToString(IEnumerable<int> values)
        {
            return string.Join(kListSeparator.ToString(), values.Select(value => value.ToString(CultureInfo.InvariantCulture)).ToArray());
        }

        public static int[] StringToIntegers(string value)
        {
            return SplitList(value).Select(item => int.Parse(item, CultureInfo.InvariantCulture)).ToArray();
        }

        public static string ShortsToString(IEnumerable<object> values)
        {
            return string.Join(kListSeparator.ToString(), values.Select(value => Convert.ToInt16(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)).ToArray());
        }

        public static short[] StringToShorts(string value)
        {
            return SplitList(value).Select(item => short.Parse(item, CultureInfo.InvariantCulture)).ToArray();
        }

        public static string BooleansToString(IEnumerable<object> values)
        {
            return string.Join(kListSeparator.ToString(), values.Select(value => Convert.ToBoolean(value, CultureInfo.InvariantCulture).ToString()).ToArray());
        }

        public static bool[] StringToBooleans(string value)
        {
            return SplitList(value).Select(bool.Parse).ToArray();
        }

        public static string CreateDelimitedStringList(IEnumerable<string> values)
        {
            return string.Join(kListSeparator.ToString(), values.ToArray());
        }

        /// <summary>
        /// Arrays separated by ';', their items by ','.
        /// </summary>
        public static string JaggedArrayToString(IEnumerable<int[]> values)
        {
            return string.Join(kArraySeparator.ToString(), values.Select(array => IntegersToString(array)).ToArray());
        }

        public static int[][] StringToJaggedArray(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return new int[0][];
            }
            return value.Split(kArraySeparator).Select(StringToIntegers).ToArray();
        }

        /// <summary>
        /// True when the list holds the text, ignoring case.
        /// </summary>
        public static bool StringListContains(IEnumerable<string> values, string value)
        {
            return values.Any(item => string.Equals(item, value, StringComparison.OrdinalIgnoreCase));
        }

        private static IEnumerable<string> SplitList(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return new string[0];
            }
            return value.Split(kListSeparator).Select(item => item.Trim());
        }

        #endregion

        #region Values

        /// <summary>
        /// optionalValue when it is to be used and has a value, else value; e.g. the IPv6 address
        /// of a server for devices that use IPv6.
        /// </summary>
        public static T? TryGetOptionalValue<T>(T? value, T? optionalValue, bool useOptionalValue) where T : struct
        {
            return (useOptionalValue && optionalValue.HasValue) ? optionalValue : value;
        }

        /// <summary>
        /// The text without the opening and closing markup tags of the given name, e.g.
        /// RemoveTag("i&lt;i&gt;Turret&lt;/i&gt;", "i") is "iTurret".
        /// </summary>
        public static string RemoveTag(string value, string tag)
        {
            return value.Replace("<" + tag + ">", string.Empty).Replace("</" + tag + ">", string.Empty);
        }

        /// <summary>
        /// The first port of each of the streams from the starting port: every stream takes two
        /// ports (RTP and RTCP).
        /// </summary>
        public static IEnumerable<int> CalculateStreamPorts(int startingPort, int numberOfStreams)
        {
            for (int stream = 0; stream < numberOfStreams; stream++)
            {
                yield return startingPort + (stream * 2);
            }
        }

        #endregion

        #region Addresses

        /// <summary>
        /// A client's address in IPv4 form where it has one: an IPv4 address mapped into IPv6
        /// ("::ffff:10.0.0.1") gives the IPv4 address and the IPv6 loopback gives 127.0.0.1; any
        /// other address is returned as it is.
        /// </summary>
        public static string GetIP4Address(string address)
        {
            IPAddress ipAddress;
            if (address == null || !IPAddress.TryParse(address, out ipAddress) || ipAddress.AddressFamily != AddressFamily.InterNetworkV6)
            {
                return address;
            }
            if (IPAddress.IsLoopback(ipAddress))
            {
                return IPAddress.Loopback.ToString();
            }
            if (ipAddress.IsIPv4MappedToIPv6)
            {
                return ipAddress.MapToIPv4().ToString();
            }
            return address;
        }

        #endregion

        #region INI files

        /// <summary>
        /// The value of the key in the section of the INI file ("[SECTION]" then "Key=Value"
        /// lines; names ignore case), or null when it is not there.
        /// </summary>
        public static string ReadIniFileStringValue(string fileName, string section, string key)
        {
            string currentSection = null;
            foreach (string rawLine in File.ReadAllLines(fileName))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith(";", StringComparison.Ordinal))
                {
                    continue;
                }
                if (line.StartsWith("[", StringComparison.Ordinal) && line.EndsWith("]", StringComparison.Ordinal))
                {
                    currentSection = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }

                int separator = line.IndexOf('=');
                if (separator > 0 &&
                    string.Equals(currentSection, section, StringComparison.OrdinalIgnoreCase) &&
                    string.Equals(line.Substring(0, separator).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(separator + 1).Trim();
                }
            }
            return null;
        }

        public static bool ReadIniFileBooleanValue(string fileName, string section, string key, bool defaultValue)
        {
            string value = ReadIniFileStringValue(fileName, section, key);
            bool result;
            if (bool.TryParse(value, out result))
            {
                return result;
            }
            int number;
            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                return number != 0;
            }
            return defaultValue;
        }

        public static int ReadIniFileIntValue(string fileName, string section, string key, int defaultValue)
        {
            int result;
            return int.TryParse(ReadIniFileStringValue(fileName, section, key), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        #endregion
    }
}
