/*
 * Keeps this server's status row in the database current and stops the server when its settings
 * turn invalid. ThreadEntryPoint writes the status once, then on every timer tick runs
 * CheckServerSettingsValidity and writes the status only when that returns true. The server is
 * stopped through CMSMaintenanceLibrary.ServerStopHandler on an incompatible database version or a
 * RowDoesNotExistException. Other errors are logged once per failure run and do not block the
 * status write. Two static flags throttle logging separately for the write and for the check.
 */
using System;
using System.Threading;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Timers;

namespace Velrarix.CMS.CMSMaintenanceLibrary.Core
{
    class MaintenanceStatusThread : Threading.CMSThread
    {
        #region Private Attributes

        private static Thread _thread = null;

        /// <summary>
        /// Its Event is signalled on each tick and drives the loop in ThreadEntryPoint.
        /// </summary>
        private static ServerStatusTimer _statusTimer = new ServerStatusTimer("MaintenanceStatus");

        /// <summary>
        /// Each flag is cleared after a logged failure and set again, with an info message, after
        /// the next success. A persistent fault is therefore logged once.
        /// </summary>
        private static bool _logWriteServerStatusErrors = true;
        private static bool _logCheckServerValidityErrors = true;

        #endregion

        #region Public Static Methods

        public static void Start()
        {
            Start(ThreadEntryPoint, "MaintenanceStatus", ref _thread, MaintenanceLibraryLogger.Log);
        }

        public static void Stop()
        {
            Stop(ref _thread, MaintenanceLibraryLogger.Log);
        }

        #endregion

        #region Private Static Methods

        private static void ThreadEntryPoint()
        {
            try
            {
                // Written immediately, so the status is current before the first timer interval
                // elapses.
                WriteServerStatus();

                _statusTimer.StartTimer(MaintenanceLibraryLogger.Log);

                WaitHandle[] waitHandles = new WaitHandle[]
                {
                    _statusTimer.Event,
                };

                while (true)
                {
                    // Index 0 is the timer event, the only handle waited on.
                    if (WaitHandle.WaitAny(waitHandles) == 0)
                    {
                        // The validity check runs first, so a server that was just stopped does
                        // not write its status on this tick.
                        if (CheckServerSettingsValidity() == true)
                        {
                            WriteServerStatus();
                        }
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // Reached when the thread is aborted; the timer is stopped so it no longer
                // signals.
                _statusTimer.StopTimer(MaintenanceLibraryLogger.Log);
                MaintenanceLibraryLogger.Log.DebugFormat("The {0} thread has been aborted.", Thread.CurrentThread.Name);
            }
        }

        private static void WriteServerStatus()
        {
            try
            {
                using (var settings = new Settings())
                {
                    settings.GetMaintenanceServerDomain().UpdateMaintenanceServerStatus();

                    // The update succeeded, so an earlier failure run has ended.
                    if (_logWriteServerStatusErrors == false)
                    {
                        MaintenanceLibraryLogger.Log.Info("Writing of server status has been resumed.");

                        _logWriteServerStatusErrors = true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (_logWriteServerStatusErrors == true)
                {
                    MaintenanceLibraryLogger.Log.Error("Failed to update server status in the database.", ex);

                    _logWriteServerStatusErrors = false;
                }
            }
        }

        private static bool CheckServerSettingsValidity()
        {
            var isValid = true;

            try
            {
                using (var requestSettings = new RequestSettings())
                {
                    bool versionMatched;
                    
                    // The server is stopped only when the check returns true and reports a version
                    // mismatch. A false return leaves isValid true.
                    if (requestSettings.GetSystemConfigurationDomain().CheckDatabaseCompatability(out versionMatched, false) &&
                        versionMatched == false)
                    {
                        MaintenanceLibraryLogger.Log.ErrorFormat("An incompatible database version has been detected.");

                        CMSMaintenanceLibrary.ServerStopHandler();

                        isValid = false;
                    }
                }

                // The server row is loaded only for a compatible database. A
                // RowDoesNotExistException from either block is handled below.
                if (isValid)
                {
                    using (var settings = new Settings())
                    {
                        settings.GetMaintenanceServerDomain().LoadThisServer(true);
                    }

                    if (_logCheckServerValidityErrors == false)
                    {
                        MaintenanceLibraryLogger.Log.Info("Checking of server settings validity has been resumed.");

                        _logCheckServerValidityErrors = true;
                    }
                }
            }
            catch (DataAccess.Exceptions.RowDoesNotExistException rowEx)
            {
                // Logged every time, without throttling, and the server is stopped.
                MaintenanceLibraryLogger.Log.ErrorFormat("The Maintenance server settings no longer match this server: {0}", rowEx.Message);

                CMSMaintenanceLibrary.ServerStopHandler();

                isValid = false;
            }
            catch (Exception ex)
            {
                // Other failures leave isValid true, so the caller still writes the status.
                if (_logCheckServerValidityErrors == true)
                {
                    MaintenanceLibraryLogger.Log.Error("Failed to check the Maintenance server settings validity.", ex);

                    _logCheckServerValidityErrors = false;
                }
            }

            return isValid;
        }

        #endregion
    }
}
