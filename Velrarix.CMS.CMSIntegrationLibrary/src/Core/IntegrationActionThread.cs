/*
 * Polls the integration action table on a timer and sends each new action to the queues of two
 * automation threads. The worker thread starts those threads and collects their queues, then loads
 * and starts the timer and waits on its event in an endless loop. Each signal runs one pass that
 * reads new actions, queues them while skipping consecutive repeats, deletes them and calls
 * Update. A static flag makes a run of failing passes log only once until a pass succeeds again.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Collections.Generic;
using Velrarix.CMS.Threading;
using IntegrationAction = Velrarix.CMS.BusinessModel.IntegrationAction;

namespace Velrarix.CMS.CMSIntegrationLibrary.Core
{
    class IntegrationActionThread : CMSThread
    {
        static Thread _thread = null;

        static IntegrationTimer _integrationActionTimer = new IntegrationTimer("IntegrationAction");
        /// <summary>
        /// Filled by ThreadEntryPoint with the queue each automation thread returns from its Start;
        /// every action that is queued goes to all of them.
        /// </summary>
        static List<CMSQueue<IntegrationAction>> _integrationActionQueues = new List<CMSQueue<IntegrationAction>>();

        /// <summary>
        /// True while errors should be logged. It is cleared after the first failure so later
        /// failing ticks stay silent, and set again once listing actions succeeds.
        /// </summary>
        static bool _logProcessActionTableErrors = true;

        public static void Start()
        {
            Start(ThreadEntryPoint, "IntegrationAction", ref _thread, IntegrationLibraryLogger.Log);
        }
        
        public static void Stop()
        { 
            // The SB534N automation thread, whose queue this thread feeds, is stopped before this
            // thread.
            SB534NSyncAutomationThread.Stop();
            Stop(ref _thread, IntegrationLibraryLogger.Log);

        }

        static void ThreadEntryPoint()
        {
            try
            {
                _integrationActionQueues.Add(SB534NSyncAutomationThread.Start());
                _integrationActionQueues.Add(LDAPSyncAutomationThread.Start());
                _integrationActionTimer.LoadTimerSettings();
                _integrationActionTimer.StartTimer(IntegrationLibraryLogger.Log);

                WaitHandle[] waitHandles = new WaitHandle[] { _integrationActionTimer.Event };

                while (true)
                {
                    // The timer event is the only handle, at index 0, so each signal triggers one
                    // pass over the table.
                    if (WaitHandle.WaitAny(waitHandles) == 0)
                        ProcessActionTable();
                }
            }
            catch (ThreadAbortException)
            {
                // When the thread is aborted, the endless loop ends here and the timer is stopped.
                _integrationActionTimer.StopTimer(IntegrationLibraryLogger.Log);

                IntegrationLibraryLogger.Log.DebugFormat("The {0} thread has been aborted.",
                                       Thread.CurrentThread.Name);
            }
        }

        static void ProcessActionTable()
        {
            try
            {
                using (Settings settings = new Settings())
                {
                    BusinessProcess.IntegrationAction integrationActionDomain = settings.GetIntegrationActionDomain();
                    System.Collections.ObjectModel.ReadOnlyCollection<IntegrationAction> actionCollection = integrationActionDomain.ListNewActions();

                    // Resumption is reported as soon as listing succeeds, before any action is
                    // queued.
                    if (!_logProcessActionTableErrors)
                    {
                        IntegrationLibraryLogger.Log.Info("Processing of actions table has been resumed.");
                        _logProcessActionTableErrors = true;
                    }

                    IntegrationActionType? lastActionType = null;
                    string lastActionData = String.Empty;

                    foreach (IntegrationAction integrationAction in actionCollection)
                    {
                        // if there are more than one of the same action types queued in a row, remove the extras
                        // by not queuing them
                        if (!lastActionType.HasValue || integrationAction.ActionType != lastActionType.Value || lastActionData != integrationAction.XmlData)
                        {
                            // An action is queued only if its type or XmlData differs from the
                            // last queued one. For example, (X,d),(X,d),(X,e) queues the first and
                            // third, while (X,d),(Y,d),(X,d) queues all three, because only the
                            // immediate predecessor is compared.
                            lastActionType = integrationAction.ActionType;
                            lastActionData = integrationAction.XmlData;

                            foreach (var queue in _integrationActionQueues)
                                queue.Queue(integrationAction);

                            IntegrationLibraryLogger.Log.InfoFormat("A new IntegrationAction has been queued: Type={0}, Time={1}, Data={2}",
                                                             integrationAction.ActionType.ToString(),
                                                             integrationAction.ActionTime,
                                                             integrationAction.XmlData.ToString());
                        }

                        // Every listed action is deleted, including skipped repeats, so none is
                        // listed again on a later tick.
                        integrationActionDomain.DeleteIntegrationAction(integrationAction.Id);
                    }

                    integrationActionDomain.Update();
                }
            }
            catch (SqlException se)
            {
                // A SqlException logs only its message, while other exceptions log the full
                // exception; both share one flag.
                if (_logProcessActionTableErrors)
                {
                    IntegrationLibraryLogger.Log.Error("Failed to process the actions table. " + se.Message);
                    _logProcessActionTableErrors = false;
                }
            }
            catch (Exception e)
            {
                if (_logProcessActionTableErrors)
                {
                    IntegrationLibraryLogger.Log.Error("Failed to process the actions table", e);
                    _logProcessActionTableErrors = false;
                }
            }
        }
    }
}
