/*
 * Runs the Quartz scheduler as a hosted service, starting and shutting it down with the host and
 * building jobs through the injected job factory.
 */
using Microsoft.Extensions.Hosting;
using System.Threading;
using System.Threading.Tasks;
using Quartz;
using Quartz.Spi;

namespace Velrarix.CMS.Scheduler
{
    /// <summary>
    /// Provides methods for starting and stopping the Quartz worker.
    /// </summary>
    public class QuartzWorker : IHostedService
    {
        private readonly IScheduler _scheduler;
        private readonly IJobFactory _jobFactory;

        public QuartzWorker(IScheduler scheduler, IJobFactory jobFactory)
        {
            _scheduler = scheduler;
            _jobFactory = jobFactory;
            // This is set before Start, so even the first fired trigger builds its job through the
            // factory.
            _scheduler.JobFactory = _jobFactory;
        }

        public Task StartAsync(CancellationToken ct)
        {
            return _scheduler.Start(ct);
        }

        public Task StopAsync(CancellationToken ct)
        {
            return _scheduler.Shutdown(ct);
        }
    }
}
