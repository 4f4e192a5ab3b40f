/*
 * Runs a heartbeat thread that records in the database that this comms server is alive. On each
 * tick of a server status timer it first checks whether the server may keep running. Status is
 * written once before the timer starts, then after every tick whose check passes. The check
 * verifies database compatibility, restarts the server socket thread when needed, and compares
 * this machine's hostname with the stored server record. A failed check logs an error and calls
 * the library's server stop handler instead of writing status.
 */
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.CMSCommsLibrary.Sockets;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.ServiceProcess;
using Velrarix.CMS.Threading;
using Velrarix.CMS.Timers;
using System;
using System.Threading;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    internal class CommsStatusThread : CMSThread
    {
        #region Private Fields

        private static Thread _thread = null;
        /// <summary>
        /// Its Event is the only handle the loop waits on.
        /// </summary>
        private static ServerStatusTimer _commsStatusTimer = new ServerStatusTimer("CommsStatus");
        /// <summary>
        /// Each flag lets a run of consecutive failures log one error, then one resumed message on
        /// the next success.
        /// </summary>
        private static bool _logWriteServerStatusErrors = true;
        private static bool _logCheckServerValidityErrors = true;

        #endregion

        #region Public Methods

        public static void Start()
        {
            Start(ThreadEntryPoint, "CommsStatus", ref _thread, CommsHandlerLogger.Log);
        }

        public static void Stop()
        {
            Stop(ref _thread, CommsHandlerLogger.Log);
        }

        #endregion

        #region Private Methods

        private static void ThreadEntryPoint()
        {
            try
            {
                // Writing before the timer starts marks the server as contacted at once, not after
                // the first interval.
                WriteServerStatus();

                _commsStatusTimer.StartTimer(CommsHandlerLogger.Log);

                WaitHandle[] eventHandles = new WaitHandle[]{
                    _commsStatusTimer.Event};

                while (true)
                {
                    //Check Service settings against database
                    switch (WaitHandle.WaitAny(eventHandles))
                    {
                        // With a single handle WaitAny can only return 0; a tick writes status
                        // only when the validity check returns true.
                        case 0: if (CheckServerSettingsValidity()) WriteServerStatus(); break;
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // Only ThreadAbortException is caught here; both helpers catch their own
                // exceptions.
                _commsStatusTimer.StopTimer(CommsHandlerLogger.Log);
                CommsHandlerLogger.Log.DebugFormat("The {0} thread has been aborted.", Thread.CurrentThread.Name);
            }
        }

        /// <summary>
        /// Updates the last-contacted value on this server's record, which is found by the
        /// ServiceIdentity RecordId. Errors are logged at Error level once per failure run and
        /// never propagate.
        /// </summary>
        private static void WriteServerStatus()
        {
            try
            {
                using (Velrarix.CMS.BusinessProcess.Settings sBusiness = new Velrarix.CMS.BusinessProcess.Settings())
                {
                    ServiceIdentity identity = ServiceIdentity.Get();
                    ((NetworkServicesDomain)sBusiness.GetNetworkServiceDomainByType(NetworkServiceType.CMSCommunicationsServer)).UpdateCMSCommunicationsServerLastContacted(identity.RecordId);

                    if (!_logWriteServerStatusErrors)
                    {
                        CommsHandlerLogger.Log.Info("Writing of server status has been resumed.");
                        _logWriteServerStatusErrors = true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (_logWriteServerStatusErrors)
                {
                    CommsHandlerLogger.Log.Error("Failed to update server status in the database.", ex);
                    _logWriteServerStatusErrors = false;
                }
            }
        }

        /// <summary>
        /// Returns false when the database is incompatible, the hostname no longer matches, or the
        /// server record is missing; in each case it first logs the reason and calls
        /// CMSCommsLibrary.ServerStopHandler. Any other exception is logged once and leaves the
        /// result true, so a transient failure does not stop the server.
        /// </summary>
        private static bool CheckServerSettingsValidity()
        {
            bool validity = true;
            string error = "";
            try
            {
                using (var cmsBusiness = new RequestSettings())
                {
                    bool databaseIsCompatible;
                    // When the call returns true, databaseIsCompatible is checked and the socket
                    // thread may be restarted. When it returns false, only the server socket stop
                    // event is set, and validity stays true.
                    if (cmsBusiness.GetSystemConfigurationDomain().CheckDatabaseCompatability(out databaseIsCompatible, true))
                    {
                        if (!databaseIsCompatible)
                        {
                            validity = false;
                            error = "An incompatible database version has been detected.";
                        }

                        // The server socket thread is restarted only when it has stopped while the
                        // event manager thread is still running.
                        if (!Control.Continue(CommsSocketThreads.ServerSocket) && Control.Continue(CommsSocketThreads.EventManager))
                        {
                            Control.StartServerSocketThread();
                        }
                    }
                    else
                    {
                        Control.SetServerSocketStopEvent(true);
                    }
                }

                // The hostname check is skipped once the database has been found incompatible.
                if (validity)
                {
                    using (var cmsBusiness = new Velrarix.CMS.BusinessProcess.Settings())
                    {
                        ServiceIdentity identity = ServiceIdentity.Get();
                        CMSCommunicationsServer server = ((NetworkServicesDomain)cmsBusiness.GetNetworkServiceDomainByType(NetworkServiceType.CMSCommunicationsServer)).LoadCMSCommunicationsServer(identity.RecordId);

                        // The comparison ignores case, so MyHost and myhost match.
                        if (!identity.Hostname.Equals(server.Hostname, StringComparison.OrdinalIgnoreCase))
                        {
                            validity = false;
                            error = "The comms server settings no longer match this server: The Hostname has been changed";
                        }

                        // This resumed message is only reached after the hostname check has run
                        // without an exception.
                        if (!_logCheckServerValidityErrors)
                        {
                            CommsHandlerLogger.Log.Info("Checking of server settings validity has been resumed.");
                            _logCheckServerValidityErrors = true;
                        }
                    }
                }
            }
            catch (RowDoesNotExistException nrx)
            {
                // A missing server record counts as invalid settings, and its exception message is
                // carried into the logged error.
                validity = false;
                error = string.Format("The comms server settings no longer match this server: {0}", nrx.Message);
            }
            catch (Exception ex)
            {
                if (_logCheckServerValidityErrors)
                {
                    CommsHandlerLogger.Log.Error("Failed to check the comms server settings validity.", ex);
                    _logCheckServerValidityErrors = false;
                }
            }

            if (!validity)
            {
                // This error is logged every time, not gated by a flag.
                CommsHandlerLogger.Log.Error(error);
                CMSCommsLibrary.ServerStopHandler();
            }

            return validity;
        }

        #endregion
    }
}
