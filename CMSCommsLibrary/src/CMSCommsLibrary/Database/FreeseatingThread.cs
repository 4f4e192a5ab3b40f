/*
 * Handles comms actions one after another on a background thread named "Freeseating". Start
 * returns the action queue that producers add to. Each wake of the queue event drains every queued
 * action. Logoff and unseat actions run at once. Global directory update actions are collected one
 * per CMS server and run after the drain. If a domain call fails, the affected devices, or all
 * seated intercoms, are marked out of sync through ClientStatusThread. The exception is then
 * rethrown for ProcessCommsAction to log, and processing goes on with the next action.
 */
using Velrarix.CMS.Collections.Generic;
using Velrarix.CMS.Common.Comms;
using System;
using System.Collections.Generic;
using System.Threading;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using CommsAction = Velrarix.CMS.BusinessModel.CommsAction;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    internal class FreeseatingThread : Threading.CMSThread
    {
        #region Thread Entry Point / Starter

        /// <summary>
        /// The queue is returned so that callers can enqueue actions directly. It is created with
        /// the class, so it exists even before the thread runs.
        /// </summary>
        public static CMSQueue<CommsAction> Start()
        {
            Start(ThreadEntryPoint, "Freeseating", ref _thread, CommsHandlerLogger.Log);
            return _commsActionQueue;
        }

        public static void Stop()
        {
            Stop(ref _thread, CommsHandlerLogger.Log);
        }

        #endregion


        #region Thread Entry Point

        protected static void ThreadEntryPoint()
        {
            try
            {
                WaitHandle[] waitHandles = 
                {
                    _commsActionQueue.Event,
                };

                while (true)
                {
                    switch (WaitHandle.WaitAny(waitHandles))
                    {
                        case 0:
                            // A single wake-up handles every action queued so far, not just one.
                            ProcessAllQueuedCommsActions();
                            break;
                    }
                }
            }
            catch (ThreadAbortException)
            {
                CommsHandlerLogger.Log.DebugFormat("The {0} thread has been aborted.", Thread.CurrentThread.Name);
            }
        }
        #endregion


        #region Private Methods

        /// <summary>
        /// Process all queued Comms Actions
        /// </summary>
        private static void ProcessAllQueuedCommsActions()
        {
            // The global label update action should not be bundled because they can contain very different mappings, so entirely
            // replacing a previous one could result in lost mappings.
            var globalDirectoryUpdateActionsToProcess = new Dictionary<int, CommsAction>();

            // Zero-timeout waits poll the queue event. The loop keeps dequeuing while the event
            // reports signalled, and stops once the queue is drained.
            WaitHandle[] waitHandles = new WaitHandle[] { _commsActionQueue.Event };

            while (WaitHandle.WaitAny(waitHandles, 0) != WaitHandle.WaitTimeout)
            {
                var action = _commsActionQueue.Dequeue();

                if (action.ActionType == CommsActionType.GlobalDirectoryUpdate)
                {
                    // A global directory update with no CMSServerID is neither stored nor
                    // processed.
                    if (action.CMSServerID.HasValue)
                    {
                        if (globalDirectoryUpdateActionsToProcess.ContainsKey(action.CMSServerID.Value))
                        {
                            // A second update for the same server is not kept. Instead, the stored
                            // first action's XmlData is set to null, and that action is processed
                            // once below.
                            globalDirectoryUpdateActionsToProcess[action.CMSServerID.Value].XmlData = null;
                        }
                        else
                        {
                            globalDirectoryUpdateActionsToProcess.Add(action.CMSServerID.Value, action);
                        }
                    }
                }
                else
                {
                    ProcessCommsAction(action);
                }
            }

            // Process the global directory update actions now if any are available
            foreach (var action in globalDirectoryUpdateActionsToProcess.Values)
            {
                // These run after the drain loop, so they come after every other action dequeued
                // in the same pass.
                ProcessCommsAction(action);
            }
        }


        /// <summary>
        /// Actions of any other type fall through the switch and do nothing. Exceptions are logged
        /// with the action's id, type and data, and do not stop the thread.
        /// </summary>
        private static void ProcessCommsAction(CommsAction action)
        {
            try
            {
                switch (action.ActionType)
                {
                    case CommsActionType.LogoffRequest:
                        ProcessLogoffRequestAction(action);
                        break;

                    case CommsActionType.GlobalDirectoryUpdate:
                        ProcessGlobalDirectoryUpdateAction(action);
                        break;

                    case CommsActionType.Unseat:
                        ProcessUnseatAction(action);
                        break;
                }
            }
            catch (Exception ex)
            {
                CommsHandlerLogger.Log.Error(
                    $"Failed to process action ID {action.Id}, Type={action.ActionType.ToString()}, Data='{action.XmlData}'", ex);
            }
        }


        private static void ProcessLogoffRequestAction(CommsAction action)
        {
            // On any failure, each device id in the action data is marked out of sync. The
            // exception is then rethrown so that ProcessCommsAction logs it.
            try
            {
                using (Settings settings = new Settings())
                {
                    settings.GetCommsActionDomain().ProcessLogOffRequestAction(action);
                }
            }
            catch
            {
                var deviceIdList = CommsActionXmlHelper.GetDeviceIdsFromCommsActionData(action?.XmlData);

                foreach (var deviceId in deviceIdList)
                {
                    ClientStatusThread.SetDeviceOutOfSync(deviceId);
                }

                throw;
            }
        }


        private static void ProcessGlobalDirectoryUpdateAction(CommsAction action)
        {
            try
            {
                using (Settings settings = new Settings())
                {
                    settings.GetCommsActionDomain().ProcessGlobalDirectoryUpdateAction(action);
                }
            }
            catch
            {
                // A directory update can touch any seated intercom, so on failure every seated
                // intercom is marked out of sync.
                ClientStatusThread.SetAllSeatedIntercomDevicesOutOfSync();
                throw;
            }
        }


        private static void ProcessUnseatAction(CommsAction action)
        {
            try
            {
                using (Settings settings = new Settings())
                {
                    var commsActionDomain = settings.GetCommsActionDomain();
                    commsActionDomain.ProcessUnseatAction(action);
                }
            }
            catch
            {
                // This is the same recovery as for logoff: each device listed in the action data
                // is marked out of sync before rethrowing.
                var deviceIdList = CommsActionXmlHelper.GetDeviceIdsFromCommsActionData(action?.XmlData);

                foreach (var deviceId in deviceIdList)
                {
                    ClientStatusThread.SetDeviceOutOfSync(deviceId);
                }

                throw;
            }
        }
        #endregion


       

        #region Private Variables

        private static Thread _thread = null;

        private static CMSQueue<CommsAction> _commsActionQueue = new CMSQueue<CommsAction>();

        #endregion
    }
}
