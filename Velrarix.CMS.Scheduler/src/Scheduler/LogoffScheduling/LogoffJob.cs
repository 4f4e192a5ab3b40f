/*
 * Runs one logoff schedule's job under Quartz. Execute retries RunJob when data access fails.
 * RunJob reads the schedule id and weekday back out of the job and trigger key names, then checks
 * the stored last execution time for that weekday. It asks the comms action service to queue
 * unseat actions only when that day has not yet run on the current date. HandleJobSuccess or
 * HandleJobFailure then logs the outcome, and the key names must follow the formats
 * LogoffJobCreator builds.
 */
using Quartz;
using Velrarix.CMS.Scheduler.Comms;
using Velrarix.CMS.Scheduler.Schedules;

namespace Velrarix.CMS.Scheduler.LogoffScheduling;

/// <summary>
/// Quartz does not start a second instance of the same job key while one is running. Every weekday
/// trigger of a schedule targets one job key, so runs of one schedule do not overlap in this
/// scheduler.
/// </summary>
[DisallowConcurrentExecution]
public class LogoffJob : IJob
{
    private readonly LogoffScheduleConfigService _scheduleConfigService;
    private readonly CommsActionService _commsActionService;
    private readonly AppSettingsService _appSettingsService;

    public LogoffJob(LogoffScheduleConfigService scheduleConfigService
        , CommsActionService commsActionService
        , AppSettingsService appSettingsService)
    {
        _scheduleConfigService = scheduleConfigService;
        _commsActionService = commsActionService;
        _appSettingsService = appSettingsService;
    }

