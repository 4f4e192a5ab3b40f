using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Velrarix.CMS.Scheduler.LogoffScheduling;
using Velrarix.CMS.Scheduler.ServerStatus;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Velrarix.CMS.Scheduler
{
    /// <summary>
    /// Provides methods for starting and stopping workers for the CMS scheduler.
    /// </summary>
    public class CMSScheduler : BackgroundService
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly MutexService _mutexService;
        private readonly DatabaseCompatibilityService _dbCompatibilityService;
        private readonly ServerStatusService _serverStatusService;
        private QuartzWorker _quartzWorker;
        private ServerStatusWorker _serverStatusWorker;
        private LogoffSchedulingWorker _logoffSchedulingWorker;

        public CMSScheduler(IServiceProvider serviceProvider, MutexService mutexService, DatabaseCompatibilityService dbCompatibilityService, ServerStatusService serverStatusService)
        {
            _serviceProvider = serviceProvider;
            _mutexService = mutexService;
            _dbCompatibilityService = dbCompatibilityService;
            _serverStatusService = serverStatusService;
        }

        /// <summary>
        /// The order matters. The mutex is taken before anything else, the database version is
        /// checked before the server status is written, and the workers start only once both have
        /// succeeded.
        /// </summary>
        public override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Ensure that only one instance of the CMS scheduler service is running at a time.
            _mutexService.CreateMutex();

            // Log a message indicating that the scheduler service has started.
            const string NOTIFICATION_TEXT = $"The iCMS scheduler service v{Global.AssemblyVersion} has been started.";
            // The rule line has exactly as many dashes as the notification text has characters, so
            // the banner frames it evenly.
            var underlines = new StringBuilder().Append('-', NOTIFICATION_TEXT.Length).ToString();
            Logging.SchedulerLogger.Info(underlines);
            Logging.SchedulerLogger.Info(NOTIFICATION_TEXT);
            Logging.SchedulerLogger.Info(underlines);

            // Test the compatibility of the iCMS database as we start up.
            await _dbCompatibilityService.TestDatabaseCompatibilityAtStartup(cancellationToken);

            // Now that we know that we have a compatible database, ensure that the database settings can be loaded and then
            // write the data to the database about the CMS_SCHEDULER application server.
            _serverStatusService.EnsureDatabaseSettingsCanBeLoaded();
            // Written only after EnsureDatabaseSettingsCanBeLoaded, so the status is not recorded
            // against settings that cannot be loaded.
            _serverStatusService.WriteServerStatus();

            // Start the workers that keep the CMS_SERVER data up-to-date and perform other activities within the CMS.
            await StartWorkers(cancellationToken);
        }

        /// <summary>
        /// Starts all of the workers that need to be started for the iCMS scheduler service.
        /// </summary>
        /// <returns></returns>
        private async Task StartWorkers(CancellationToken cancellationToken)
        {
            // Start the Quartz worker.
            _quartzWorker = _serviceProvider.GetRequiredService<QuartzWorker>();
            // Quartz starts first, before the timed workers that might schedule jobs through it.
            await _quartzWorker.StartAsync(cancellationToken);

            // Start the server status worker.
            _serverStatusWorker = _serviceProvider.GetRequiredService<ServerStatusWorker>();
            await _serverStatusWorker.StartAsync(cancellationToken);

            // Start up the logoff scheduling worker.
            _logoffSchedulingWorker = _serviceProvider.GetRequiredService<LogoffSchedulingWorker>();
            await _logoffSchedulingWorker.StartAsync(cancellationToken);
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            // This will stop the CMS from exiting when StartAsync is first called.
            await Task.Delay(-1, stoppingToken);
        }

        public override Task StopAsync(CancellationToken cancellationToken)
        {
            // Log a message indicating that the iCMS scheduler service is being stopped.
            Logging.SchedulerLogger.Info("The iCMS scheduler service is being stopped.");

            return Task.CompletedTask;
        }
    }
}
