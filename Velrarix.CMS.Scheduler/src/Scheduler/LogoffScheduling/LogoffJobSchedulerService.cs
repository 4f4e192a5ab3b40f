using Quartz;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.Scheduler.LogoffScheduling
{
    /// <summary>
    /// Service responsible for creating, scheduling, rescheduling and deleting
    /// logoff schedules in Quartz.
    /// </summary>
    public class LogoffJobSchedulerService
    {
        /// <summary>
        /// Jobs are added, replaced and removed through this one scheduler, so keys built by
        /// LogoffJobCreator identify the same job across polls.
        /// </summary>
        private readonly IScheduler _scheduler;

        public LogoffJobSchedulerService(IScheduler scheduler)
        {
            _scheduler = scheduler;
        }

        /// <summary>
        /// Creates and schedules all logoff jobs from the given collection.
        /// </summary>
        public async Task CreateAndScheduleAllJobs(LogoffScheduleList logoffSchedules,
            CancellationToken stoppingToken = default)
        {
            // Schedules are handled one at a time; one whose job or triggers cannot be built is
            // skipped without stopping the rest.
            foreach (LogoffSchedule logoffSchedule in logoffSchedules)
            {
                try
                {
                    await CreateAndScheduleJob(logoffSchedule, stoppingToken);
                }
                catch (Exception ex) when (ex is not OperationCanceledException)
                {
                    Logging.SchedulerLogger.Error(
                        $"Failed to schedule the logoff schedule job '{logoffSchedule.Name}': {ex.Message}");
                }
            }
        }

        /// <summary>
        /// Creates a logoff schedule job and its triggers from the given <see cref="LogoffSchedule"/> object
        /// and schedules both in Quartz.
        /// </summary>
        public async Task CreateAndScheduleJob(LogoffSchedule logoffSchedule,
            CancellationToken stoppingToken = default)
        {
            // A null job means nothing is scheduled and nothing is logged here, so a schedule can
            // silently have no Quartz job.
            IJobDetail? job = LogoffJobCreator.CreateJob(logoffSchedule);
            if (job != null)
            {
                IReadOnlyCollection<ITrigger>? triggers = LogoffJobCreator.CreateTriggersForJob(logoffSchedule, job);
                if (triggers != null)
                {
                    Logging.SchedulerLogger.Info(
                        $"Creating a logoff schedule job '{logoffSchedule.Name}' with timezone '{logoffSchedule.Schedule.Timezone}'.");

                    // Passing false for replace makes Quartz reject a job whose key already
                    // exists, which is why rescheduling deletes the old job first.
                    await _scheduler.ScheduleJob(job, triggers, false, stoppingToken);

                    foreach (ITrigger trigger in triggers)
                    {
                        // The trigger is read back from the scheduler so the logged next fire time
                        // is the one Quartz computed, converted to local time.
                        ITrigger? quartzTrigger = await _scheduler.GetTrigger(trigger.Key);
                        Logging.SchedulerLogger.Debug(
                            $"Adding job trigger: {quartzTrigger.Key} to fire at: {quartzTrigger.GetNextFireTimeUtc()?.ToLocalTime()}");
                    }
                }
                else
                {
                    Logging.SchedulerLogger.Error(
                        $"Failed to create a trigger for logoff schedule job '{logoffSchedule.Name}'");
                }
            }
        }

        /// <summary>
        /// Updates the configuration of a logoff schedule and reschedules the job with the new settings.
        /// </summary>
        public async Task UpdateAndRescheduleJob(LogoffSchedule existingLogoffSchedule,
            LogoffSchedule updatedLogoffSchedule, CancellationToken stoppingToken = default)
        {
            // If the schedule hasn't been enabled yet, just create a new job and schedule it.
            Schedule existingSchedule = existingLogoffSchedule.Schedule;
            // A schedule with no day switched on never got a job, so there is nothing to replace
            // and only creation is needed.
            bool isScheduleEnabled = LogoffScheduleConfigService.IsScheduleEnabled(existingSchedule);
            if (!isScheduleEnabled)
            {
                await CreateAndScheduleJob(updatedLogoffSchedule, stoppingToken);
                return;
            }

            Schedule updatedSchedule = updatedLogoffSchedule.Schedule;
            // Switching every day off removes the job instead of rebuilding it.
            isScheduleEnabled = LogoffScheduleConfigService.IsScheduleEnabled(updatedSchedule);
            if (!isScheduleEnabled)
            {
                await DeleteAndUnscheduleJob(existingLogoffSchedule, stoppingToken);
                return;
            }

            // Note: The job in Quartz needs to be deleted first and then rescheduled.
            JobKey jobKey = LogoffJobCreator.CreateJobKey(updatedLogoffSchedule);
            // The key is built from the updated schedule, so it is assumed to match the key of the
            // existing job; if it does not, the job is reported missing and left unchanged.
            IJobDetail? jobDetail = await _scheduler.GetJobDetail(jobKey, stoppingToken);
            if (jobDetail != null)
            {
                Logging.SchedulerLogger.Info(
                    $"Detected a change to the configuration of the logoff schedule '{updatedLogoffSchedule.Name}'.");
                // Deletion must come before creation because scheduling does not replace an
                // existing job with the same key.
                await DeleteAndUnscheduleJob(existingLogoffSchedule, stoppingToken);
                await CreateAndScheduleJob(updatedLogoffSchedule, stoppingToken);
            }
            else
            {
                Logging.SchedulerLogger.Error(
                    $"Unable to reschedule the job for the logoff schedule '{updatedLogoffSchedule.Name}' because the job could not be found.");
            }
        }

        /// <summary>
        /// Deletes a logoff schedule job from the Quartz scheduler.
        /// </summary>
        public async Task DeleteAndUnscheduleJob(LogoffSchedule logoffSchedule,
            CancellationToken stoppingToken = default)
        {
            // If the schedule hasn't been enabled yet, there is no need to delete the job from Quartz.
            Schedule schedule = logoffSchedule.Schedule;
            // Mirrors creation: schedules with no enabled day were never scheduled, so looking
            // them up would only log a false error.
            bool isScheduleEnabled = LogoffScheduleConfigService.IsScheduleEnabled(schedule);
            if (!isScheduleEnabled)
                return;

            JobKey jobKey = LogoffJobCreator.CreateJobKey(logoffSchedule);
            IJobDetail? jobDetail = await _scheduler.GetJobDetail(jobKey);
            if (jobDetail != null)
            {
                Logging.SchedulerLogger.Info(
                    $"Deleting job for logoff schedule '{logoffSchedule.Name}'");
                // Deleting the job in Quartz also removes its triggers.
                bool removed = await _scheduler.DeleteJob(jobKey, stoppingToken);
                if (!removed)
                {
                    Logging.SchedulerLogger.Error(
                        $"Delete job for the logoff schedule '{logoffSchedule.Name}' failed.");
                }
            }
            else
            {
                Logging.SchedulerLogger.Error(
                    $"Unable to delete the job for the logoff schedule '{logoffSchedule.Name}' because the job could not be found.");
            }
        }
    }
}
