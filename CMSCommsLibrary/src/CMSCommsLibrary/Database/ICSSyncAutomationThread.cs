/*
 * Runs a background thread that synchronises iCS units through the SIP_PBX domain, either on
 * demand from actions placed on the queue Start returns or automatically when the auto-sync timer
 * fires. A config timer ticks at the comms server polling interval and reloads the auto-sync
 * settings, so schedule changes reach the running timer. Each loop pass waits on the queue event
 * and both timer events and runs one handler, and each handler catches its own errors. Recurring
 * failures are logged once, with a resumed message on the next success.
 */
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Collections.Generic;
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.ServiceProcess;
using Velrarix.CMS.Threading;
using System;
using System.Threading;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using CommsAction = Velrarix.CMS.BusinessModel.CommsAction;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    internal class ICSSyncAutomationThread : CMSThread
    {
        #region Private Fields

        private static Thread _thread = null;
        /// <summary>
        /// Set just before each full iCS synchronisation and read right after it to compute the
        /// duration.
        /// </summary>
        private static DateTime _icsSyncStartTime;
        private static CMSQueue<CommsAction> _commsActionQueue = new CMSQueue<CommsAction>();
        /// <summary>
        /// Interval comes from CommsTimer.LoadTimerSettings; each tick reloads the auto-sync
        /// configuration.
        /// </summary>
        private static CommsTimer _autoSyncConfigTimer = new CommsTimer("ICSAutoSyncConfig");
        private static AutoICSSyncTimer _autoSyncTimer = new AutoICSSyncTimer("ICSAutoSync");
        /// <summary>
        /// True means the next failure is logged. A failure clears the flag until a later success
        /// logs a resumed message and sets it again.
        /// </summary>
        private static bool _logProcessAutoSyncConfigurationErrors = true;
        private static bool _logProcessAutoSyncErrors = true;

        #endregion

        #region Public Methods

        /// <summary>
        /// Starts the worker through the CMSThread base and returns the action queue so callers can
        /// submit iCS sync actions.
        /// </summary>
        public static CMSQueue<CommsAction> Start()
        {
            Start(ThreadEntryPoint, "ICSSyncAutomationThread", ref _thread, CommsHandlerLogger.Log);

            return _commsActionQueue;
        }

        public static void Stop()
        {
            Stop(ref _thread, CommsHandlerLogger.Log);
        }

        #endregion

        #region Private Methods

        protected static void ThreadEntryPoint()
        {
            try
            {
                // The config timer starts regardless of whether auto-sync is enabled, so
                // configuration reloads continue while it is off.
                _autoSyncConfigTimer.LoadTimerSettings();
                _autoSyncConfigTimer.StartTimer(CommsHandlerLogger.Log);

                AutoSync autoSync = AutoICSSyncTimer.LoadTimerSettings();
                _autoSyncTimer.ConfigureTimer(autoSync);
                // The auto-sync timer is started here only when the loaded settings enable it.
                if (_autoSyncTimer.TimerEnabled)
                {
                    _autoSyncTimer.StartTimer(CommsHandlerLogger.Log);
                }

                // WaitAny returns the lowest signalled index, so queued actions win over
                // configuration reloads, and both win over a full sync.
                var eventHandles = new WaitHandle[3];
                eventHandles[0] = _commsActionQueue.Event;
                eventHandles[1] = _autoSyncConfigTimer.Event;
                eventHandles[2] = _autoSyncTimer.Event;

                while (true)
                {
                    switch (WaitHandle.WaitAny(eventHandles))
                    {
                        case 0: ProcessCommsAction(_commsActionQueue.Dequeue()); break;
                        case 1: ProcessAutoSyncConfiguration(); break;
                        case 2: ICSSyncAll(); break;
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // Both timers are stopped on either exit path before the thread ends.
                _autoSyncTimer.StopTimer(CommsHandlerLogger.Log);
                _autoSyncConfigTimer.StopTimer(CommsHandlerLogger.Log);
                CommsHandlerLogger.Log.DebugFormat("The {0} thread has been aborted.", Thread.CurrentThread.Name);
            }
            catch (Exception ex)
            {
                _autoSyncTimer.StopTimer(CommsHandlerLogger.Log);
                _autoSyncConfigTimer.StopTimer(CommsHandlerLogger.Log);
                CommsHandlerLogger.Log.Error(string.Format("The {0} thread has stopped due to an error.", Thread.CurrentThread.Name), ex);
            }
        }

        /// <summary>
        /// Reloads the auto-sync settings on each config tick and hands them to the auto-sync
        /// timer. If loading throws, the timer is not updated and the failure is logged once at
        /// Info level.
        /// </summary>
        private static void ProcessAutoSyncConfiguration()
        {
            try
            {
                AutoSync autoSync = AutoICSSyncTimer.LoadTimerSettings();
                _autoSyncTimer.UpdateTimerConfiguration(autoSync);

                if (!_logProcessAutoSyncConfigurationErrors)
                {
                    CommsHandlerLogger.Log.Info("Processing of AutoSync configuration table has been resumed.");
                    _logProcessAutoSyncConfigurationErrors = true;
                }
            }
            catch (Exception ex)
            {
                if (_logProcessAutoSyncConfigurationErrors)
                {
                    CommsHandlerLogger.Log.Info("Failed to process the AutoSync configuration table.", ex);
                    _logProcessAutoSyncConfigurationErrors = false;
                }
            }
        }

        /// <summary>
        /// Only ICSSync actions are handled; other types are dequeued and dropped silently.
        /// Exceptions are logged with the action's details, and the thread continues.
        /// </summary>
        private static void ProcessCommsAction(CommsAction action)
        {
            try
            {
                if (action.ActionType == CommsActionType.ICSSync)
                {
                    ProcessICSSync(action);
                }
            }
            catch (Exception ex)
            {
                CommsHandlerLogger.Log.Error(string.Format("Failed to process action ID {0}, Type={1}, Data='{2}'", action.Id, action.ActionType.ToString(), action.XmlData), ex);
            }
        }

        /// <summary>
        /// A new Settings object is created and disposed for each action.
        /// </summary>
        private static void ProcessICSSync(CommsAction action)
        {
            using (var cmsBusiness = new Settings())
            {
                cmsBusiness.GetCommsActionDomain().ProcessICSSyncAction(action);
            }
        }

        /// <summary>
        /// Synchronises all iCS units for this comms server, then records how long the run took, in
        /// milliseconds, on the comms server record.
        /// </summary>
        private static void ICSSyncAll()
        {
            try
            {
                using (var cmsBusiness = new Settings())
                {
                    int serverId = ServiceIdentity.Get().RecordId;
                    _icsSyncStartTime = DateTime.Now;
                    cmsBusiness.GetSIP_PBXDomain().SynchroniseAllICSs(serverId);
                    // Convert.ToInt32 rounds the double, so 980.4 ms becomes 980. A value beyond
                    // int.MaxValue throws OverflowException into the catch below, and the duration
                    // is then not stored.
                    int syncDuration = Convert.ToInt32(DateTime.Now.Subtract(_icsSyncStartTime).TotalMilliseconds);
                    ((NetworkServicesDomain)cmsBusiness.GetNetworkServiceDomainByType(NetworkServiceType.CMSCommunicationsServer)).UpdateCMSCommunicationsServerLastICSSyncDuration(serverId, syncDuration);

                    if (!_logProcessAutoSyncErrors)
                    {
                        CommsHandlerLogger.Log.Info("Automated iCS synchronisations have been resumed.");
                        _logProcessAutoSyncErrors = true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (_logProcessAutoSyncErrors)
                {
                    // Logged at Info level once per run of consecutive failures.
                    CommsHandlerLogger.Log.Info("Failed to process the automated iCS synchronisation request.", ex);
                    _logProcessAutoSyncErrors = false;
                }
            }
        }

        #endregion
    }
}
