/*
 * Runs a background thread that serves two event sources: the inbound message queue and a periodic
 * timer. Each queue signal dequeues one message and routes it by runtime type to the database
 * handler. Inbound messages are processed, and outbound ones are handled as failed sends. Each
 * timer tick processes the request table. Both kinds of work run on this single thread, so they
 * never run at the same time.
 */
using System.Threading;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.ServiceProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Threading;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    internal class CommsRequestThread : CMSThread
    {
        static Thread _thread = null;
        static CommsTimer _commsRequestTimer = new CommsTimer("CommsRequest");
        static DatabaseHandler _dbHandler = new DatabaseHandler();

        public static void Start()
        {
            Start(ThreadEntryPoint, "CommsRequest", ref _thread, CommsHandlerLogger.Log);
        }

        public static void Stop()
        {
            Stop(ref _thread, CommsHandlerLogger.Log);
        }

        static void ThreadEntryPoint()
        {
            try
            {
                _commsRequestTimer.LoadTimerSettings();
                _commsRequestTimer.StartTimer(CommsHandlerLogger.Log);

                var waitHandles = new WaitHandle[] { CommsQueues.InboundMessageQueue.Event, _commsRequestTimer.Event };

                while (true)
                {
                    // Index 0 is the queue event and 1 the timer; when both are signalled WaitAny
                    // returns the lower index, so a waiting message is handled before a
                    // simultaneous tick.
                    switch (WaitHandle.WaitAny(waitHandles))
                    {
                        case 0: // New Inbound message available on queue
                            ProcessInboundMessageQueueMessage(CommsQueues.InboundMessageQueue.Dequeue());
                            break;

                        case 1: // Timer
                            _dbHandler.ProcessRequestTable();
                            break;
                    }
                }
            }
            catch (ThreadAbortException)
            {
                _commsRequestTimer.StopTimer(CommsHandlerLogger.Log);
                CommsHandlerLogger.Log.DebugFormat("The {0} thread has been aborted.", Thread.CurrentThread.Name);
            }
        }

        static void ProcessInboundMessageQueueMessage(CommsMessage message)
        {
            // A message that is neither inbound nor outbound is dropped without logging.
            if (message is InboundCommsMessage)
            {
                _dbHandler.ProcessInboundMessage((InboundCommsMessage)message);
            }
            else if (message is OutboundCommsMessage)
            {
                _dbHandler.ProcessFailedOutboundMessage((OutboundCommsMessage)message);
            }
        }
    }
}
