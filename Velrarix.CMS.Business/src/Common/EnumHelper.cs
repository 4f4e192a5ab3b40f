using System;
using System.Globalization;

namespace Velrarix.CMS.Common
{
    public static class EnumHelper
    {
        /// <summary>
        /// The number behind the enum value as text, e.g. "500" for a 500 ms value; this is the form
        /// list controls and some device settings carry.
        /// </summary>
        public static string ConvertToString(this Enum value)
        {
            return Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The SQL table named by the value's SQLTableAttribute, or an empty string when it has none.
        /// </summary>
        public static string GetSQLTable(this Enum value)
        {
            return Attributes.SQLTableAttribute.GetSQLTable(value);
        }

        /// <summary>
        /// The id column named by the value's SQLTableAttribute, or an empty string when it has none.
        /// </summary>
        public static string GetIDColumn(this Enum value)
        {
            return Attributes.SQLTableAttribute.GetIDColumn(value);
        }

        /// <summary>
        /// The enum member named by the text (any case, surrounding spaces ignored) or given by its
        /// number. Text naming no member throws ArgumentException, or gives defaultValue when
        /// throwOnError is false.
        /// </summary>
        public static TEnum ToEnumValue<TEnum>(this string value, TEnum defaultValue = default, bool throwOnError = true) where TEnum : struct
        {
            if (!typeof(TEnum).IsEnum)
            {
                throw new ArgumentException(string.Format("{0} is not an enum type.", typeof(TEnum).Name));
            }

            string text = value?.Trim();
            if (!string.IsNullOrEmpty(text) && Enum.TryParse(text, true, out TEnum result) && IsDefinedValue(result))
            {
                return result;
            }

            if (throwOnError)
            {
                throw new ArgumentException(string.Format("'{0}' is not a value of {1}.", value, typeof(TEnum).Name));
            }
            return defaultValue;
        }

        /// <summary>
        /// A plain member, or for a [Flags] enum a combination of its members.
        /// </summary>
        private static bool IsDefinedValue<TEnum>(TEnum value) where TEnum : struct
        {
            if (Enum.IsDefined(typeof(TEnum), value))
            {
                return true;
            }
            if (typeof(TEnum).IsDefined(typeof(FlagsAttribute), false))
            {
                // A combination of flags reads back as names, never as a bare number.
                string name = value.ToString();
                return !(char.IsDigit(name[0]) || name[0] == '-');
            }
            return false;
        }
    }
}
