using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Scheduler.Exceptions;
using Velrarix.CMS.Scheduler.ServerStatus;

namespace Velrarix.CMS.Scheduler.LogoffScheduling
{
    /// <summary>
    /// Worker that reloads and processes the logoff schedule policies defined in the iCMS server database
    /// and updates the Quartz scheduler accordingly.
    /// </summary>
    public class LogoffSchedulingWorker : TimedWorker
    {
        private readonly LogoffScheduleConfigService _scheduleConfigService;
        private readonly LogoffJobSchedulerService _logoffJobScheduler;
        /// <summary>
        /// This list is injected and mutated in place, so its contents are the last successfully
        /// loaded snapshot shared with whoever else holds it.
        /// </summary>
        private readonly LogoffScheduleList _currentLogoffSchedules;

        /// <summary>
        /// Used only until the server setting is read; the PollingInterval from the database
        /// overrides it.
        /// </summary>
        private const int kDefaultPollingInterval = 5; // in seconds

        public LogoffSchedulingWorker(
            SchedulerServerConfigService serverConfigService,
            LogoffScheduleConfigService scheduleConfigService,
            LogoffJobSchedulerService logoffJobScheduler,
            LogoffScheduleList currentLogoffSchedules)
            : base(TimeSpan.FromSeconds(kDefaultPollingInterval), "LogoffScheduleConfig")
        {
            _scheduleConfigService = scheduleConfigService;
            _logoffJobScheduler = logoffJobScheduler;
            _currentLogoffSchedules = currentLogoffSchedules;

            // If the settings row is missing, loading still succeeds with null and the five second
            // default stays in effect; only a database error stops startup.
            try
            {
                // Start polling for configuration changes.
                SchedulerServer serverStatus = serverConfigService.LoadThisSchedulerServer();
                if (serverStatus != null)
                {
                    _timerInterval = TimeSpan.FromSeconds(serverStatus.PollingInterval);
                }
            }
            catch (DataAccessException ex)
            {
                // Don't create and schedule the Quartz jobs until logoff schedules can be loaded from the database
                StartupException.HandleStartupError(
                    $"The iCMS scheduler service failed to start because the settings could not be loaded from the database. {ex.Message}");
            }
        }

        public override Task StartAsync(CancellationToken cancellationToken)
        {
            return Task.Run(async () =>
            {
                // Load the current logoff schedules from the database.
                LogoffScheduleList? logoffSchedules = await _scheduleConfigService.GetLogoffSchedulePoliciesAsync();
                // If the initial load fails, no jobs are created and the in-memory list stays
                // empty, so the first successful poll treats every schedule as new.
                if (logoffSchedules != null)
                {
                    SaveLogoffSchedulesToMemory(logoffSchedules);

                    // Schedule the logoff jobs
                    await _logoffJobScheduler.CreateAndScheduleAllJobs(_currentLogoffSchedules, cancellationToken);
                }

                // Start the periodic task to check for changes to logoff schedules
                await base.StartAsync(cancellationToken);

                return Task.CompletedTask;
            });
        }

        protected override Task RunJobAsync(CancellationToken stoppingToken)
        {
            return Task.Run(async () =>
            {
                // Load the current iCMS log off schedules from the database.
                LogoffScheduleList? reloadedLogoffSchedules = await _scheduleConfigService.GetLogoffSchedulePoliciesAsync();
                // On a failed load the snapshot is left untouched, so nothing is deleted just
                // because the database was unreachable.
                if (reloadedLogoffSchedules != null)
                {
                    // Both passes compare against the previous snapshot, so it must be replaced
                    // only after both have run.
                    await ProcessNewOrUpdatedLogoffSchedules(reloadedLogoffSchedules, stoppingToken);

                    await ProcessDeletedLogoffSchedules(reloadedLogoffSchedules, stoppingToken);

                    SaveLogoffSchedulesToMemory(reloadedLogoffSchedules);
                }

                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// Checks for any logoff schedules in the newly loaded data that either have been added,
        /// are new or have been updated since the last check.
        /// </summary>
        private async Task ProcessNewOrUpdatedLogoffSchedules(LogoffScheduleList reloadedLogoffSchedules, CancellationToken stoppingToken)
        {
            // Check if any new jobs have been added or modified
            foreach (LogoffSchedule logoffSchedule in reloadedLogoffSchedules)
            {
                // Schedules are matched by Id; a new Id is a new schedule, an existing Id is
                // checked for changes.
                LogoffSchedule existingLogoffSchedule = _currentLogoffSchedules
                    .Where(los => los.Id == logoffSchedule.Id)
                    .FirstOrDefault();
                if (existingLogoffSchedule == null)
                {
                    await _logoffJobScheduler.CreateAndScheduleJob(logoffSchedule, stoppingToken);
                }
                else
                {
                    Schedule existingSchedule = existingLogoffSchedule.Schedule;
                    Schedule updatedSchedule = logoffSchedule.Schedule;
                    bool hasScheduleChanged = LogoffScheduleConfigService.HasScheduleChanged(existingSchedule, updatedSchedule);
                    // Unchanged schedules are skipped so their triggers keep their existing fire
                    // times.
                    if (hasScheduleChanged)
                    {
                        await _logoffJobScheduler.UpdateAndRescheduleJob(existingLogoffSchedule, logoffSchedule, stoppingToken);
                    }
                }
            }
        }

        /// <summary>
        /// Processes any logoff schedules that were deleted
        /// </summary>
        private async Task ProcessDeletedLogoffSchedules(LogoffScheduleList reloadedLogoffSchedules, CancellationToken stoppingToken)
        {
            foreach (LogoffSchedule logoffSchedule in _currentLogoffSchedules)
            {
                LogoffSchedule loadedLogoffSchedule = reloadedLogoffSchedules
                    .Where(los => los.Id == logoffSchedule.Id)
                    .FirstOrDefault();
                if (loadedLogoffSchedule == null)
                {
                    // Ids absent from the reload are treated as deleted and their jobs removed.
                    await _logoffJobScheduler.DeleteAndUnscheduleJob(logoffSchedule, stoppingToken);
                }
            }
        }

        /// <summary>
        /// Saves the current list of loaded logoff schedules to memory.
        /// </summary>
        private void SaveLogoffSchedulesToMemory(LogoffScheduleList logoffSchedules)
        {
            // Clear then AddRange replaces the snapshot contents while keeping the same list
            // instance.
            _currentLogoffSchedules.Clear();
            _currentLogoffSchedules.AddRange(logoffSchedules);
        }
    }
}
