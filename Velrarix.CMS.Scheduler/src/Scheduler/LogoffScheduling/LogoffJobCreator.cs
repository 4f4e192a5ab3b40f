/*
 * Builds the Quartz pieces for a logoff schedule. CreateJob gives a LogoffJob keyed by the
 * schedule id, or null when the schedule is disabled. CreateTriggersForJob adds one weekly cron
 * trigger for each enabled weekday, in the schedule's time zone. The key names carry the id and
 * weekday that LogoffJob parses back, so the formats here and there must stay in step.
 */
using Quartz;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.Scheduler.LogoffScheduling;

public class LogoffJobCreator
{
    const string kLogoffScheduleJobGroup = "LogoffSchedule.Jobs";
    const string kLogoffScheduleTriggerGroup = "LogoffSchedule.Triggers";

    public static JobKey CreateJobKey(LogoffSchedule logoffSchedule)
    {
        // A null schedule yields the key name "0".
        var logoffScheduleId = logoffSchedule?.Id ?? 0;
        return JobKey.Create(logoffScheduleId.ToString(), kLogoffScheduleJobGroup);
    }

    public static TriggerKey CreateTriggerKey(LogoffSchedule logoffSchedule, DayOfWeek day)
    {
        var logoffScheduleId = logoffSchedule?.Id ?? 0;
        return new TriggerKey($"{logoffScheduleId}_{day}", kLogoffScheduleTriggerGroup);
    }
        
    /// <summary>
    /// Quartz cron fields are seconds, minutes, hours, day of month, month and day of week, and "?"
    /// leaves the day of month open. Monday at 17:30 gives "0 30 17 ? * MON".
    /// </summary>
    public static string GetCronScheduleExpression(DayOfWeek day, int hour, int minute)
    {
        string dayAbbreviation = day.ToString().Substring(0, 3).ToUpper(); // SUN-SAT
        string cronExpression = $"0 {minute} {hour} ? * {dayAbbreviation}";

        return cronExpression;
    }

    /// <summary>
    /// Callers must check for null before scheduling, since a disabled schedule gets no job.
    /// </summary>
    public static IJobDetail? CreateJob(LogoffSchedule logoffSchedule)
    {
        var schedule = logoffSchedule.Schedule;
        if (!LogoffScheduleConfigService.IsScheduleEnabled(schedule))
        {
            return null;
        }

        var jobKey = CreateJobKey(logoffSchedule);

        IJobDetail job = JobBuilder.Create<LogoffJob>()
            .WithIdentity(jobKey)
            .WithDescription(logoffSchedule.Name)
            .Build();

        return job;
    }

    /// <summary>
    /// Only the hour and minute of the stored time are used. FindSystemTimeZoneById throws if the
    /// host does not know the schedule's time zone id.
    /// </summary>
    private static ITrigger CreateTriggerForJob(LogoffSchedule logoffSchedule, DayOfWeek day, DateTime time, IJobDetail job)
    {
        var schedule = logoffSchedule.Schedule;
        var cronSchedule = GetCronScheduleExpression(day, time.Hour, time.Minute);
        var timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(schedule.Timezone);
        var triggerKey = CreateTriggerKey(logoffSchedule, day);

        ITrigger trigger = TriggerBuilder.Create()
            .WithDescription(logoffSchedule.Name)
            .WithIdentity(triggerKey)
            .WithCronSchedule(cronSchedule, s =>
            {
                s.InTimeZone(timeZoneInfo);
            })
            .ForJob(job)
            .StartNow()
            .Build();

        return trigger;
    }

    /// <summary>
    /// Each day flag is a nullable bool read with .Value, so a null flag throws. A schedule with no
    /// days enabled returns an empty list.
    /// </summary>
    public static IReadOnlyCollection<ITrigger> CreateTriggersForJob(LogoffSchedule logoffSchedule, IJobDetail job)
    {
        var schedule = logoffSchedule.Schedule;
        var triggers = new List<ITrigger>();

        if (schedule.Sunday.Value)
        {
            triggers.Add(CreateTriggerForJob(logoffSchedule, DayOfWeek.Sunday, schedule.SundayTime, job));
        }

        if (schedule.Monday.Value)
        {
            triggers.Add(CreateTriggerForJob(logoffSchedule, DayOfWeek.Monday, schedule.MondayTime, job));
        }

        if (schedule.Tuesday.Value)
        {
            triggers.Add(CreateTriggerForJob(logoffSchedule, DayOfWeek.Tuesday, schedule.TuesdayTime, job));
        }

        if (schedule.Wednesday.Value)
        {
            triggers.Add(CreateTriggerForJob(logoffSchedule, DayOfWeek.Wednesday, schedule.WednesdayTime, job));
        }

        if (schedule.Thursday.Value)
        {
            triggers.Add(CreateTriggerForJob(logoffSchedule, DayOfWeek.Thursday, schedule.ThursdayTime, job));
        }

        if (schedule.Friday.Value)
        {
            triggers.Add(CreateTriggerForJob(logoffSchedule, DayOfWeek.Friday, schedule.FridayTime, job));
        }

        if (schedule.Saturday.Value)
        {
            triggers.Add(CreateTriggerForJob(logoffSchedule, DayOfWeek.Saturday, schedule.SaturdayTime, job));
        }

        return triggers.AsReadOnly();
    }
}
