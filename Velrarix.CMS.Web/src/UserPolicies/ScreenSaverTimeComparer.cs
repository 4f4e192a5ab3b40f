using System;

namespace Velrarix.CMS.Web.UserPolicies
{
    /// <summary>
    /// Compares the screen saver's night start and end times of a preferences policy.
    /// </summary>
    public static class ScreenSaverTimeComparer
    {
        private static readonly TimeSpan MinimumNightLength = TimeSpan.FromHours(6);

        /// <summary>
        /// True when the night window, from the start time of day forward to the end time of day
        /// (past midnight where the end is earlier than the start), lasts six hours or more.
        /// Only the times of day are compared; the dates are ignored.
        /// </summary>
        public static bool HasMinimumOfSixHoursDifference(DateTime theNightStart, DateTime theNightEnd)
        {
            TimeSpan nightLength = theNightEnd.TimeOfDay - theNightStart.TimeOfDay;
            if (nightLength < TimeSpan.Zero)
            {
                nightLength += TimeSpan.FromDays(1);
            }
            return nightLength >= MinimumNightLength;
        }
    }
}
