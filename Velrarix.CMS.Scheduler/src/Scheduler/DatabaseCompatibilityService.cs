using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.DataAccess.CmsSystem;
using Velrarix.CMS.Scheduler.Exceptions;
using Velrarix.CMS.Scheduler.ServerStatus;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Velrarix.CMS.Scheduler
{
    /// <summary>
    /// Checks that the shared database version matches the one this service supports, at startup
    /// and on later calls.
    /// </summary>
    public class DatabaseCompatibilityService
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly AppSettingsService _appSettingsService;
        private bool _logDatabaseCompatibilityCheckErrors = true;

        public DatabaseCompatibilityService(IServiceProvider serviceProvider, AppSettingsService appSettingsService)
        {
            _serviceProvider = serviceProvider;
            _appSettingsService = appSettingsService;
        }

        public async Task TestDatabaseCompatibilityAtStartup(CancellationToken cancellationToken)
        {
            // The same data access instance serves both attempts and is disposed after the second
            // attempt.
            using (var dataAccess = _serviceProvider.GetRequiredService<SystemDataAccess>())
            {
                // First attempt: Compare the DB version in the database to the DB version supported by the scheduler.
                if (dataAccess.CheckDatabaseCompatibility(Logging.SchedulerLogger, out var dbVersionIsCompatible, out var actualDbVersion))
                {
                    // If the database is compatible, then launch the scheduler service. If not, throw a StartupException.
                    if (dbVersionIsCompatible)
                    {
                        // The iCMS database is compatible with the scheduler service.
                        return;
                    }
                    StartupException.HandleStartupError($"The iCMS scheduler service attempted to connect to an incompatible database (version {actualDbVersion}). " +
                        $"The iCMS scheduler service requires iCMS database version {SystemDataAccess.SUPPORTED_DATABASE_VERSION}.");
                    return;
                }

                // First attempt failed, so retry to see if CMS_VERSION can be loaded: 120 seconds is reasonable.
                var delayBeforeRetry = _appSettingsService.GetDatabaseConnectionRetryTime();
                // The delay in seconds is converted to milliseconds. If the token is cancelled
                // during the wait, Task.Delay throws and the second attempt never runs.
                await Task.Delay(delayBeforeRetry * 1000, cancellationToken);

                // Second attempt: Compare the DB version in the database to the DB version supported by the scheduler.
                if (dataAccess.CheckDatabaseCompatibility(Logging.SchedulerLogger, out dbVersionIsCompatible, out actualDbVersion))
                {
                    // If the database is compatible, then launch the scheduler service. If not, throw a StartupException.
                    if (dbVersionIsCompatible)
                    {
                        // The iCMS database is compatible with the scheduler service.
                        return;
                    }
                    StartupException.HandleStartupError($"The iCMS scheduler service retried an attempt to connect to an incompatible database (version {actualDbVersion}). " +
                        $"The iCMS scheduler service requires iCMS database version {SystemDataAccess.SUPPORTED_DATABASE_VERSION}.");
                    return;
                }

                // Both attempts to connect to the iCMS database failed. Throw a StartupException.
                StartupException.HandleStartupError("The iCMS scheduler service failed to start because the database version could not be checked.");
            }
        }

        public bool CheckDatabaseCompatability(SystemDataAccess dataAccess, out bool isDatabaseCompatible, out int dbVersion)
        {
            // The first failure is logged. Later failures pass a null logger so they are not
            // repeated, until a success turns logging back on. Example: fail (logged), fail
            // (silent), success (the "resumed" message).
            var isDbCompatible = dataAccess.CheckDatabaseCompatibility(_logDatabaseCompatibilityCheckErrors ? Logging.SchedulerLogger : null, out isDatabaseCompatible, out dbVersion);
            if (!isDbCompatible)
            {
                _logDatabaseCompatibilityCheckErrors = false;
            }
            if (isDbCompatible && !_logDatabaseCompatibilityCheckErrors)
            {
                // If we had stopped logging the database compatibility check errors (because an earlier check failed)
                // and the check now succeeds, log a message indicating that database compatibility check errors will be
                // logged from now on.
                Logging.SchedulerLogger.Info("Logging of database compatibility failures has resumed.");
                _logDatabaseCompatibilityCheckErrors = true;
            }
            return isDbCompatible;
        }
    }
}
