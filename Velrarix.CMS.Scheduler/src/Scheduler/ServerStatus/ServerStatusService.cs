using Microsoft.Data.SqlClient;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Velrarix.CMS.DataAccess.CmsSystem;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.SystemServices;
using Velrarix.CMS.Scheduler.Exceptions;
using static Velrarix.CMS.Scheduler.Logging;
using System;

namespace Velrarix.CMS.Scheduler.ServerStatus
{
    /// <summary>
    ///     Handles all duties related to writing the server's status to the database
    /// </summary>
    public class ServerStatusService
    {
        #region Private Fields

        private readonly IHostApplicationLifetime _hostApplication;

        /// <summary>
        /// Stays true until a heartbeat write fails. It is set back to true after the next
        /// successful write, which also logs a resumed message.
        /// </summary>
        private bool _logWriteServerStatusErrors = true;

        //
        // If we're unable to logging errors for writing the server status to the database,
        // only log the first error to stop from flooding the logs.
        //
        private bool _logCheckServerValidityErrors = true;

        #endregion Private Fields
        private readonly IServiceProvider               _serviceProvider;
        private readonly HostnameService                _hostnameService;
        private readonly DatabaseCompatibilityService   _dbCompatibilityService;
        private readonly SchedulerServerConfigService   _serverConfigService;

        #region Constructors and Destructors
        public ServerStatusService(
            IHostApplicationLifetime        hostApplication, 
            IServiceProvider                serviceProvider, 
            HostnameService                 hostnameService, 
            DatabaseCompatibilityService    dbCompatibilityService, 
            SchedulerServerConfigService    serverConfigService)
        {
            _hostApplication = hostApplication;

            _serviceProvider = serviceProvider;
            _hostnameService = hostnameService;
            _dbCompatibilityService = dbCompatibilityService;
            _serverConfigService = serverConfigService;
        }
        #endregion Constructors and Destructors

        #region Class Methods
        /// <summary>
        ///     Ensures that the database's scheduler settings can be correctly loaded before we proceed forward with the
        ///     applications startup
        ///     process.  Otherwise we stop the app by throwing a <see cref="StartupException" />.
        /// </summary>
        /// <exception cref="StartupException"></exception>
        public void EnsureDatabaseSettingsCanBeLoaded()
        {
            // On first run this registers the machine by creating its row.
            string hostname = _hostnameService.GetHostname();

            using (var dataAccess = _serviceProvider.GetRequiredService<SchedulerServerDataAccess>())
            {
                SchedulerServer schedulerServer = null;
                try
                {
                    schedulerServer = dataAccess.LoadSchedulerServerByHostname(hostname, false);
                }
                catch (RowDoesNotExistException)
                {
                    //
                    // This is not an error, simply create the entry for the server here.
                    //
                    schedulerServer = dataAccess.CreateSchedulerServer(hostname);
                    dataAccess.Update();
                }
                catch (NonUniqueHostnameException e)
                {
                    // After a logged error, schedulerServer stays null, which becomes a startup
                    // failure below.
                    SchedulerLogger.Error(e.Message);
                }
                catch (DataAccessException e)
                {
                    SchedulerLogger.Error(e.Message);
                }

                if (schedulerServer == null)
                {
                    // The summary says this throws a StartupException, which Main catches and
                    // logs.
                    StartupException.HandleStartupError("The iCMS scheduler service failed to start because the settings could not be loaded from the database");
                }
            }
        }

