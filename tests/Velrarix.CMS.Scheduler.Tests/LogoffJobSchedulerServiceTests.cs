using System.Collections.Specialized;
using Quartz;
using Quartz.Impl;
using Quartz.Impl.Matchers;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Scheduler.LogoffScheduling;
using Xunit;

namespace Velrarix.CMS.Scheduler.Tests
{
    /// <summary>
    /// Logoff-schedule policies planned as Quartz jobs and cron triggers, in a real in-memory scheduler.
    /// </summary>
    public class LogoffJobSchedulerServiceTests : IAsyncLifetime
    {
        private IScheduler _scheduler;

        public async Task InitializeAsync()
        {
            var properties = new NameValueCollection
            {
                ["quartz.scheduler.instanceName"] = "LogoffJobSchedulerServiceTests-" + Guid.NewGuid(),
                ["quartz.threadPool.threadCount"] = "1"
            };
            _scheduler = await new StdSchedulerFactory(properties).GetScheduler();
        }

        public Task DisposeAsync() => _scheduler.Shutdown();

        private static LogoffSchedule Policy(int id, bool monday, DateTime mondayTime, bool friday, DateTime fridayTime)
        {
            var never = new DateTime(1900, 1, 1);
            return new LogoffSchedule
            {
                Id = id,
                Name = "Policy " + id,
                Schedule = new Schedule
                {
                    Timezone = "Europe/Berlin",
                    Monday = monday, MondayTime = mondayTime,
                    Tuesday = false, TuesdayTime = never,
                    Wednesday = false, WednesdayTime = never,
                    Thursday = false, ThursdayTime = never,
                    Friday = friday, FridayTime = fridayTime,
                    Saturday = false, SaturdayTime = never,
                    Sunday = false, SundayTime = never
                }
            };
        }

        private async Task<Dictionary<string, ICronTrigger>> TriggersOf(int id)
        {
            var triggers = await _scheduler.GetTriggersOfJob(new JobKey(id.ToString(), "LogoffSchedule.Jobs"));
            return triggers.Cast<ICronTrigger>().ToDictionary(t => t.Key.Name);
        }

        [Fact]
        public async Task CreateAndScheduleJob_PlansOneCronTriggerPerEnabledDayInThePolicyTimeZone()
        {
            var service = new LogoffJobSchedulerService(_scheduler);

            await service.CreateAndScheduleJob(Policy(42, true, new DateTime(2000, 1, 1, 17, 30, 0), true, new DateTime(2000, 1, 1, 8, 5, 0)));

            var job = await _scheduler.GetJobDetail(new JobKey("42", "LogoffSchedule.Jobs"));
            Assert.Equal(typeof(LogoffJob), job.JobType);
            var triggers = await TriggersOf(42);
            Assert.Equal(new[] { "42_Friday", "42_Monday" }, triggers.Keys.OrderBy(k => k));
            Assert.Equal("0 30 17 ? * MON", triggers["42_Monday"].CronExpressionString);
            Assert.Equal("0 5 8 ? * FRI", triggers["42_Friday"].CronExpressionString);
            Assert.Equal(TimeZoneInfo.FindSystemTimeZoneById("Europe/Berlin").Id, triggers["42_Monday"].TimeZone.Id);
            Assert.Equal("LogoffSchedule.Triggers", triggers["42_Monday"].Key.Group);
            Assert.NotNull(triggers["42_Monday"].GetNextFireTimeUtc());
        }

        [Fact]
        public async Task CreateAndScheduleJob_PolicyWithNoDayEnabledGetsNoJob()
        {
            var service = new LogoffJobSchedulerService(_scheduler);

            await service.CreateAndScheduleJob(Policy(7, false, DateTime.MinValue, false, DateTime.MinValue));

            Assert.Empty(await _scheduler.GetJobKeys(GroupMatcher<JobKey>.AnyGroup()));
        }

        [Fact]
        public async Task CreateAndScheduleAllJobs_APolicyThatCannotBeScheduledDoesNotStopTheOthers()
        {
            var service = new LogoffJobSchedulerService(_scheduler);
            var unknownZone = Policy(3, true, new DateTime(2000, 1, 1, 17, 30, 0), false, DateTime.MinValue);
            unknownZone.Schedule.Timezone = "Europe/Nowhere";
            var policies = new LogoffScheduleList
            {
                unknownZone,
                Policy(4, false, DateTime.MinValue, true, new DateTime(2000, 1, 1, 8, 5, 0))
            };

            await service.CreateAndScheduleAllJobs(policies);

            Assert.False(await _scheduler.CheckExists(new JobKey("3", "LogoffSchedule.Jobs")));
            Assert.Equal("0 5 8 ? * FRI", (await TriggersOf(4))["4_Friday"].CronExpressionString);
        }

        [Fact]
        public async Task UpdateAndRescheduleJob_ChangedTimesReplaceTheTriggers()
        {
            var service = new LogoffJobSchedulerService(_scheduler);
            var existing = Policy(5, true, new DateTime(2000, 1, 1, 17, 30, 0), false, DateTime.MinValue);
            var updated = Policy(5, true, new DateTime(2000, 1, 1, 18, 0, 0), true, new DateTime(2000, 1, 1, 12, 15, 0));
            await service.CreateAndScheduleJob(existing);

            await service.UpdateAndRescheduleJob(existing, updated);

            var triggers = await TriggersOf(5);
            Assert.Equal(2, triggers.Count);
            Assert.Equal("0 0 18 ? * MON", triggers["5_Monday"].CronExpressionString);
            Assert.Equal("0 15 12 ? * FRI", triggers["5_Friday"].CronExpressionString);
        }

        [Fact]
        public async Task UpdateAndRescheduleJob_SwitchingEveryDayOffDeletesTheJob()
        {
            var service = new LogoffJobSchedulerService(_scheduler);
            var existing = Policy(9, true, new DateTime(2000, 1, 1, 17, 30, 0), false, DateTime.MinValue);
            await service.CreateAndScheduleJob(existing);

            await service.UpdateAndRescheduleJob(existing, Policy(9, false, DateTime.MinValue, false, DateTime.MinValue));

            Assert.False(await _scheduler.CheckExists(new JobKey("9", "LogoffSchedule.Jobs")));
        }
    }
}
