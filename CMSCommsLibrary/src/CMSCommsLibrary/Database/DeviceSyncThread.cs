/*
 * Runs a worker thread that processes device synchronisation actions submitted through the queue
 * that Start returns. The thread blocks on the queue's event, dequeues one action per signal, and
 * dispatches it by type to the comms action domain, so actions run one at a time in this thread. A
 * failed action is logged and the thread goes on to the next.
 */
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
    internal class DeviceSyncThread : CMSThread
    {
        #region Private Fields

        private static Thread _thread = null;
        /// <summary>
        /// Returned by Start; it is the thread's only input.
        /// </summary>
        private static CMSQueue<Velrarix.CMS.BusinessModel.CommsAction> _commsActionQueue = new CMSQueue<Velrarix.CMS.BusinessModel.CommsAction>();

        #endregion

        #region Public Methods

        public static CMSQueue<Velrarix.CMS.BusinessModel.CommsAction> Start()
        {
            // The queue is a static field created with the class, so the returned reference is the
            // same across calls.
            Start(ThreadEntryPoint, "DeviceSyncThread", ref _thread, CommsHandlerLogger.Log);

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
                WaitHandle[] eventHandles = new WaitHandle[] { _commsActionQueue.Event };
                while (true)
                {
                    // With a single handle WaitAny can only return 0.
                    if (WaitHandle.WaitAny(eventHandles) == 0)
                    {
                        ProcessCommsAction(_commsActionQueue.Dequeue());
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // Only ThreadAbortException is caught here; errors while processing an action are
                // caught in ProcessCommsAction.
                CommsHandlerLogger.Log.DebugFormat("The {0} thread has been aborted.", Thread.CurrentThread.Name);
            }
        }

        private static void ProcessCommsAction(Velrarix.CMS.BusinessModel.CommsAction action)
        {
            try
            {
                // DeviceSyncNoReset goes to the background sync and DeviceSync to the full sync;
                // any other action type is dropped without a log entry.
                switch (action.ActionType)
                {
                    case CommsActionType.DeviceSyncNoReset:
                        ProcessDeviceBackgroundSync(action);
                        break;
                    case CommsActionType.DeviceSync:
                        ProcessDeviceSync(action);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The log names the action's ID, type and XML data, and the loop continues.
                CommsHandlerLogger.Log.Error(string.Format("Failed to process action ID {0}, Type={1}, Data='{2}'", action.Id, action.ActionType.ToString(), action.XmlData), ex);
            }
        }

        /// <summary>
        /// Each handler creates its own Settings object and disposes it after its single call.
        /// </summary>
        private static void ProcessDeviceBackgroundSync(Velrarix.CMS.BusinessModel.CommsAction action)
        {
            using (var cmsBusiness = new Settings())
            {
                cmsBusiness.GetCommsActionDomain().ProcessDeviceBackgroundSyncAction(action);
            }
        }

        private static void ProcessDeviceSync(Velrarix.CMS.BusinessModel.CommsAction action)
        {
            using (var cmsBusiness = new Settings())
            {
                cmsBusiness.GetCommsActionDomain().ProcessDeviceSyncAction(action);
            }
        }

        #endregion
    }
}
