using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Velrarix.CMS.Collections.Generic;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using System.Net;
using Velrarix.CMS.CMSCommsLibrary.Sockets;
using Velrarix.CMS.CMSCommsLibrary;
using Velrarix.CMS.CMSBusiness;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.CMSCommsLibrary.Sockets
{
    /// <summary>
    /// Runs the periodic upkeep of requests and sockets: fails expired requests, retries pending
    /// ones and closes idle sockets.
    /// </summary>
    public class TimerHandler
    {
        #region public methods

        /// <summary>
        /// Default callback method for timer. Could be extended in the future if needed.
        /// </summary>
        /// <param name="aStateObject">Timer event to flag.</param>
        public void FlagTimerEvent(Object aStateObject)
        {
            // The state object must be the AutoResetEvent passed when the timer was created, or
            // this cast throws.
            AutoResetEvent autoEvent = (AutoResetEvent)aStateObject; //explicit cast
            autoEvent.Set(); // sets event to signalled state, and reset when next waitone event is executed..
        }

        /// <summary>
        /// When the timer fires in a defined wake up interval, this method does the processing to identify the requests which have expired, and
        /// then sends them back to the CMS Scheduler, after closing the corresponding sockets. Also for requests which are not expired
        /// sends a request back to SendInterface via the MessageQueue, which in turn calls the SocketSend on these requests. Any other
        /// processing related to maintenance of the socket connections is performed in a similar manner.
        /// </summary>
        /// <param name="aWakeUpTimeInSeconds">The interval for which the timer was initialised.</param>
        public void TimerHandling(Int32 aWakeUpTimeInSeconds)
        {
            SocketInfo socketInfo = null;
            // after expiry of wake up timer to closed state, adjust the device wait time on the socket
            // reset the timer before updating all the requests..

            SocketInfoList.DecrementDeviceWaitTimeIfRequired(aWakeUpTimeInSeconds);
            // Wait times are adjusted before the updated items are read, so every request changed
            // by this tick is picked up below.
            RequestInfoList.AdjustAllWaitTimes(aWakeUpTimeInSeconds);
            
            RequestInfo updatedRequestInfo = RequestInfoList.GetUpdatedItemsAfterWaitTimeUpdate();

            IPAddress ipAddress = null;

            // Loops until the list reports no more updated items; each pass must leave the item
            // out of that set or the loop never ends.
            while (updatedRequestInfo != null)
            {
                if (updatedRequestInfo.Status == RequestInfoStatus.Failure ||
                    updatedRequestInfo.RetryCountExpired() == true)
                {
                    CommsSocketsLogger.Log.Debug("Timer handling of failure cases");

                    socketInfo = null;

                    // Parse throws FormatException on a bad address string, which aborts the rest
                    // of this tick.
                    ipAddress = System.Net.IPAddress.Parse(updatedRequestInfo.CMSMessage.IPAddress);

                    // try to get the socket, could be closed for some reason..
                    socketInfo = SocketInfoList.GetSocketForRequest(ipAddress, updatedRequestInfo);

                    if (socketInfo != null)
                    {
                        // closing the socket will call the relevant handler from the schedulereceiver, and fail other requests pending on 
                        // this socket.
                        SocketInfoList.CloseSocket(socketInfo);
                    }

                    // process timed out requests now.. send the error back to the scheduler
                    if (updatedRequestInfo.RetryCountExpired() == true)
                    {
                        RequestInfo requestInfo = updatedRequestInfo;
                        int requestsIgnored = 0;

                        // Each failed request goes back to the scheduler with Error set before it
                        // is removed, so none is dropped without the scheduler hearing of it.
                        requestInfo.CMSMessage.Error = true;
                        CommsQueues.InboundMessageQueue.Queue(requestInfo.CMSMessage);

                        if (RequestInfoList.RemoveRequest(null, updatedRequestInfo.CMSMessage.RequestId.ToString()) == true)
                        {
                            requestsIgnored++;
                        }

                        // for scheduler purposes, the socket should be treated as closed, and all resources disposed..
                        requestInfo = RequestInfoList.GetNextRequestForSocket(requestInfo);

                        while (requestInfo != null)
                        {
                            requestInfo.CMSMessage.Error = true;
                            CommsQueues.InboundMessageQueue.Queue(requestInfo.CMSMessage);

                            if (RequestInfoList.RemoveRequest(null, requestInfo.CMSMessage.RequestId.ToString()) == true)
                            {
                                requestsIgnored++;
                            }

                            requestInfo = RequestInfoList.GetNextRequestForSocket(requestInfo);
                        }

                        if (requestsIgnored > 0)
                        {
                            CommsSocketsLogger.Log.InfoFormat("{0}: Number of requests ignored as device is not contactable = {1}",
                                ipAddress.ToString(), requestsIgnored);
                        }
                    }
                }

                // Checked separately from the failure branch, so a request that failed but is
                // waiting to be resent is resent as well.
                if (updatedRequestInfo.Status == RequestInfoStatus.WaitingToBeSent)
                {
                    // retry the request for another time..
                    CommsSocketsLogger.Log.Debug("Timer Handling of retry cases");
                    SendInterface.SendRequest(updatedRequestInfo);
                }

                updatedRequestInfo = RequestInfoList.GetUpdatedItemsAfterWaitTimeUpdate();
            }

            // finally close sockets with no device wait time..
            socketInfo = SocketInfoList.GetTimedOutSocket();

            // Idle sockets are closed only after the failure pass, so requests on them have
            // already been reported.
            while (socketInfo != null)
            {
                CommsSocketsLogger.Log.WarnFormat("{0}: Socket will be closed due to device inactivity", socketInfo.IPAddress.ToString());
                SocketInfoList.CloseSocket(socketInfo);
                socketInfo = SocketInfoList.GetTimedOutSocket();
            }

            // Every remaining request is handed to SendRequest on each tick, not only the ones
            // changed by this tick.
            foreach (RequestInfo requestInfo in RequestInfoList.GetRequestList())
            {
                SendInterface.SendRequest(requestInfo);
            }
        }

        #endregion
    }
}
