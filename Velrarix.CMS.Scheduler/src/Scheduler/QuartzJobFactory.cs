using Microsoft.Extensions.DependencyInjection;
using System;
using Quartz;
using Quartz.Spi;

namespace Velrarix.CMS.Scheduler
{
    /// <summary>
    /// Creates a job using the <see cref="QuartzJobRunner"/> so that dependency injection can be used within Quartz job instances.
    /// </summary>
    public class QuartzJobFactory : IJobFactory
    {
        private readonly IServiceProvider _serviceProvider;

        public QuartzJobFactory(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        } 

        public IJob NewJob(TriggerFiredBundle bundle, IScheduler scheduler)
        {
            // The same runner is returned whatever the trigger. The runner resolves the real job
            // type from the job detail.
            return _serviceProvider.GetRequiredService<QuartzJobRunner>();
        }

        /// <summary>
        /// Nothing needs releasing here. Per-job services live in the scope that QuartzJobRunner
        /// creates and disposes.
        /// </summary>
        public void ReturnJob(IJob job)
        {
        }
    }
}
