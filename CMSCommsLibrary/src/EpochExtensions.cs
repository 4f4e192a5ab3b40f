/*
 * Turns a count of seconds after the 1970 epoch into a DateTime of unspecified kind; 86400 gives
 * one day after the epoch.
 */
using System;
namespace Velrarix.CMS
{
    static class EpochExtensions
    {
        public static DateTime EpochToDateTime(this int secondsSince1970)
        {
            var dt = new DateTime(1970, 1, 1, 0, 0, 0);
            dt = dt.AddSeconds(secondsSince1970);
            return dt;
        }
    }
}
