/*
 * Declared in the System namespace, so these extensions apply wherever System is imported.
 */
using System;

namespace System
{
    public static class SystemExtensions
    {
        /// <summary>
        /// Base 16 is the default, e.g. "ff" gives 255. Convert accepts only bases 2, 8, 10 and 16.
        /// </summary>
        public static UInt64 ToUInt64(this string value, int fromBase = 16)
        {
            return Convert.ToUInt64(value, fromBase);
        }

        public static bool InRange(this UInt64 value, UInt64 lowerValue, UInt64 upperValue)
            => value >= lowerValue && value <= upperValue;

        public static long ToUnixTime(this DateTime dateTime)
        {
            // DateTimeOffset treats Local and Unspecified times as local time.
            return new DateTimeOffset(dateTime).ToUnixTimeSeconds();
        }
    }

}