        /// <summary>
        ///     The scheduler behaves differently for different combinations of server roles configured for the machine.  If
        ///     anything changes related to the configuration, the scheduler service
        ///     must restarted.
        ///     <para />
        ///     This method is called in the main loop of the application and attempts to determined if the configuration has
        ///     changed substantially for the application to continue on
        ///     gracefully.
        /// </summary>
        /// <returns>True if the server settings are valid and can continue, otherwise false.</returns>
        public bool CheckServerSettingsValidity()
        {
            // Returns false only after StopApplication has been requested. A DataAccessException
            // leaves the result true, so the heartbeat is still attempted.
            bool validityCheckPassed = true;

            try
            {
                string hostname = _hostnameService.GetHostname();

                //
                // Are we compatible with the version of the iCMS database?
                //
                using (var dataAccess = _serviceProvider.GetRequiredService<SystemDataAccess>())
                {
                    // If the compatibility check reports no result (returns false), it counts as a
                    // pass.
                    if (_dbCompatibilityService.CheckDatabaseCompatability(dataAccess, out bool isCompatible, out int icmsDatabaseVersion))
                    {
                        if (isCompatible == false)
                        {
                            SchedulerLogger.Fatal("The iCMS scheduler service detected an incompatible database (version " +
                                                  $"{icmsDatabaseVersion}). The iCMS scheduler service requires iCMS database version " +
                                                  "4403.");
                            // StopApplication only requests shutdown and returns immediately. The
                            // false result tells the worker to skip this cycle's heartbeat.
                            _hostApplication.StopApplication();
                            validityCheckPassed = false;
                        }
                    }
                }

                //
                // Load the scheduler server's database row.  Stop the service if it no longer exists.
                //
                if (validityCheckPassed)
                {
                    // The row check is skipped once the database is found incompatible.
                    SchedulerServer schedulerServer = _serverConfigService.LoadThisSchedulerServer();

                    if (schedulerServer != null)
                    {
                        // A false flag means an earlier failure was logged. Log the recovery once,
                        // then re-arm error logging.
                        if (_logCheckServerValidityErrors == false)
                        {
                            SchedulerLogger.Info("Checking the validity of the iCMS scheduler settings has been resumed.");
                            _logCheckServerValidityErrors = true;
                        }

                    }
                    else
                    {
                        SchedulerLogger.Fatal("The iCMS scheduler server '" + _hostnameService.GetHostname() + "' no longer exists in the database.");

                        _hostApplication.StopApplication();
                        validityCheckPassed = false;
                    }
                }
            }
            //
            // Don't log errors more than once or we'll just flood the logs.
            //
            catch (DataAccessException e)
            {
                // Only the first failure in a run of failures is logged. The flag is restored
                // after the next successful row load.
                if (_logCheckServerValidityErrors)
                {
                    SchedulerLogger.Error("Failed to check the iCMS scheduler server settings validity. " + e.Message);
                    _logCheckServerValidityErrors = false;
                }
            }

            return validityCheckPassed;
        }

        /// <summary>
        ///     Writes the server's status (ie - update the <see cref="SchedulerServer.LastHeartbeatAt" /> field) to the
        ///     database. This indicates that the server is correctly running.
        /// </summary>
        public void WriteServerStatus()
        {
            // Every exception is caught here, so callers never see heartbeat failures. Success
            // also stays false when UpdateSchedulerServerStatus returns false without throwing.
            bool success = false;

            Exception thrownException = null;

            try
            {
                using (var dataAccess = _serviceProvider.GetRequiredService<SchedulerServerDataAccess>())
                {
                    string hostname = _hostnameService.GetHostname();

                    success = dataAccess.UpdateSchedulerServerStatus(
                        hostname);
                }
            }
            catch (Exception e)
            {
                thrownException = e;
            }
            finally
            {
                //
                // Only log this error once so we don't flood the logs.
                //
                if (success)
                {
                    if (_logWriteServerStatusErrors == false)
                    {
                        SchedulerLogger.Info("Writing of the iCMS scheduler server status has been resumed.");

                        _logWriteServerStatusErrors = true;
                    }
                }
                else if (_logWriteServerStatusErrors)
                {
                    if (thrownException != null)
                    {
                        // SqlException and ICMS data access exceptions will log a nice description to the log, use it.
                        if (thrownException is SqlException || thrownException is DataAccessException)
                        {
                            SchedulerLogger.Error(
                                "Failed to update the iCMS scheduler server status in the database. " +
                                thrownException.Message);
                        }
                        else
                        {
                            SchedulerLogger.Error(
                                "Failed to update the iCMS scheduler server status in the database.",
                                thrownException);
                        }
                    }
                    else
                    {
                        SchedulerLogger.Error(
                            "Failed to update the iCMS scheduler server status in the database.");
                    }

                    // Further failures stay silent until a write succeeds again.
                    _logWriteServerStatusErrors = false;
                }
            }
        }
        #endregion Class Methods
    }
}
