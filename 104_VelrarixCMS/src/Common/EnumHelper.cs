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
    }
}
