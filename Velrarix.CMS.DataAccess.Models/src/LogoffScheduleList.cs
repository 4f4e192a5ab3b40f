/*
 * A named list type for logoff schedules that can be built empty or filled by copying items from
 * any sequence.
 */
using System.Collections.Generic;

namespace Velrarix.CMS.DataAccess.Models
{
    public class LogoffScheduleList : List<LogoffSchedule>
    {
        public LogoffScheduleList()
        {
        }

        public LogoffScheduleList(IEnumerable<LogoffSchedule> logoffSchedules):base(logoffSchedules)
        {
        }
    }
}
