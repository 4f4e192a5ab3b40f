/*
 * Runs the event manager thread, which handles outbound requests and timed checks one at a time on
 * a single thread. The entry point builds an EventManager, creating its request and timer handlers
 * once. WaitForEvents then loops on three handles: the event manager's shutdown event from
 * Control, the outbound message queue's event and a timer-driven AutoResetEvent. A queue signal
 * makes the RequestHandler take one message. A timer signal applies pending timing changes from
 * Control, follows any change of MinimumTime and then runs the TimerHandler. The loop ends when
 * the continue flag is cleared, whether by shutdown, by Control.StopEventManagerThread or after an
 * exception.
 */
using System;
using System.Threading;
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Sockets
{
    public class EventManager
    {
        private RequestHandler m_RequestHandler;
        private TimerHandler m_TimerHandler;

        //******************
        // Constructors
        //******************

        public EventManager()
        {
            m_RequestHandler = new RequestHandler();
            m_TimerHandler = new TimerHandler();
        }

        //******************
        // Properties
        //******************
        internal RequestHandler RequestHandler
        {
            get { return m_RequestHandler; }
            set { }
        }

        internal TimerHandler TimerHandler
        {
            get { return m_TimerHandler; }
        }

        //******************
        // Thread Entry Point
        //******************
        public static void ThreadEntryPoint()
        {
            try
            {
                Thread.CurrentThread.Name = "CMSCommsEventManagerThread";
                EventManager managerObj = new EventManager();
                CommsSocketsLogger.Log.Info("Event Manager thread started");
                // The shutdown event is manual-reset, so a signal left from an earlier stop would
                // otherwise end the new loop at once.
                Control.ResetShutdownEvent(CommsSocketThreads.EventManager);
                // The flag stays false until WaitForEvents has created its timer and sets it true.
                Control.SetContinue(CommsSocketThreads.EventManager, false);
                managerObj.WaitForEvents();
                CommsSocketsLogger.Log.Info("Event Manager thread has ended");
            }
            catch (Exception e)
            {
                // Clearing the flag lets StartEventManagerThread start a new thread later.
                Control.SetContinue(CommsSocketThreads.EventManager, false);
                CommsSocketsLogger.Log.Fatal("Exception encountered in ThreadEntryPoint: CMSComms Server Event Manager Thread will end. ", e);
            }
        }

        //******************
        // Methods
        //******************
        public void WaitForEvents()
        {
            // The interval is captured here so that a later change to Control.MinimumTime can be
            // detected on each tick.
            int waitTimeInMilliseconds = (Control.MinimumTime * 1000);
            int oneHourInMilliseconds = (waitTimeInMilliseconds * 4);
            AutoResetEvent autoEvent = new AutoResetEvent(false);
            // The first tick comes after four intervals (20,000 ms with the default MinimumTime of
            // 5) and then every interval. The callback receives autoEvent as its state.
            System.Threading.Timer autoTimer = new System.Threading.Timer(m_TimerHandler.FlagTimerEvent, autoEvent, oneHourInMilliseconds, waitTimeInMilliseconds);
            // From here on, StartEventManagerThread treats the thread as running.
            Control.SetContinue(CommsSocketThreads.EventManager, true);
            try
            {
                // WaitAny returns the lowest index among signalled handles, so shutdown wins over
                // pending requests and timer ticks when several are signalled at once.
                WaitHandle[] eventOccurredList = new WaitHandle[]
                {
                    Control.GetShutdownEvent(CommsSocketThreads.EventManager),
                    CommsQueues.OutboundMessageQueue.Event,
                    autoEvent
                };
                CommsSocketsLogger.Log.InfoFormat("Timer values at startup : Acknowledge Interval set to {0} seconds, Retry Interval set to {1} seconds, Retry Count set to {2}.", Control.CurrentAcknowledgeTime,
                    Control.CurrentRetryTime, Control.CurrentRetryCount);
                while (Control.Continue(CommsSocketThreads.EventManager))
                {
                    switch( WaitHandle.WaitAny(eventOccurredList))
                    {
                        case 0: //The shutdown event has occurred so stop the thread.
                            Control.SetContinue(CommsSocketThreads.EventManager, false);
                            break;
                        case 1: // There is a request to handle.
                            m_RequestHandler.HandleRequests();
                            break;
                        case 2: // Time to check the status of any requests.
                            // The acknowledge difference is taken before AdjustTimeValues copies
                            // New into Current. It is non-zero only on the tick that applies a
                            // change (New 120 and Current 90 gives 30) and is 0 on every other
                            // tick.
                            SocketInfoList.IncrementAllDeviceWaitTimes(Control.NewAcknowledgeTime - Control.CurrentAcknowledgeTime);
                            if (RequestInfoList.AdjustTimeValues())
                            {
                                CommsSocketsLogger.Log.InfoFormat("New timer values set, Acknowledge Interval set to {0} seconds, Retry Interval set to {1} seconds, Retry Count set to {2}.",
                                    Control.CurrentAcknowledgeTime, Control.CurrentRetryTime, Control.CurrentRetryCount);
                            }
                            if (waitTimeInMilliseconds != (Control.MinimumTime * 1000))
                            {
                                CommsSocketsLogger.Log.InfoFormat("Minimum Time for Timerthread has been changed from {0} seconds to {1} seconds", waitTimeInMilliseconds / 1000, Control.MinimumTime);
                                waitTimeInMilliseconds = (Control.MinimumTime * 1000);
                                // A due time of 0 fires the timer straight away and then at the
                                // new period. For example, changing MinimumTime from 5 to 10 moves
                                // the period from 5,000 to 10,000 ms.
                                autoTimer.Change(0, waitTimeInMilliseconds);
                            }
                            m_TimerHandler.TimerHandling(Control.MinimumTime);
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                Control.SetContinue(CommsSocketThreads.EventManager, false);
                CommsSocketsLogger.Log.Error("Exception encountered in WaitForEvents: Requests will no longer be handled.", e);
            }
            finally
            {
                // Runs on normal exit and after an exception, so no further ticks are raised once
                // the loop ends.
                autoTimer.Dispose();
            }
        }
    }
}
