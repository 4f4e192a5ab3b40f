using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.DataAccess.DevicePolicies;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Scheduler.Exceptions;
using Velrarix.CMS.Scheduler.ServerStatus;

namespace Velrarix.CMS.Scheduler.LogoffScheduling
{
    /// <summary>
    /// Service that provides access to logoff schedule configuration data in the database.
    /// </summary>
    public class LogoffScheduleConfigService
    {
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Starts true so the first load failure is logged; it is cleared after logging so a
        /// database that stays down does not flood the log every poll.
        /// </summary>
        private bool _logLogoffScheduleConfigErrors = true;

        public LogoffScheduleConfigService(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// Loads the logoff schedule configurations from the database.
        /// </summary>
        public async Task<LogoffScheduleList> GetLogoffSchedulePoliciesAsync()
        {
            try
            {
                using LogoffScheduleDataAccess dataAccess = _serviceProvider.GetRequiredService<LogoffScheduleDataAccess>();
                // A fresh data access object is resolved and disposed per call, so no database
                // context is shared between polls.
                LogoffScheduleList logoffSchedulePolicies = await dataAccess.ListLogoffSchedulesAsync();

                // If logging was suppressed after a load failure, re-enabled logging now.
                if (!_logLogoffScheduleConfigErrors)
                {
                    // Logged only on the first success after a failure, marking recovery once.
                    Logging.SchedulerLogger.Info("Loading of the logoff schedule policy configurations has been resumed.");
                    _logLogoffScheduleConfigErrors = true;
                }
                return logoffSchedulePolicies;
            }
            catch (DataAccessException ex)
            {
                if (_logLogoffScheduleConfigErrors)
                {
                    Logging.SchedulerLogger.Error(
                        $"Failed to load the logoff schedule policy configurations from the database. {ex.Message}");
                    _logLogoffScheduleConfigErrors = false;
                }
            }
            // Null tells callers the load failed, which is distinct from an empty list meaning no
            // schedules exist; callers then keep their previous state.
            return null;
        }

        /// <summary>
        /// Loads the current status of a logoff schedule from the database along with information about when
        /// its job was last triggered.
        /// </summary>
        public ScheduleStatus LoadScheduleStatusByLogoffScheduleId(int logoffScheduleId)
        {
            try
            {
                using LogoffScheduleDataAccess dataAccess = _serviceProvider.GetRequiredService<LogoffScheduleDataAccess>();
                return dataAccess.LoadScheduleStatusById(logoffScheduleId);
            }
            catch (DataAccessException ex)
            {
                Logging.SchedulerLogger.Error(
                    $"Failed to load the schedule status for the logoff schedule policy id:{logoffScheduleId} from the database. {ex.Message}");
                // Unlike the list load, this rethrows after logging, so callers must handle the
                // failure.
                throw;
            }
        }

        /// <summary>
        /// Returns true if at least one day in the schedule has been configured.
        /// </summary>
        public static bool IsScheduleEnabled(Schedule schedule)
        {
            // The day toggles are nullable and read through Value, so a schedule with a null
            // toggle throws here instead of counting as off.
            bool isScheduleEnabled = schedule.Monday.Value ||
                                     schedule.Tuesday.Value ||
                                     schedule.Wednesday.Value ||
                                     schedule.Thursday.Value ||
                                     schedule.Friday.Value ||
                                     schedule.Saturday.Value ||
                                     schedule.Sunday.Value;
            return isScheduleEnabled;
        }

        /// <summary>
        /// Compares two configured Schedule objects for changes and returns true if they are different.
        /// The values are compared in order to see if the existing Quartz trigger needs to be updated.
        /// All other properties in the Schedule object are ignored since they are unaffected when rescheduling the job.
        /// </summary>
        public static bool HasScheduleChanged(Schedule schedule1, Schedule schedule2)
        {
            // Times are compared by hour and minute only, so a change in seconds alone is not
            // treated as a change. Any difference here leads to a full delete and re-create of the
            // job.
            if (// Monday
                schedule1.MondayTime.Hour != schedule2.MondayTime.Hour ||
                schedule1.MondayTime.Minute != schedule2.MondayTime.Minute ||
                // Tuesday
                schedule1.TuesdayTime.Hour != schedule2.TuesdayTime.Hour ||
                schedule1.TuesdayTime.Minute != schedule2.TuesdayTime.Minute ||
                // Wednesday
                schedule1.WednesdayTime.Hour != schedule2.WednesdayTime.Hour ||
                schedule1.WednesdayTime.Minute != schedule2.WednesdayTime.Minute ||
                // Thursday
                schedule1.ThursdayTime.Hour != schedule2.ThursdayTime.Hour ||
                schedule1.ThursdayTime.Minute != schedule2.ThursdayTime.Minute ||
                // Friday
                schedule1.FridayTime.Hour != schedule2.FridayTime.Hour ||
                schedule1.FridayTime.Minute != schedule2.FridayTime.Minute ||
                // Saturday
                schedule1.SaturdayTime.Hour != schedule2.SaturdayTime.Hour ||
                schedule1.SaturdayTime.Minute != schedule2.SaturdayTime.Minute ||
                // Sunday
                schedule1.SundayTime.Hour != schedule2.SundayTime.Hour ||
                schedule1.SundayTime.Minute != schedule2.SundayTime.Minute ||
                // Timezone
                schedule1.Timezone != schedule2.Timezone ||
                // Monday toggle
                schedule1.Monday.Value != schedule2.Monday.Value ||
                // Tuesday toggle
                schedule1.Tuesday.Value != schedule2.Tuesday.Value ||
                // Wednesday toggle
                schedule1.Wednesday.Value != schedule2.Wednesday.Value ||
                // Thursday toggle
                schedule1.Thursday.Value != schedule2.Thursday.Value ||
                // Friday toggle
                schedule1.Friday.Value != schedule2.Friday.Value ||
                // Saturday toggle
                schedule1.Saturday.Value != schedule2.Saturday.Value ||
                // Sunday toggle
                schedule1.Sunday.Value != schedule2.Sunday.Value)
            {
                return true;
            }

            return false;
        }
    }
}
