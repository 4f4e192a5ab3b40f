using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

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

        public static string ReadIniFileStringValue(string fileName, string section, string key)
        {
            return ReadIniFileValue(fileName, section, key) ?? string.Empty;
        }

        /// <summary>
        /// True/False in any case, or a number (non-zero is true); an empty value gives the default.
        /// </summary>
        public static bool ReadIniFileBooleanValue(string fileName, string section, string key, bool defaultValue)
        {
            string value = ReadIniFileValue(fileName, section, key);
            if (string.IsNullOrEmpty(value))
                return defaultValue;

            bool result;
            if (bool.TryParse(value, out result))
                return result;

            return ParseLeadingInteger(value) != 0;
        }

        /// <summary>
        /// As GetPrivateProfileInt: an empty value gives the default, otherwise the number the value
        /// starts with, or 0 when it starts with none.
        /// </summary>
        public static int ReadIniFileIntValue(string fileName, string section, string key, int defaultValue)
        {
            string value = ReadIniFileValue(fileName, section, key);
            if (string.IsNullOrEmpty(value))
                return defaultValue;

            return ParseLeadingInteger(value);
        }

        /// <summary>
        /// The value of the key, or null when the file, the section or the key is missing.
        /// </summary>
        private static string ReadIniFileValue(string fileName, string section, string key)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
                return null;

            bool inSection = false;

            using (StreamReader reader = new StreamReader(fileName, Encoding.UTF8, true))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    line = line.Trim();

                    if (line.Length == 0 || line[0] == ';')
                        continue;

                    if (line[0] == '[')
                    {
                        int end = line.IndexOf(']');
                        string name = (end < 0 ? line.Substring(1) : line.Substring(1, end - 1)).Trim();
                        inSection = string.Equals(name, section, StringComparison.OrdinalIgnoreCase);
                        continue;
                    }

                    if (!inSection)
                        continue;

                    int equals = line.IndexOf('=');
                    string lineKey = (equals < 0 ? line : line.Substring(0, equals)).Trim();
                    if (!string.Equals(lineKey, key, StringComparison.OrdinalIgnoreCase))
                        continue;

                    string value = equals < 0 ? string.Empty : line.Substring(equals + 1).Trim();
                    if (value.Length > 1 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
                        value = value.Substring(1, value.Length - 2);

                    return value;
                }
            }

            return null;
        }

        private static int ParseLeadingInteger(string value)
        {
            int length = 0;
            if (length < value.Length && (value[length] == '-' || value[length] == '+'))
                length++;
            while (length < value.Length && value[length] >= '0' && value[length] <= '9')
                length++;

            int result;
            return int.TryParse(value.Substring(0, length), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        #endregion
    }
}
