using System.Collections.Generic;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Named list type for logoff schedules. It adds no behaviour of its own.
    /// </summary>
    public class LogoffScheduleList : List<LogoffSchedule>
    {
        public LogoffScheduleList() : base() { }
        /// <summary>
        /// Copies the given items into the new list. A null argument throws.
        /// </summary>
        public LogoffScheduleList(IEnumerable<LogoffSchedule> logoffSchedules) : base(logoffSchedules) { }
    }
}
