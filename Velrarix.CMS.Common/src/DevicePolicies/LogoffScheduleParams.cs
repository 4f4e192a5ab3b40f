/*
 * Pairs a logoff schedule name with its ScheduleParams. The name can be changed later, but the
 * schedule is set only by the constructor.
 */
using Velrarix.CMS.Common.Scheduler;

namespace Velrarix.CMS.Common.DevicePolicies
{
    public class LogoffScheduleParams
    {
        public LogoffScheduleParams(
            string name,
            ScheduleParams scheduleParams)
        {
            Name = name;
            ScheduleParams = scheduleParams;
        }

        public string Name { get; set; }

        public ScheduleParams ScheduleParams { get; private set; }
    }
}
