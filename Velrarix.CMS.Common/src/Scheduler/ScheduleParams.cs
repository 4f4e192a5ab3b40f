/*
 * Holds a schedule's timezone name with per-day enabled flags and times. The arrays are kept as
 * passed in, with no copy and no length checks.
 */
using System;

namespace Velrarix.CMS.Common.Scheduler
{
    public class ScheduleParams
    {
        public ScheduleParams(string timezone, bool[] daysEnabled, DateTime[] daysTime)
        {
            Timezone = timezone;
            DaysEnabled = daysEnabled;
            DaysTime = daysTime;
        }

        public string Timezone { get; private set; }

        public bool[] DaysEnabled { get; private set; }

        public DateTime[] DaysTime { get; private set; }
    }
}
