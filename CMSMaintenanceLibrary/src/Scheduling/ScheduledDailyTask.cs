/*
 * Wraps a job that fires once a day at a set hour and minute and turns each firing into a signal
 * on a static auto-reset event. A named instance builds the job and trigger and keeps the last
 * schedule and enabled state it saw. The scheduler creates other instances through the
 * parameterless constructor only to call Execute. All instances share one scheduler and one event,
 * so Event is signalled by any job of this type. CreateTask must run before UpdateTask, because
 * UpdateTask reuses the job and trigger that CreateTask built.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Quartz;
using Quartz.Impl;

namespace Velrarix.CMS.Scheduling
{
    /// <summary>
    /// The scheduler never runs two executions of the same job key at once.
    /// </summary>
    [DisallowConcurrentExecution]
    internal class ScheduledDailyTask : IJob
    {
        /// <summary>
        /// With the task name MaintenanceAutomation, these formats give MaintenanceAutomationJob,
        /// MaintenanceAutomationGroup and MaintenanceAutomationTrigger.
        /// </summary>
        public const string kJobName_Format = "{0}Job";
        public const string kGroupName_Format = "{0}Group";
        private const string kTriggerName_Format = "{0}Trigger";

        private IJobDetail _job;
        private ITrigger _trigger;
        private string _taskName;

        private string JobName
        {
            get { return String.Format(kJobName_Format, this._taskName); }
        }

        private string GroupName
        {
            get { return String.Format(kGroupName_Format, this._taskName); }
        }

        private string TriggerName
        {
            get { return String.Format(kTriggerName_Format, this._taskName); }
        }

        /// <summary>
        /// Shared by all instances, so a waiter cannot tell which task fired.
        /// </summary>
        public static WaitHandle Event
        {
            get { return _event as WaitHandle; }
        }

        private bool _taskEnabled = true;
        /// <summary>
        /// Hour 0, minute 0 until CreateTask or UpdateTask stores a real schedule.
        /// </summary>
        private DateTime _taskSchedule = new DateTime(1970, 1, 1, 0, 0, 0);

        /// <summary>
        /// Instances the scheduler creates for an execution come through here and have no name, job
        /// or trigger.
        /// </summary>
        public ScheduledDailyTask()
        {
            // parameterless constructor needed for Quartz scheduler
            return;
        }

        public ScheduledDailyTask(string name)
        {
            this._taskName = name;
            // Runs StartScheduler on the thread pool and blocks until the shared scheduler exists
            // and has started.
            Task.Run(() => StartScheduler()).GetAwaiter().GetResult();
            
        }

        /// <summary>
        /// Creates the default scheduler once and starts it if it is not already running; later
        /// calls do nothing.
        /// </summary>
        public static async Task StartScheduler()
        {
            if (_taskScheduler == null)
            {
                _taskScheduler = await StdSchedulerFactory.GetDefaultScheduler();
            }

            if(!_taskScheduler.IsStarted)
            {
                await _taskScheduler.Start();
            }
        }
        /// <summary>
        /// _taskScheduler must already be set, as it is once any named instance has been
        /// constructed.
        /// </summary>
        public static async Task ShutdownScheduler()
        {
            await _taskScheduler.Shutdown();
        }

        public async Task CreateTask(IScheduledTask task)
        {
            // If the job key already exists, nothing is stored: this instance's _job and _trigger
            // stay null and its schedule fields keep their initial values.
            IJobDetail existingJob = await _taskScheduler.GetJobDetail(new JobKey(JobName, GroupName));
            if (existingJob != null)
            {
                //Job already exists
                return;
            }
            this._taskEnabled = task.Enabled;
            this._taskSchedule = task.Schedule;

            // StoreDurably keeps the job in the scheduler even while it has no trigger.
            this._job = JobBuilder.Create<ScheduledDailyTask>()
                .WithIdentity(this.JobName, this.GroupName)
                .StoreDurably(true)
                .Build();

            // Builds a daily cron trigger from the hour and minute only. A schedule of 02:30 fires
            // every day at 02:30, and the date part of Schedule is ignored.
            this._trigger = TriggerBuilder.Create()
                .WithIdentity(this.TriggerName, this.GroupName)
                .WithSchedule(
                        CronScheduleBuilder.DailyAtHourAndMinute(task.Schedule.Hour, task.Schedule.Minute)
                    )
                .ForJob(this._job)
                .Build();

            await _taskScheduler.ScheduleJob(this._job,this._trigger);

            // A disabled task is still scheduled, but its trigger is paused so UpdateTask can
            // resume it later.
            if (!this._taskEnabled)
            {
                await _taskScheduler.PauseTrigger(this._trigger.Key);
            }
        }

        /// <summary>
        /// Returns true when the hour or minute changed, or when only the enabled state changed.
        /// For example, stored 02:30 enabled and new 03:00 disabled: the trigger is rebuilt,
        /// rescheduled and paused, and the method returns true.
        /// </summary>
        public async Task<bool> UpdateTask(IScheduledTask task)
        {
            bool configUpdated = false;

            if (task.Schedule.Hour != this._taskSchedule.Hour ||
                task.Schedule.Minute != this._taskSchedule.Minute)
            {
                this._trigger = TriggerBuilder.Create()
                    .WithIdentity(this.TriggerName, this.GroupName)
                    .WithSchedule(
                            CronScheduleBuilder.DailyAtHourAndMinute(task.Schedule.Hour, task.Schedule.Minute)
                        )
                    .ForJob(this._job)
                    .Build();

                // Replaces the trigger that has this key with the rebuilt one.
                await _taskScheduler.RescheduleJob(this._trigger.Key, this._trigger);

                // Pausing again keeps a disabled task from firing on its new schedule.
                if (!task.Enabled)
                {
                    await _taskScheduler.PauseTrigger(this._trigger.Key);
                }

                configUpdated = true;
            }
            else if (this._taskEnabled != task.Enabled)
            {
                if (!task.Enabled)
                {
                    await _taskScheduler.PauseTrigger(this._trigger.Key);
                }
                else
                {
                    await _taskScheduler.ResumeTrigger(this._trigger.Key);
                }
                configUpdated = true;
            }

            // Stored on every call, so the next poll compares against the latest settings.
            this._taskEnabled = task.Enabled;
            this._taskSchedule = task.Schedule;

            return configUpdated;
        }
        
        /// <summary>
        /// Called by the scheduler at each firing. It only signals the shared event and leaves the
        /// maintenance work to the thread waiting on Event.
        /// </summary>
        public Task Execute(IJobExecutionContext context)
        {
            return Task.Run(() => _event.Set());
        }

        /// <summary>
        /// Auto-reset, so one wake of the waiter consumes a firing.
        /// </summary>
        protected static AutoResetEvent _event = new AutoResetEvent(false);
        /// <summary>
        /// One scheduler for all instances, set by StartScheduler.
        /// </summary>
        private static IScheduler _taskScheduler = null;
    }
}