    /// <summary>
    /// Loops until RunJob succeeds or retryCount attempts have failed with DataAccessException; any
    /// other exception escapes at once. With a count of 3 and a retry time of 10, it waits 10 s
    /// after the first and second failures, and the third failure logs the error without waiting. A
    /// count of zero or less skips the loop and logs the error straight away.
    /// </summary>
    public Task Execute(IJobExecutionContext context)
    {
        int retryCount = _appSettingsService.GetLogoffSchedulingJobRetryCount();
        int retryTime = _appSettingsService.GetLogoffSchedulingJobRetryTime();
        bool success = false;
        int attempts = 0;

        while (!success && attempts < retryCount)
        {
            // Taken per attempt, so a retried attempt compares against the time it actually ran
            // rather than the time the trigger fired.
            var time = DateTime.UtcNow;
            Logging.SchedulerLogger.Debug($"Executing job {GetJobDescriptionForLogging(context)} at: {time.ToLocalTime()} (attempt {attempts + 1})");

            try
            {
                RunJob(context, time);
                success = true;
            }
            catch (DataAccess.Exceptions.DataAccessException)
            {
                attempts++;
                if (attempts < retryCount)
                {
                    Logging.SchedulerLogger.Debug($"Failed to execute the job {GetJobDescriptionForLogging(context)}. Will attempt to run the job again in {retryTime} seconds.");
                    // Blocks the Quartz worker thread for the delay. The cancellation token lets a
                    // scheduler shutdown cut the wait short, which surfaces as an exception
                    // instead of another attempt.
                    Task.Delay(retryTime * 1000, context.CancellationToken).Wait(context.CancellationToken);

                }
            }
        }

        if (!success)
        {
            Logging.SchedulerLogger.Error($"Failed to execute the job {GetJobDescriptionForLogging(context)} after exhausting retry attempts.");
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// The per-day last execution time stops the job running twice on one date; a day with no
    /// recorded value reads as DateTime.MinValue, so the job runs. The row version from the loaded
    /// status is passed to the comms action service together with the execution time, and the
    /// returned success flag selects the handler.
    /// </summary>
    private void RunJob(IJobExecutionContext context, DateTime executionTime)
    {
        var logoffScheduleId = GetLogoffScheduleIdFromJobKey(context.JobDetail.Key);
        var dayOfTheWeek = GetDayOfWeekFromTriggerKey(context.Trigger.Key);

        //Get the most recent schedule status from the database
        var scheduleStatus =
            _scheduleConfigService.LoadScheduleStatusByLogoffScheduleId(logoffScheduleId);

        var lastJobExecutionTime = ScheduleStatusService.GetLastExecutionTime(dayOfTheWeek, scheduleStatus);
        var timestamp = scheduleStatus!.Rv;

        if (lastJobExecutionTime.Date < executionTime.Date)
        {
            List<DataAccess.Models.CommsAction>? commsActionList = _commsActionService.ExecuteLogoffScheduleJob(logoffScheduleId, dayOfTheWeek, timestamp, executionTime, out bool success);
            if (success)
            {
                HandleJobSuccess(context, executionTime, commsActionList);
            }
            else
            {
                HandleJobFailure(context, executionTime, logoffScheduleId, dayOfTheWeek);
            }
        }
        else
        {
            Logging.SchedulerLogger.Debug(
                $"The job has already been executed today {GetJobDescriptionForLogging(context)} at: {executionTime.ToLocalTime()}");
        }
    }

    /// <summary>
    /// Reloads the status after an unsuccessful execution. If today's date is now recorded for this
    /// day, the run is logged at debug level as done by another service; otherwise it is logged as
    /// an error. A null status logs nothing.
    /// </summary>
    private void HandleJobFailure(IJobExecutionContext context, DateTime executionTime, int logoffScheduleId,
        DayOfWeek dayOfTheWeek)
    {
        var scheduleStatus =
            _scheduleConfigService.LoadScheduleStatusByLogoffScheduleId(logoffScheduleId);
        var lastJobExecutionTime = ScheduleStatusService.GetLastExecutionTime(dayOfTheWeek, scheduleStatus);

        if (scheduleStatus != null && lastJobExecutionTime.Date < executionTime.Date)
        {
            Logging.SchedulerLogger.Error(
                $"Failed to add comms actions to unseat devices for job {GetJobDescriptionForLogging(context)}");
        }
        else if (scheduleStatus != null)
        {
            Logging.SchedulerLogger.Debug(
                $"Another iCMS scheduler service already executed the job {GetJobDescriptionForLogging(context)} at '{lastJobExecutionTime}'");
        }
    }

    private void HandleJobSuccess(IJobExecutionContext context, DateTime executionTime,
        List<DataAccess.Models.CommsAction>? commsActionList)
    {
        var commsActionCount = commsActionList?.Count ?? 0;

        if (commsActionCount > 0)
        {
            Logging.SchedulerLogger.Info(
                $"Added comms actions to unseat {commsActionCount} devices for job {GetJobDescriptionForLogging(context)}");

            if (Logging.SchedulerLogger.IsDebugEnabled && commsActionCount > 0)
            {
                var deviceIds = new List<int>();
                foreach (var commsAction in commsActionList!)
                {
                    var ids = Common.Comms.CommsActionXmlHelper.GetDeviceIdsFromCommsActionData(commsAction.Xmldata);
                    deviceIds.AddRange(ids);
                }

                Logging.SchedulerLogger.Debug($"Added comms actions to unseat devices: " + string.Join(",", deviceIds));
            }
        }
        else
        {
            Logging.SchedulerLogger.Info(
                $"No comms actions were added for job {GetJobDescriptionForLogging(context)}");
        }
    }

    private static int GetLogoffScheduleIdFromJobKey(JobKey jobKey)
    {
        return int.Parse(jobKey.Name);
    }

    /// <summary>
    /// Expects names such as "42_Monday" from LogoffJobCreator.CreateTriggerKey: the split gives
    /// ["42","Monday"], and index 1 parses to DayOfWeek.Monday.
    /// </summary>
    private static DayOfWeek GetDayOfWeekFromTriggerKey(TriggerKey triggerKey)
    {
        var parts = triggerKey.Name.Split('_');
        var dayString = parts[1];
        return (DayOfWeek)Enum.Parse(typeof(DayOfWeek), dayString);
    }

    private static string GetJobDescriptionForLogging(IJobExecutionContext context)
    {
        return $"'{context.Trigger.Description}':'{context.Trigger.Key}'";
    }
}
