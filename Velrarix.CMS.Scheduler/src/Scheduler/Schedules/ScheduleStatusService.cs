/*
 * Picks the stored last execution time for a weekday from a schedule status, mapping each
 * DayOfWeek to its own column. A null status or an unset column returns DateTime.MinValue, whose
 * date comes before any real date, so callers that compare dates treat that day as never run.
 */
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.Scheduler.Schedules;

public class ScheduleStatusService
{
    public static DateTime GetLastExecutionTime(DayOfWeek day, ScheduleStatus? status)
    {
        DateTime? lastTime = null;
        switch (day)
        {
            case DayOfWeek.Monday:
                lastTime = status?.LastMondayExecution;
                break;
            case DayOfWeek.Tuesday:
                lastTime = status?.LastTuesdayExecution;
                break;
            case DayOfWeek.Wednesday:
                lastTime = status?.LastWednesdayExecution;
                break;
            case DayOfWeek.Thursday:
                lastTime = status?.LastThursdayExecution;
                break;
            case DayOfWeek.Friday:
                lastTime = status?.LastFridayExecution;
                break;
            case DayOfWeek.Saturday:
                lastTime = status?.LastSaturdayExecution;
                break;
            case DayOfWeek.Sunday:
                lastTime = status?.LastSundayExecution;
                break;
        }

        return lastTime ?? DateTime.MinValue;
    }
}
