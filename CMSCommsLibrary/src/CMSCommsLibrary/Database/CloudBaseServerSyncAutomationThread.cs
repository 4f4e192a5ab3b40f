/*
 * Runs a background thread that synchronises CloudBase servers in two ways: on request, from
 * actions placed on the queue that Start returns, and automatically, whenever the auto-sync timer
 * fires. A second timer ticks at the comms server polling interval and reloads the auto-sync
 * configuration, so schedule changes reach the running timer without a restart. The thread blocks
 * on the queue event and both timer events and runs one handler per loop pass. Each handler
 * catches its own errors, so a failed sync does not end the loop. Static flags make a recurring
 * failure log once, and then log once more when it recovers.
 */
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Collections.Generic;
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.ServiceProcess;
using Velrarix.CMS.Threading;
using System;
using System.Threading;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    internal class CloudBaseServerSyncAutomationThread : CMSThread
    {
        #region Private Fields

        private static Thread _thread = null;
        /// <summary>
        /// Set just before each full synchronisation; the time elapsed since it is written back to
        /// the comms server record.
        /// </summary>
        private static DateTime _cloudBaseSyncStartTime;
        /// <summary>
        /// Handed to callers by Start; the loop waits on its Event and then dequeues one action.
        /// </summary>
        private static CMSQueue<Velrarix.CMS.BusinessModel.CommsAction> _commsActionQueue = new CMSQueue<Velrarix.CMS.BusinessModel.CommsAction>();
        /// <summary>
        /// Ticks at the polling interval loaded by CommsTimer.LoadTimerSettings and triggers a
        /// reload of the auto-sync configuration.
        /// </summary>
        private static CommsTimer _autoSyncConfigTimer = new CommsTimer("CloudBaseAutoSyncConfig");
        private static AutoCloudBaseSyncTimer _autoSyncTimer = new AutoCloudBaseSyncTimer("CloudBaseAutoSync");
        /// <summary>
        /// True means the next failure is logged. After a failure the flag stays false until a
        /// success logs a resumed message and sets it back, so a fault lasting many ticks is logged
        /// once.
        /// </summary>
        private static bool _logProcessAutoSyncConfigurationErrors = true;
        private static bool _logProcessAutoSyncErrors = true;

        #endregion

        #region Public Methods

        /// <summary>
        /// Starts the worker through the CMSThread base and returns the action queue so callers can
        /// submit CloudBase sync actions.
        /// </summary>
        public static CMSQueue<Velrarix.CMS.BusinessModel.CommsAction> Start()
        {
            Start(ThreadEntryPoint, "CloudBaseSyncAutomationThread", ref _thread, CommsHandlerLogger.Log);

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
                // The config timer starts even when auto-sync is disabled, so the configuration
                // keeps being reloaded while auto-sync is off.
                _autoSyncConfigTimer.LoadTimerSettings();
                _autoSyncConfigTimer.StartTimer(CommsHandlerLogger.Log);

                // The auto-sync timer is started here only when its loaded settings enable it; its
                // event still joins the wait set either way.
                var autoSync = AutoCloudBaseSyncTimer.LoadTimerSettings();
                _autoSyncTimer.ConfigureTimer(autoSync);
                if (_autoSyncTimer.TimerEnabled)
                {
                    _autoSyncTimer.StartTimer(CommsHandlerLogger.Log);
                }

                // Array order sets priority, because WaitAny returns the lowest index among
                // signalled handles: queued actions are served first, then configuration reloads,
                // then a full sync.
                var eventHandles = new WaitHandle[3];
                eventHandles[0] = _commsActionQueue.Event;
                eventHandles[1] = _autoSyncConfigTimer.Event;
                eventHandles[2] = _autoSyncTimer.Event;

                // Runs until the thread is aborted or an exception escapes a handler; all three
                // handlers catch their own exceptions.
                while (true)
                {
                    switch (WaitHandle.WaitAny(eventHandles))
                    {
                        case 0: ProcessCommsAction(_commsActionQueue.Dequeue()); break;
                        case 1: ProcessAutoSyncConfiguration(); break;
                        case 2: CloudBaseSyncAll(); break;
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // Both timers are stopped on either exit path, so neither is left running after
                // the loop ends.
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
        /// Runs on each config timer tick, reloading the auto-sync settings and applying them to
        /// the auto-sync timer. If loading throws, UpdateTimerConfiguration is not called.
        /// </summary>
        private static void ProcessAutoSyncConfiguration()
        {
            try
            {
                var autoSync = AutoCloudBaseSyncTimer.LoadTimerSettings();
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
                    // Logged at Info level, once per run of consecutive failures.
                    CommsHandlerLogger.Log.Info("Failed to process the AutoSync configuration table.", ex);
                    _logProcessAutoSyncConfigurationErrors = false;
                }
            }
        }

        /// <summary>
        /// Only CloudBaseServerSync actions are handled; any other type is dequeued and dropped
        /// without a log entry. Exceptions are logged with the action's ID, type and XML data and
        /// do not stop the thread.
        /// </summary>
        private static void ProcessCommsAction(Velrarix.CMS.BusinessModel.CommsAction action)
        {
            try
            {
                if (action.ActionType == CommsActionType.CloudBaseServerSync)
                {
                    ProcessCloudBaseServerSync(action);
                }
            }
            catch (Exception ex)
            {
                CommsHandlerLogger.Log.Error(string.Format("Failed to process action ID {0}, Type={1}, Data='{2}'", action.Id, action.ActionType.ToString(), action.XmlData), ex);
            }
        }

        private static void ProcessCloudBaseServerSync(Velrarix.CMS.BusinessModel.CommsAction action)
        {
            using (var cmsBusiness = new Settings())
            {
                cmsBusiness.GetCommsActionDomain().ProcessCloudBaseServerSyncAction(action);
            }
        }

        /// <summary>
        /// Synchronises all CloudBase servers for this comms server's record, times the run, and
        /// stores the duration in milliseconds on the comms server record.
        /// </summary>
        private static void CloudBaseSyncAll()
        {
            try
            {
                using (var cmsBusiness = new Settings())
                {
                    int serverId = ServiceIdentity.Get().RecordId;
                    _cloudBaseSyncStartTime = DateTime.Now;
                    cmsBusiness.GetCloudBaseServersDomain().SynchroniseAllServers(serverId);
                    // Convert.ToInt32 rounds the double, so 1532.6 ms becomes 1533. A duration
                    // above int.MaxValue milliseconds throws OverflowException, which the catch
                    // below handles, and the duration update is then skipped.
                    int syncDuration = Convert.ToInt32(DateTime.Now.Subtract(_cloudBaseSyncStartTime).TotalMilliseconds);
                    ((NetworkServicesDomain)cmsBusiness.GetNetworkServiceDomainByType(NetworkServiceType.CMSCommunicationsServer)).UpdateCMSCommunicationsServerLastCloudBaseSyncDuration(serverId, syncDuration);

                    if (!_logProcessAutoSyncErrors)
                    {
                        CommsHandlerLogger.Log.Info("Automated CloudBase synchronisations have been resumed.");
                        _logProcessAutoSyncErrors = true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (_logProcessAutoSyncErrors)
                {
                    CommsHandlerLogger.Log.Info("Failed to process the automated CloudBase synchronisation request.", ex);
                    _logProcessAutoSyncErrors = false;
                }
            }
        }

        #endregion
    }
}
