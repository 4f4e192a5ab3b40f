/*
 * Builds and runs the generic host for the scheduler as a Windows service. CreateHostBuilder
 * layers JSON configuration, log4net logging and the dependency injection registrations, then
 * registers CMSScheduler as the hosted service. Main runs the host until it stops and turns any
 * escaping exception into one fatal log line. The AppSettingsService is created during
 * registration so its values can be read before any provider exists.
 */
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Quartz;
using Quartz.Impl;
using Quartz.Spi;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Comms;
using Velrarix.CMS.DataAccess.CmsSystem;
using Velrarix.CMS.DataAccess.DevicePolicies;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.SystemServices;
using Velrarix.CMS.Scheduler.Comms;
using Velrarix.CMS.Scheduler.Exceptions;
using Velrarix.CMS.Scheduler.LogoffScheduling;
using Velrarix.CMS.Scheduler.ServerStatus;

namespace Velrarix.CMS.Scheduler
{
    /// <summary>
    ///     This is the CMS Scheduler Service.  This service is responsible for all services provided by the scheduler.
    /// </summary>
    public class Program
    {
        #region Class Methods
        /// <summary>
        ///     The main entry point for this application.
        /// </summary>
        /// <param name="args">Command-line arguments.</param>
        public static void Main(string[] args)
        {
            // Exceptions from building or running the host end up here; each kind gets its own
            // message, and a TaskCanceledException is treated as a normal stop.
            try
            {
                CreateHostBuilder(args).Build().Run();
            }
            catch (StartupException)
            {
                // A StartupException gets only the generic line, with no exception detail
                // attached.
                Logging.SchedulerLogger.Fatal("The iCMS scheduler service is stopping unexpectedly.");
            }
            catch (DataAccess.Exceptions.DataAccessException e)
            {
                Logging.SchedulerLogger.Fatal($"The iCMS scheduler service is stopping unexpectedly. {e.Message}");
            }
            catch (TaskCanceledException)
            {
                //
                // This is normal. No need to spew any error messages because of this.
                //
            }
            catch (Exception e)
            {
                Logging.SchedulerLogger.Fatal("The iCMS scheduler service is stopping unexpectedly.", e);
            }
            finally
            {
                // The finally block runs on every path, including a clean return from Run, so the
                // stopped message is logged after both normal and fatal exits.
                Logging.SchedulerLogger.Info("The iCMS scheduler service has been stopped.");
            }
        }

        public static IHostBuilder CreateHostBuilder(string[] args)
        {
            return Host.CreateDefaultBuilder(args)
                       .ConfigureAppConfiguration(
                           (hostContext, config) =>
                           {
                               // The false argument makes appsettings.json required, so building
                               // the configuration fails without it; connectionstrings.json is
                               // optional, and as the later source its keys override matching keys
                               // from appsettings.json.
                               config.AddJsonFile("appsettings.json", false);
                               config.AddJsonFile("connectionstrings.json", true);
                           })
                       .ConfigureLogging(logging =>
                       {
                           // Clearing the default providers leaves log4net as the only output,
                           // read from SchedulerLog.config and reloaded when that file changes
                           // (watch: true), at Debug level and above.
                           logging.ClearProviders();
                           logging.AddLog4Net(
                               "SchedulerLog.config",
                               watch: true);
                           logging.SetMinimumLevel(LogLevel.Debug);
                       })
                       .ConfigureServices((hostContext, services) =>
                       {
                           // The settings instance is registered and also returned, so the
                           // shutdown timeout below and the database connection string can be read
                           // while services are still being registered.
                           AppSettingsService appSettingsService = ConfigureAppSettingsServices(hostContext, services);
                           services.AddOptions<HostOptions>().Configure(opts =>
                           {
                               // The configured value is read as seconds; for example, 30 gives
                               // the hosted services 30 seconds to stop before the host gives up.
                               opts.ShutdownTimeout = TimeSpan.FromSeconds(appSettingsService.GetAdditionalTimeRequiredFromConfig());
                           });
                           services.AddSingleton(new MutexService());
                           //
                           // Singleton means that this service is only instantiated once during the application's lifetime.
                           //
                           services.AddHostedService<CMSScheduler>();

                           ConfigureEntityFrameworkServices(services, appSettingsService);
                           ConfigureDataAccessServices(services);
                           ConfigureQuartzServices(services);
                           ConfigureServerStatusServices(services);
                           ConfigureLogoffScheduleServices(services);
                       }).UseWindowsService();
        }

