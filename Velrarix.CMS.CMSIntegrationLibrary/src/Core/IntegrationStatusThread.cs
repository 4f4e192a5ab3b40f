/*
 * Keeps this integration server's status current in the database and stops the server when its
 * settings become invalid. The worker thread writes the status once, then on each timer signal
 * checks database compatibility and that this server's record still loads, and writes the status
 * only if the check passes. An incompatible version or a missing row invokes the library's stop
 * handler. Other failures are logged once per run of failures, tracked by two separate flags, and
 * do not count as invalid.
 */
using System;
using System.Threading;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Threading;
using Velrarix.CMS.Timers;
using log4net;

namespace Velrarix.CMS.CMSIntegrationLibrary.Core
{
    class IntegrationStatusThread : CMSThread
    {
        static Thread _thread = null;

        static ServerStatusTimer _statusTimer = new ServerStatusTimer("IntegrationStatus");

        static bool _logWriteServerStatusErrors = true;
        /// <summary>
        /// Follows the same log-once rule as the status flag, but for the validity check. It is
        /// cleared on the first unexpected failure and set again after LoadThisServer succeeds.
        /// </summary>
        static bool _logCheckServerValidityErrors = true;

        public static void Start()
        {
            Start(ThreadEntryPoint, "IntegrationStatus", ref _thread, IntegrationLibraryLogger.Log);
        }

        public static void Stop()
        {
            Stop(ref _thread, IntegrationLibraryLogger.Log);
        }


        static void ThreadEntryPoint()
        {
            try
            {
                // The status is written once before the timer starts, so it is current without
                // waiting for the first tick.
                WriteServerStatus();

                _statusTimer.StartTimer(IntegrationLibraryLogger.Log);

                WaitHandle[] waitHandles = new WaitHandle[] { _statusTimer.Event };

                while (true)
                {
                    if (WaitHandle.WaitAny(waitHandles) == 0)
                    {
                        // No status is written on a tick where the check found the server invalid.
                        if (CheckServerSettingsValidity())
                            WriteServerStatus();
                    }
                }
            }
            catch (ThreadAbortException)
            {
                _statusTimer.StopTimer(IntegrationLibraryLogger.Log);

                IntegrationLibraryLogger.Log.DebugFormat("The {0} thread has been aborted.",
                                       Thread.CurrentThread.Name);
            }
        }

        static void WriteServerStatus()
        {
            try
            {
                using (Settings settings = new Settings())
                {
                    settings.GetIntegrationServerDomain().UpdateIntegrationServerStatus();

                    if (!_logWriteServerStatusErrors)
                    {
                        IntegrationLibraryLogger.Log.Info("Writing of server status has been resumed.");
                        _logWriteServerStatusErrors = true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (_logWriteServerStatusErrors)
                {
                    IntegrationLibraryLogger.Log.Error("Failed to update server status in the database.", ex);
                    _logWriteServerStatusErrors = false;
                }
            }
        }

        static bool CheckServerSettingsValidity()
        {
            bool valid = true;

            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    bool versionMatchesSource = false;
                    // The server is stopped only when the compatibility check returns true and
                    // reports that the version does not match the source; a false return leaves
                    // valid true.
                    if (settings.GetSystemConfigurationDomain().CheckDatabaseCompatability(out versionMatchesSource, true) && !versionMatchesSource)
                    {
                        IntegrationLibraryLogger.Log.ErrorFormat("An incompatible database version has been detected.");
                        CMSIntegrationLibrary.ServerStopHandler.Invoke();
                        valid = false;
                    }
                }

                // LoadThisServer is skipped after a stop for an incompatible version.
                if (valid)
                {
                    using (Settings settings = new Settings())
                    {
                        // Loads this server's record. A missing row throws
                        // RowDoesNotExistException, which is handled below as a stop.
                        settings.GetIntegrationServerDomain().LoadThisServer(true);

                        if (!_logCheckServerValidityErrors)
                        {
                            IntegrationLibraryLogger.Log.Info("Checking of server settings validity has been resumed.");
                            _logCheckServerValidityErrors = true;
                        }
                    }
                }
            }
            catch (RowDoesNotExistException ex)
            {
                // A missing row from either block counts as a settings mismatch: the stop handler
                // runs and the tick writes no status. This error is logged every time, not gated
                // by a flag.
                IntegrationLibraryLogger.Log.ErrorFormat("The integration server settings no longer match this server: {0}", ex.Message);
                CMSIntegrationLibrary.ServerStopHandler.Invoke();
                valid = false;
            }
            catch (Exception ex)
            {
                if (_logCheckServerValidityErrors)
                {
                    IntegrationLibraryLogger.Log.Error("Failed to check the integration server settings validity.", ex);
                    _logCheckServerValidityErrors = false;
                }
            }

            // Unexpected exceptions leave valid true, so the status is still written on that tick.
            return valid;
        }
    }
}
