/*
 * Polls the maintenance action table on a timer and passes each new action to every registered
 * queue, deleting each row once it has been handled. Start runs ThreadEntryPoint on a named
 * thread. The entry point first starts the automation thread and registers the queue it returns,
 * then loads the polling interval and waits on the timer event, calling ProcessActionTable on each
 * tick. Stop shuts the automation thread down before stopping this one. The abort handler stops
 * the timer. All state is static.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Collections.Generic;

namespace Velrarix.CMS.CMSMaintenanceLibrary.Core
{
    class MaintenanceActionThread : Threading.CMSThread
    {
        #region Private Attributes

        /// <summary>
        /// Handle for the running thread, handed by ref to the CMSThread Start and Stop helpers.
        /// </summary>
        private static Thread _thread = null;

        private static MaintenanceTimer _MaintenanceActionTimer = new MaintenanceTimer("MaintenanceAction");
        /// <summary>
        /// Consumers of new actions: every action read from the table is queued onto each entry.
        /// Only the automation thread's queue is added, in ThreadEntryPoint.
        /// </summary>
        private static List<CMSQueue<BusinessModel.MaintenanceAction>> _MaintenanceActionQueues = new List<CMSQueue<BusinessModel.MaintenanceAction>>();

        /// <summary>
        /// Throttles error logging. It is cleared after the first failure so a persistent fault
        /// logs once, and set again, with an info message, on the next successful read.
        /// </summary>
        private static bool _logProcessActionTableErrors = true;

        #endregion

        #region Public Static Methods

        public static void Start()
        {
            Start(ThreadEntryPoint, "MaintenanceAction", ref _thread, MaintenanceLibraryLogger.Log);
        }

        public static void Stop()
        {
            // The automation thread is stopped first, while this thread is still running.
            MaintenanceAutomationThread.Stop();

            Stop(ref _thread, MaintenanceLibraryLogger.Log);
        }

        #endregion

        #region Private Static Methods

        private static void ThreadEntryPoint()
        {
            try
            {
                // Registered before the timer starts, so the first poll already has a queue to
                // feed.
                _MaintenanceActionQueues.Add(MaintenanceAutomationThread.Start());

                _MaintenanceActionTimer.LoadTimerSettings();
                _MaintenanceActionTimer.StartTimer(MaintenanceLibraryLogger.Log);

                WaitHandle[] waitHandles = new WaitHandle[]
                {
                    _MaintenanceActionTimer.Event,
                };

                while (true)
                {
                    // Index 0 is the timer event, the only handle in the array. The loop only ends
                    // when the thread is aborted.
                    if (WaitHandle.WaitAny(waitHandles) == 0)
                    {
                        ProcessActionTable();
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // Reached when the thread is aborted; the timer is stopped so it no longer
                // signals.
                MaintenanceActionThread._MaintenanceActionTimer.StopTimer(MaintenanceLibraryLogger.Log);
                MaintenanceLibraryLogger.Log.DebugFormat("The {0} thread has been aborted.", Thread.CurrentThread.Name);
            }
        }

        private static void ProcessActionTable()
        {
            try
            {
                using (var settings = new Settings())
                {
                    var maintenanceActions = settings.GetMaintenanceActionDomain();
                    var newActions = maintenanceActions.ListNewActions();

                    // The read above succeeded, so any earlier failure run is over: the recovery
                    // is logged once and error logging is re-enabled.
                    if (_logProcessActionTableErrors == false)
                    {
                        MaintenanceLibraryLogger.Log.Info("Processing of actions table has been resumed.");

                        _logProcessActionTableErrors = true;
                    }

                    // Tracks the last queued action so that runs of identical consecutive actions
                    // are queued only once.
                    BusinessModel.MaintenanceActionType? lastActionType = null;
                    string previousXMLData = string.Empty;

                    foreach (BusinessModel.MaintenanceAction action in newActions)
                    {
                        // skip duplicate consecutive actions
                        if (lastActionType != null &&
                            action.ActionType == lastActionType &&
                            previousXMLData == action.XmlData)
                        {
                            // Example: actions (type T, data A), (T, A), (T, B) queue the first
                            // and third, while the second is only deleted. The comparison is only
                            // against the immediately preceding queued action.
                            maintenanceActions.DeleteMaintenanceAction(action.Id);
                            
                            continue;
                        }

                        lastActionType = action.ActionType;
                        previousXMLData = action.XmlData;

                        // The same action object is queued onto every queue.
                        foreach (CMSQueue<BusinessModel.MaintenanceAction> actionQueue in _MaintenanceActionQueues)
                        {
                            actionQueue.Queue(action);
                        }

                        MaintenanceLibraryLogger.Log.InfoFormat("A new MaintenanceAction has been queued: Type={0}, Time={1}, Data={2}",
                            action.ActionType.ToString(), action.ActionTime, action.XmlData.ToString());

                        // Every handled row is deleted, whether it was queued or skipped as a
                        // duplicate.
                        maintenanceActions.DeleteMaintenanceAction(action.Id);
                    }

                    // Called once after the loop. An exception thrown earlier skips it.
                    maintenanceActions.Update();
                }
            }
            catch (SqlException sqlEx)
            {
                // Only the first failure in a run is logged. SQL errors log the message alone;
                // other errors log the full exception.
                if (_logProcessActionTableErrors == true)
                {
                    MaintenanceLibraryLogger.Log.Error("Failed to process the actions table. " + sqlEx.Message);

                    _logProcessActionTableErrors = false;
                }
            }
            catch (Exception ex)
            {
                if (_logProcessActionTableErrors == true)
                {
                    MaintenanceLibraryLogger.Log.Error("Failed to process the actions table", ex);

                    _logProcessActionTableErrors = false;
                }
            }
        }

        #endregion
    }
}