        /// <summary>
        /// The connection string is applied once here, and the finished options object is
        /// registered as a singleton before the context itself is registered.
        /// </summary>
        private static void ConfigureEntityFrameworkServices(
            IServiceCollection        services,
            AppSettingsService appSettingsService)
        {
            //
            // Initializes the DBContext options.  This doesn't get added to the DI container until we're done configuring it.
            //
            var optionsBuilder = new DbContextOptionsBuilder<CmsDbContext>();
            
            optionsBuilder.UseSqlServer(appSettingsService.GetCmsDatabaseConnectionString());
            services.AddSingleton(optionsBuilder.Options);

            // Scoped lifetime gives each DI scope its own CmsDbContext instance.
            services.AddDbContext<CmsDbContext>(ServiceLifetime.Scoped);
        }

        /// <summary>
        /// Transient registrations give a new data access object on every resolve; the status
        /// services wrap each one in a using block for a single operation.
        /// </summary>
        private static void ConfigureDataAccessServices(IServiceCollection services)
        {
            services.AddTransient<SystemDataAccess>();
            services.AddTransient<CommsActionDataAccess>();
            services.AddTransient<LogoffScheduleDataAccess>();
            services.AddTransient<SchedulerServerDataAccess>();
        }

        /// <summary>
        /// All of these are singletons, and ServerStatusWorker receives ServerStatusService, which
        /// in turn receives the hostname, compatibility and config services registered here.
        /// </summary>
        private static void ConfigureServerStatusServices(IServiceCollection services)
        {
            //
            // Singleton means that this service is only instantiated once during the application's lifetime.
            //
            services.AddSingleton<DatabaseCompatibilityService>();
            services.AddSingleton<ServerStatusService>();
            services.AddSingleton<HostnameService>();
            services.AddSingleton<SchedulerServerConfigService>();
            services.AddSingleton<ServerStatusWorker>();
        }

        private static AppSettingsService ConfigureAppSettingsServices(HostBuilderContext hostContext, IServiceCollection services)
        {
            IConfiguration configuration = hostContext.Configuration;
            var            xmlObject     = new AppSettingsService(configuration);
            //
            // Singleton means that this service is only instantiated once during the application's lifetime.
            //
            services.AddSingleton(xmlObject);
            return xmlObject;
        }

        /// <summary>
        /// The default Quartz scheduler is obtained synchronously during registration by blocking
        /// on GetResult.
        /// </summary>
        private static void ConfigureQuartzServices(IServiceCollection services)
        {
            services.AddSingleton<IJobFactory, QuartzJobFactory>();
            var quartzScheduler =
                StdSchedulerFactory.GetDefaultScheduler().GetAwaiter().GetResult();
            // BuildServiceProvider captures the registrations made so far into a separate provider
            // that is handed to the job factory.
            quartzScheduler.JobFactory = new QuartzJobFactory(services.BuildServiceProvider());
            services.AddSingleton(quartzScheduler);

            services.AddSingleton<QuartzJobRunner>();
            services.AddSingleton<QuartzWorker>();
        }

        /// <summary>
        /// LogoffJob is transient, so each resolve creates a new job instance; the rest of the
        /// logoff services are singletons.
        /// </summary>
        private static void ConfigureLogoffScheduleServices(IServiceCollection services)
        {
            services.AddSingleton<CommsActionService>();
            services.AddSingleton<LogoffScheduleConfigService>();
            services.AddTransient<LogoffJob>();
            services.AddSingleton<LogoffJobSchedulerService>();
            services.AddSingleton<LogoffScheduleList>();
            services.AddSingleton<LogoffSchedulingWorker>();
        }
        #endregion Class Methods
    }
}
