/*
 * Runs each fired Quartz job by resolving the job's own type from a fresh dependency-injection
 * scope, so scoped services last for one execution only.
 */
using Microsoft.Extensions.DependencyInjection;
using System.Threading.Tasks;
using Quartz;

namespace Velrarix.CMS.Scheduler
{
    /// <summary>
    /// Allows the use of dependency injection within Quartz scheduled jobs.
    /// </summary>
    [DisallowConcurrentExecution]
    public class QuartzJobRunner : IJob
    {
        private readonly System.IServiceProvider _serviceProvider;

        public QuartzJobRunner(System.IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public async Task Execute(IJobExecutionContext context)
        {
            using (var scope = _serviceProvider.CreateScope())
            {
                var jobType = context.JobDetail.JobType;
                // GetRequiredService throws when the job's type is not registered, so every
                // scheduled job type must be in the container.
                var job = scope.ServiceProvider.GetRequiredService(jobType) as IJob;
                await job.Execute(context);
            }
        }
    }
}
