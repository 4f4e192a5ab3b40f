/*
 * Holds the process-wide control state for two worker threads, the server socket thread and the
 * event manager thread, all in static fields. Each thread has a continue flag and a manual-reset
 * shutdown event. The Start methods refuse to start a thread whose flag is already true. The Stop
 * methods clear the flag and then signal the event, so a waiting thread wakes and exits. Timing
 * settings, in seconds, are kept in Current and New pairs: LoadSocketSettings sets both from the
 * stored server record, and RequestInfoList.AdjustTimeValues applies a differing New value to
 * pending requests and copies it into Current on the event manager's timer tick.
 */
using System;
using System.Threading;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.ServiceProcess;

namespace Velrarix.CMS.CMSCommsLibrary.Sockets
{
    /// <summary>
    /// All selects both threads in SetContinue and ResetShutdownEvent. Continue returns true for it
    /// and GetShutdownEvent returns null for it, because neither has a case for All.
    /// </summary>
    public enum CommsSocketThreads { ServerSocket, EventManager, All };
    public class Control
    {
        /// <summary>
        /// Base interval in seconds. The default acknowledge and retry times below are multiples of
        /// it, giving 18 × 5 = 90 seconds to acknowledge and 3 × 5 = 15 seconds between retries.
        /// </summary>
        private const int kDefaultMinimumTime = 5;

        private const int kDefaultAcknowledgeMultiplier = 18;
        private const int kDefaultRetryMultiplier = 3;
        /// <summary>
        /// Limit on failed attempts. RequestInfo.RetryCountExpired reports expiry only once a count
        /// exceeds this, so with 2 it reports expiry at the third failure.
        /// </summary>
        private const int kDefaultRetryCount = 2;
        
        //******************
        // Manager Control
        //******************
        private static ManualResetEvent m_ShutdownEvent_Sockets = new ManualResetEvent(false);
        /// <summary>
        /// These flags are cleared by the Stop methods, and by the event manager thread on shutdown
        /// or after an exception. The Start methods read them to decide whether a thread is already
        /// running. Neither Start method sets them; for the event manager, WaitForEvents sets its
        /// flag.
        /// </summary>
        private static bool m_Continue_Sockets = false;
        private static ManualResetEvent m_ShutdownEvent_Manager = new ManualResetEvent(false);
        private static bool m_Continue_Manager = false;
        /// <summary>
        /// Kept separate from the server socket's shutdown event. StartServerSocketThread resets it
        /// before starting a thread, so a signal left from an earlier stop is not seen.
        /// </summary>
        private static ManualResetEvent m_ServerSocketStopEvent = new ManualResetEvent(false);
        /// <summary>
        /// The Current values are those in force and the New values are targets. While a pair
        /// differs, the next event manager tick shifts each pending request's countdown by the
        /// difference and then makes New the Current value.
        /// </summary>
        private static int m_CurrentAcknowledgeTime = (kDefaultAcknowledgeMultiplier * kDefaultMinimumTime);
        private static int m_CurrentRetryTime = (kDefaultRetryMultiplier * kDefaultMinimumTime);
        private static int m_CurrentRetryCount = kDefaultRetryCount;
        private static int m_NewAcknowledgeTime = (kDefaultAcknowledgeMultiplier * kDefaultMinimumTime);
        private static int m_NewRetryTime = (kDefaultRetryMultiplier * kDefaultMinimumTime);
        private static int m_NewRetryCount = kDefaultRetryCount;

        private static int m_MinimumTime = kDefaultMinimumTime;
        private static int m_ListenPortNo = 9190;

        //******************
        // Properties
        //******************

        public static int CurrentRetryCount { get => m_CurrentRetryCount; set => m_CurrentRetryCount = value; }
        public static int CurrentRetryTime { get => m_CurrentRetryTime; set => m_CurrentRetryTime = value; }
        public static int MinimumTime { get => m_MinimumTime; set => m_MinimumTime = value; }
        public static int CurrentAcknowledgeTime { get => m_CurrentAcknowledgeTime; set => m_CurrentAcknowledgeTime = value; }
        /// <summary>
        /// Writing a New property is how a change is requested at run time. It takes effect at the
        /// next event manager timer tick, not at once.
        /// </summary>
        public static int NewRetryCount { get => m_NewRetryCount; set => m_NewRetryCount = value; }
        public static int NewRetryTime { get => m_NewRetryTime; set => m_NewRetryTime = value; }
        public static int NewAcknowledgeTime { get => m_NewAcknowledgeTime; set => m_NewAcknowledgeTime = value; }
        public static int ListenPortNo { get => m_ListenPortNo; set => m_ListenPortNo = value; }

        //******************
        // Methods
        //******************

        public static bool Continue(CommsSocketThreads aThreadEnum)
        {
            // Starts true so that All, which has no case here, reports true whatever the two flags
            // hold.
            bool continueSockets = true;
            switch (aThreadEnum)
            {
                case CommsSocketThreads.ServerSocket:
                    continueSockets = m_Continue_Sockets;
                    break;
                case CommsSocketThreads.EventManager:
                    continueSockets = m_Continue_Manager;
                    break;
            }
            return continueSockets;
        }

        public static ManualResetEvent GetShutdownEvent(CommsSocketThreads aThreadEnum)
        {
            // Stays null for All, so callers must pass a single thread.
            ManualResetEvent shutdownEvent = null;
            switch (aThreadEnum)
            {
                case CommsSocketThreads.ServerSocket:
                    shutdownEvent = m_ShutdownEvent_Sockets;
                    break;
                case CommsSocketThreads.EventManager:
                    shutdownEvent = m_ShutdownEvent_Manager;
                    break;
            }
            return shutdownEvent;
        }

