using System;
using System.Threading.Tasks;
using Quartz;
using Quartz.Impl;
using Velrarix.CMS.Collections.Generic;
using Velrarix.CMS.Scheduling;
using Xunit;

namespace Velrarix.CMS.CMSMaintenanceLibrary.Tests
{
    /// <summary>
    /// The daily automated maintenance (a Quartz job) and the queue that hands maintenance actions
    /// to the automation thread.
    /// </summary>
    public class ScheduledMaintenanceTests
    {
        private class MaintenanceSchedule : IScheduledTask
        {
            public MaintenanceSchedule(bool enabled, int hour, int minute)
            {
                Enabled = enabled;
                Schedule = new DateTime(2000, 1, 1, hour, minute, 0);
            }

            public bool Enabled { get; private set; }
            public DateTime Schedule { get; private set; }
        }

        [Fact]
        public async Task ScheduleChangesMoveOrPauseTheDailyTrigger()
        {
            ScheduledDailyTask task = new ScheduledDailyTask("UpdateTest");
            await task.CreateTask(new MaintenanceSchedule(true, 2, 0));
            IScheduler scheduler = await StdSchedulerFactory.GetDefaultScheduler();
            TriggerKey triggerKey = new TriggerKey("UpdateTestTrigger", "UpdateTestGroup");

            Assert.False(await task.UpdateTask(new MaintenanceSchedule(true, 2, 0)));

            Assert.True(await task.UpdateTask(new MaintenanceSchedule(true, 3, 30)));
            Assert.Equal("0 30 3 ? * *", ((ICronTrigger)await scheduler.GetTrigger(triggerKey)).CronExpressionString);
            Assert.Equal(TriggerState.Normal, await scheduler.GetTriggerState(triggerKey));

            Assert.True(await task.UpdateTask(new MaintenanceSchedule(false, 3, 30)));
            Assert.Equal(TriggerState.Paused, await scheduler.GetTriggerState(triggerKey));

            // A new time for a disabled task keeps it paused.
            Assert.True(await task.UpdateTask(new MaintenanceSchedule(false, 4, 0)));
            Assert.Equal(TriggerState.Paused, await scheduler.GetTriggerState(triggerKey));
        }

        [Fact]
        public async Task DailyJobSignalsTheAutomationThread()
        {
            ScheduledDailyTask task = new ScheduledDailyTask("RunTest");
            await task.CreateTask(new MaintenanceSchedule(true, 1, 0));
            IScheduler scheduler = await StdSchedulerFactory.GetDefaultScheduler();

            await scheduler.TriggerJob(new JobKey("RunTestJob", "RunTestGroup"));

            Assert.True(ScheduledDailyTask.Event.WaitOne(TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public void QueueStaysSignalledUntilEveryActionIsTaken()
        {
            CMSQueue<string> queue = new CMSQueue<string>();
            queue.Queue("Backup");
            queue.Queue("DataMaintenance");

            Assert.Equal("Backup", queue.Dequeue());
            Assert.True(queue.Event.WaitOne(0));
            Assert.Equal("DataMaintenance", queue.Dequeue());
            Assert.False(queue.Event.WaitOne(0));
        }
    }
}
