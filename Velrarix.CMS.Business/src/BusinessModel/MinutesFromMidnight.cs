using System;
using System.Globalization;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// A time of day in the form the devices' screen saver tags take: the minutes since midnight as
    /// text, e.g. 22:30 is "1350". The date part is ignored.
    /// </summary>
    public static class MinutesFromMidnight
    {
        public static string Calculate(DateTime dateTime)
        {
            return ((int)dateTime.TimeOfDay.TotalMinutes).ToString(CultureInfo.InvariantCulture);
        }
    }
}
