using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace Velrarix.CMS.Common
{
    /// <summary>
    /// Reads values from INI files (the unattended settings file, and the [INFORMATION] header of
    /// the SQL upgrade scripts) the way the Windows profile functions do, in managed code:
    /// section and key names match whatever their case, the first matching key wins, blanks
    /// around names and values are dropped, a value in matching quotes loses them, and lines that
    /// begin with ';' are comments. A missing file, section or key gives the default.
    /// </summary>
    internal static class Utils
    {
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
    }
}