        public static ManualResetEvent GetServerSocketStopEvent()
        {
            return m_ServerSocketStopEvent;
        }

        public static void SetServerSocketStopEvent(bool flagged)
        {
            if (flagged)
            {
                m_ServerSocketStopEvent.Set();
            }
            else
            {
                m_ServerSocketStopEvent.Reset();
            }
        }

        public static void SetContinue(CommsSocketThreads aThreadEnum, bool aValue)
        {
            switch (aThreadEnum)
            {
                case CommsSocketThreads.ServerSocket:
                    m_Continue_Sockets = aValue;
                    break;
                case CommsSocketThreads.EventManager:
                    m_Continue_Manager = aValue;
                    break;
                // All, or any value without its own case, sets both flags.
                default:
                    m_Continue_Sockets = aValue;
                    m_Continue_Manager = aValue;
                    break;
            }
            return;
        }

        public static void ResetShutdownEvent(CommsSocketThreads aThreadEnum)
        {
            switch (aThreadEnum)
            {
                case CommsSocketThreads.ServerSocket:
                    m_ShutdownEvent_Sockets.Reset();
                    break;
                case CommsSocketThreads.EventManager:
                    m_ShutdownEvent_Manager.Reset();
                    break;
                // All, or any value without its own case, resets both events.
                default:
                    m_ShutdownEvent_Sockets.Reset();
                    m_ShutdownEvent_Manager.Reset();
                    break;
            }
            return;
        }

        /// <summary>
        /// Returns 0 once the thread is started. Returns -1 if the continue flag shows the thread
        /// running, or if the thread could not be created or started; the failure case is logged as
        /// fatal.
        /// </summary>
        public static int StartServerSocketThread()
        {
            try
            {
                if (Continue(CommsSocketThreads.ServerSocket))
                {
                    CommsSocketsLogger.Log.Warn("Start server socket thread requested while it is already running, request ignored");
                    return (-1); 
                }
                // The stop event is cleared before the thread starts, so the new thread does not
                // inherit a stop signalled earlier.
                SetServerSocketStopEvent(false);
                Thread threadObj = new Thread(new ThreadStart(ServerSocket.ThreadEntryPoint));
                threadObj.Start();
                return (0);
            }
            catch (Exception e)
            {
                CommsSocketsLogger.Log.Fatal("Could not start server socket", e);
                return(-1);
            }
        }

        public static int StartEventManagerThread()
        {
            try
            {
                if (Continue(CommsSocketThreads.EventManager))
                {
                    CommsSocketsLogger.Log.Warn("Start event manager thread requested while it is already running, request ignored");
                    return (-1);
                }
                // Unlike the server socket start, no event is reset here. The new thread resets
                // its own shutdown event in EventManager.ThreadEntryPoint.
                Thread threadObj = new Thread(new ThreadStart(EventManager.ThreadEntryPoint));
                threadObj.Start();
                return (0);
            }
            catch (Exception e)
            {
                CommsSocketsLogger.Log.Fatal("Could not start event manager thread", e);
                return (-1);
            }
        }

        /// <summary>
        /// The flag is cleared before the event is signalled, so a thread woken from its wait
        /// already sees it false. The event is manual-reset and stays signalled until
        /// ResetShutdownEvent is called. Always returns 0.
        /// </summary>
        public static int StopServerSocketThread()
        {
            SetContinue(CommsSocketThreads.ServerSocket, false);
            m_ShutdownEvent_Sockets.Set();
            return (0);
        }

        public static int StopEventManagerThread()
        {
            SetContinue(CommsSocketThreads.EventManager, false);
            m_ShutdownEvent_Manager.Set();
            return (0);
        }

        /// <summary>
        /// Reads the communications server record for this service's own record id and recomputes
        /// every timing value from its interval and multipliers. For example, an interval of 10
        /// with an acknowledge multiplier of 18 gives 180 seconds. Any exception is logged and
        /// swallowed, so values assigned before the failure stay and the rest keep their previous
        /// values.
        /// </summary>
        public static void LoadSocketSettings()
        {
            try
            {
                using (Settings settings = new Settings())
                {
                    CMSCommunicationsServer cMSCommunicationsServer = ((global::Velrarix.CMS.BusinessProcess.NetworkServices.NetworkServicesDomain)settings.GetNetworkServiceDomainByType(NetworkServiceType.CMSCommunicationsServer)).LoadCMSCommunicationsServer(ServiceIdentity.Get().RecordId);
                    // A running event manager picks up a new MinimumTime at its next tick and
                    // restarts its timer at the new interval.
                    MinimumTime = cMSCommunicationsServer.IntervalTime;
                    CurrentAcknowledgeTime = MinimumTime * cMSCommunicationsServer.AcknowledgeMultiplier;
                    // New is set equal to Current so the next tick finds no difference and does
                    // not shift pending requests.
                    NewAcknowledgeTime = CurrentAcknowledgeTime;
                    CurrentRetryTime = MinimumTime * cMSCommunicationsServer.RetryMultiplier;
                    NewRetryTime = CurrentRetryTime;
                    CurrentRetryCount = cMSCommunicationsServer.RetryCount;
                    NewRetryCount = CurrentRetryCount;
                    // ListenPortNo keeps 9190 unless a record is loaded.
                    ListenPortNo = cMSCommunicationsServer.Port;
                }
            }
            catch (Exception e)
            {
                CommsSocketsLogger.Log.Error("Failed to load the socket settings", e);
            }
        }
    }
}
