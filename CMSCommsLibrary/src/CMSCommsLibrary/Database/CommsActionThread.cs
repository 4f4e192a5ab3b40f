/*
 * Runs a background thread that polls the comms action table on a timer and hands every action to
 * the queues of four worker threads. ThreadEntryPoint starts the freeseating, ICS sync, cloud base
 * server sync and device sync workers and keeps the queue each one returns. It then waits on the
 * timer event and runs ProcessActionTable on every tick. Each pass loads new and errored actions
 * for this service's record and lets the lost-action handler claim each action first. Unclaimed
 * actions are queued to every worker, and the domain is then saved.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using log4net;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.ServiceProcess;
using Velrarix.CMS.Collections.Generic;
using Velrarix.CMS.Threading;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    internal class CommsActionThread : CMSThread
    {
        static Thread _thread = null;
        static CommsTimer _commsActionTimer = new CommsTimer("CommsAction");
        static List<CMSQueue<BusinessModel.CommsAction>> _commsActionQueues = new List<CMSQueue<BusinessModel.CommsAction>>();
        /// <summary>
        /// Latch that stops a persistent failure from flooding the log: the first failing pass logs
        /// and clears it, later failures stay silent, and the next successful load logs a resume
        /// message and sets it again.
        /// </summary>
        static bool _logProcessActionTableErrors = true;
        static LostActionHandler _lostActionHandler = new LostActionHandler();

        public static void Start()
        {
            Start(ThreadEntryPoint, "CommsAction", ref _thread, CommsHandlerLogger.Log);
        }

        public static void Stop()
        {
            // The workers whose queues this thread fills are stopped first, then this thread
            // itself.
            FreeseatingThread.Stop();
            ICSSyncAutomationThread.Stop();
            CloudBaseServerSyncAutomationThread.Stop();
            DeviceSyncThread.Stop();
            Stop(ref _thread, CommsHandlerLogger.Log);
        }

        static void ThreadEntryPoint()
        {
            try
            {
                // Each worker's Start returns the queue it reads from; ProcessNewAction queues
                // every action to all of these, so each worker sees every action.
                _commsActionQueues.Add(FreeseatingThread.Start());
                _commsActionQueues.Add(ICSSyncAutomationThread.Start());
                _commsActionQueues.Add(CloudBaseServerSyncAutomationThread.Start());
                _commsActionQueues.Add(DeviceSyncThread.Start());

                _commsActionTimer.LoadTimerSettings();
                _commsActionTimer.StartTimer(CommsHandlerLogger.Log);

                var waitHandles = new WaitHandle[] { _commsActionTimer.Event };

                while (true)
                {
                    // WaitAny returns the index of the signalled handle; with only the timer event
                    // in the array, 0 is the only case.
                    switch (WaitHandle.WaitAny(waitHandles))
                    {
                        case 0: // Timer
                            ProcessActionTable();
                            break;
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // On abort the timer is stopped before the thread exits.
                _commsActionTimer.StopTimer(CommsHandlerLogger.Log);
                CommsHandlerLogger.Log.DebugFormat("The {0} thread has been aborted.", Thread.CurrentThread.Name);
            }
        }

        static void ProcessActionTable()
        {
            try
            {
                using (Settings settings = new Settings())
                {
                    var domain = settings.GetCommsActionDomain();
                    var newActions = domain.GetNewActions(ServiceIdentity.Get().RecordId);
                    var failedActions = domain.GetErrorActions(ServiceIdentity.Get().RecordId);

                    // A false flag means the previous pass failed; reaching here means both
                    // queries succeeded, so the resume is logged once.
                    if (_logProcessActionTableErrors == false)
                    {
                        CommsHandlerLogger.Log.Info("Processing of actions table has been resumed.");
                        _logProcessActionTableErrors = true;
                    }

                    foreach (var action in newActions)
                    {
                        ProcessNewAction(action, settings);
                    }

                    // Errored actions go through the same path as new ones, so an errored action
                    // is offered again on every tick while the domain still returns it.
                    foreach (var action in failedActions)
                    {
                        ProcessNewAction(action, settings);
                    }

                    // The domain is saved only after all actions are processed; an exception
                    // earlier in the pass skips the save.
                    domain.Update();
                }
            }
            catch (SqlException ex)
            {
                // SQL errors log only the message text, while other exceptions below are logged
                // with the full exception.
                if (_logProcessActionTableErrors)
                {
                    CommsHandlerLogger.Log.Error("Failed to process the actions table. " + ex.Message);
                    _logProcessActionTableErrors = false;
                }
            }
            catch (Exception ex)
            {
                if (_logProcessActionTableErrors)
                {
                    CommsHandlerLogger.Log.Error("Failed to process the actions table", ex);
                    _logProcessActionTableErrors = false;
                }
            }
        }

        static void ProcessNewAction(BusinessModel.CommsAction action, Settings settings)
        {
            // A true result means the lost-action handler took the action, so it is neither queued
            // nor logged here.
            if (!_lostActionHandler.ProcessNewAction(action, settings))
            {
                foreach (var queue in _commsActionQueues)
                {
                    queue.Queue(action);
                }

                // A null XmlData is logged as an empty string.
                string xmlData = string.Empty;

                if (action.XmlData != null)
                {
                    xmlData = action.XmlData.ToString();
                }

                CommsHandlerLogger.Log.InfoFormat("A new CommsAction has been queued: Type={0}, Time={1}, Data={2}", 
                    action.ActionType.ToString(), action.ActionTime, xmlData);
            }
        }
    }
}
