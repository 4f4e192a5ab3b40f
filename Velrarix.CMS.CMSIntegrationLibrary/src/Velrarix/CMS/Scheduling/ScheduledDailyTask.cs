using System;
using System.Threading;
using System.Threading.Tasks;
using Quartz;
using Quartz.Impl;

namespace Velrarix.CMS.Scheduling
{
    [DisallowConcurrentExecution]
    internal class ScheduledDailyTask : IJob
    {
        // Job and Group naming conventions.
        public const string kJobName_Format   = @"{0}Job";
        public const string kGroupName_Format = @"{0}Group";

        private const string kTriggerName_Format = @"{0}Trigger";

        // A Scheduling is always tied to a Job.
        private IJobDetail _job;
        // A Job can have 0/1 Triggers.
        private ITrigger _trigger;

        // The name of the Scheduled Task, and the Job and Group that will be created.
        private string _taskName;

        private bool _taskEnabled = true;
        private DateTime _taskSchedule = new DateTime(1970, 1, 1, 0, 0, 0);

        private string JobName => string.Format(kJobName_Format, _taskName);

        private string GroupName => string.Format(kGroupName_Format, _taskName);

        private string TriggerName => string.Format(kTriggerName_Format, _taskName);

        // Control object for triggering an event when the Scheduled Task executes.
        protected static AutoResetEvent _event = new AutoResetEvent(false);

        public static WaitHandle Event => _event;

        // This object is static so that only one is created per process.  It
        // is only disposed on process shutdown.
        private static IScheduler _taskScheduler = null;

        public ScheduledDailyTask()
        {
        }

        public ScheduledDailyTask(string name)
        {
            _taskName = name;
            Task.Run(() => StartScheduler()).GetAwaiter().GetResult();
        }

        public static async Task StartScheduler()
        {
            if (_taskScheduler == null)
            {
                _taskScheduler = await StdSchedulerFactory.GetDefaultScheduler();
            }
            if (!_taskScheduler.IsStarted)
            {
                await _taskScheduler.Start();
            }
        }

        public static async Task ShutdownScheduler()
        {
            await _taskScheduler.Shutdown();
        }

        public async Task CreateTask(IScheduledTask task)
        {
            var existingJob = await _taskScheduler.GetJobDetail(new JobKey(JobName, GroupName));
            if (existingJob != null)
            {
                // A job with this name already exists.
                return;
            }

            // Remember the Task settings for UpdateTask
            _taskEnabled = task.Enabled;
            _taskSchedule = task.Schedule;

            _job = JobBuilder.Create<ScheduledDailyTask>()
                    .WithIdentity(JobName, GroupName)
                    .StoreDurably(true)
                    .Build();

            _trigger = TriggerBuilder.Create()
                .WithIdentity(TriggerName, GroupName)
                .WithSchedule(
                    CronScheduleBuilder.DailyAtHourAndMinute(
                        task.Schedule.Hour,
                        task.Schedule.Minute))
                .ForJob(_job)
                .Build();

            await _taskScheduler.ScheduleJob(_job, _trigger);

            if (!_taskEnabled)
            {
                await _taskScheduler.PauseTrigger(_trigger.Key);
            }
        }

        /// <summary>Updates the specified scheduled task.</summary>
        /// <param name="task">The task.</param>
        /// <returns>
        ///   <c>true</c> if the scheduled task was changed.
        /// </returns>
        public async Task<bool> UpdateTask(IScheduledTask task)
        {
            var changed = false;

            if ((task.Schedule.Hour != _taskSchedule.Hour) ||
                (task.Schedule.Minute != _taskSchedule.Minute))
            {
                _trigger = TriggerBuilder.Create()
                    .WithIdentity(TriggerName, GroupName)
                    .WithSchedule(
                        CronScheduleBuilder.DailyAtHourAndMinute(
                            task.Schedule.Hour,
                            task.Schedule.Minute))
                    .ForJob(_job)
                    .Build();

                await _taskScheduler.RescheduleJob(_trigger.Key, _trigger);

                if (!task.Enabled)
                {
                    await _taskScheduler.PauseTrigger(_trigger.Key);
                }

                changed = true;
            }
            else if (_taskEnabled != task.Enabled)
            {
                // Enable or Disable the TaskSchedule based on the requested setting.
                if (!task.Enabled)
                {
                    await _taskScheduler.PauseTrigger(_trigger.Key);
                }
                else
                {
                    await _taskScheduler.ResumeTrigger(_trigger.Key);
                }
                changed = true;
            }

            _taskEnabled = task.Enabled;
            _taskSchedule = task.Schedule;

            return changed;
        }

        public Task Execute(IJobExecutionContext context)
        {
            return Task.Run(() => _event.Set());
        }
    }
}
