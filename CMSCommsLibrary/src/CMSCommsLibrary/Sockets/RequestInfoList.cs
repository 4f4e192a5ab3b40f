/*
 * Keeps the static, process-wide list of pending requests in arrival order, and every read or
 * change of the list happens under a lock on it. A request is tied to a socket either by socket id
 * or, when the message may go to any socket, by the socket accepting its IP address. Most
 * per-socket methods stop at the first request in the list that can use the socket, so requests
 * sharing a socket are dealt with in arrival order. For timed work, AdjustAllWaitTimes reduces
 * running countdowns and GetUpdatedItemsAfterWaitTimeUpdate picks out one request per call that
 * needs attention. AdjustTimeValues carries changed settings from Control into pending requests.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Sockets
{
    public class RequestInfoList
    {
        /// <summary>
        /// Position in this list decides which request a socket serves first.
        /// </summary>
        private static List<RequestInfo> m_RequestList = new List<RequestInfo>();
    
        public static void AddRequest(RequestInfo aRequestInfo)
        {
            lock (m_RequestList)
            {
                m_RequestList.Add(aRequestInfo);
            }
            return;
        }

        public static RequestInfo FindFirstRequestForSocket(SocketInfo socketInfo)
        {
            RequestInfo firstRequest = null;
            lock (m_RequestList)
            {
                foreach (RequestInfo cRequestInfo in m_RequestList)
                {
                    if (RequestCanUseThisSocket(cRequestInfo, socketInfo))
                    {
                        firstRequest = cRequestInfo;
                        break;
                    }
                }
            }
            return firstRequest;
        }

        /// <summary>
        /// Returns the first request for the socket only if it is ready, marking it BeingSent under
        /// the list lock so no other caller can pick it up as ready. anOldStatus receives its prior
        /// status for UpdateAfterOwnershipFailure, or NotSet if no request matches.
        /// </summary>
        public static RequestInfo GetRequestToSendToSocket(SocketInfo socketInfo, ref RequestInfoStatus anOldStatus)
        {
            anOldStatus = RequestInfoStatus.NotSet;
            RequestInfo firstRequest = null;
            lock (m_RequestList)
            {
                foreach (RequestInfo cRequestInfo in m_RequestList)
                {
                    if (RequestCanUseThisSocket(cRequestInfo, socketInfo))
                    {
                        if (cRequestInfo.ReadyToSend(ref anOldStatus))
                        {
                            cRequestInfo.UpdateBeforeSending();
                            firstRequest = cRequestInfo;
                        }
                        // The loop stops at the first matching request even if it is not ready, so
                        // a later request for the same socket is never sent ahead of it.
                        break;
                    }
                }
            }
            return firstRequest;
        }

        public static bool RemoveRequest(SocketInfo socketInfo, string aRequestID)
        {
            bool requestRemoved = false;
            try
            {
                lock (m_RequestList)
                {
                    foreach (RequestInfo cRequestInfo in m_RequestList)
                    {
                        // A null socketInfo matches every request, so the ID alone chooses what is
                        // removed.
                        if (socketInfo == null || RequestCanUseThisSocket(cRequestInfo, socketInfo))
                        {
                            if (cRequestInfo.CMSMessage.RequestId.ToString() == aRequestID)
                            {
                                CommsSocketsLogger.Log.DebugFormat("{0}: Request removed from the request list : request ID = {1}, status = {2}",
                                    cRequestInfo.CMSMessage.IPAddress, aRequestID, cRequestInfo.Status.ToString());
                                // Removing inside the foreach works only because the loop breaks
                                // straight after; another step of the enumerator over the changed
                                // List would throw.
                                m_RequestList.Remove(cRequestInfo);
                                requestRemoved = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                CommsSocketsLogger.Log.Error("Exception encountered while in RemoveRequest.", e);
            }
            return requestRemoved;
        }

        public static bool RemoveCloseSocketRequest(SocketInfo socketInfo)
        {
            bool requestRemoved = false;
            try
            {
                lock (m_RequestList)
                {
                    foreach (RequestInfo cRequestInfo in m_RequestList)
                    {
                        if (RequestCanUseThisSocket(cRequestInfo, socketInfo))
                        {
                            // Unlike the other per-socket methods, this passes over matching
                            // requests of other kinds to find the first close-socket request.
                            if (cRequestInfo.CMSMessage is Velrarix.CMS.CMSCommsLibrary.Interface.CloseSocketRequestMessage)
                            {
                                CommsSocketsLogger.Log.DebugFormat("{0}: Request removed from the request list : request ID = {1}, status = {2}",
                                    cRequestInfo.CMSMessage.IPAddress, cRequestInfo.CMSMessage.RequestId, cRequestInfo.Status.ToString());
                                m_RequestList.Remove(cRequestInfo);
                                requestRemoved = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                CommsSocketsLogger.Log.Error("Exception encountered while in RemoveRequest.", e);
            }
            return requestRemoved;
        }

        public static void UpdateAfterConnect(SocketInfo socketInfo)
        {
            lock (m_RequestList)
            {
                foreach (RequestInfo cRequestInfo in m_RequestList)
                {
                    if (RequestCanUseThisSocket(cRequestInfo, socketInfo))
                    {
                        // Only the first request for the socket is checked. It returns to
                        // WaitingToBeSent, with its retry count kept, only if its connect was
                        // started.
                        if (cRequestInfo.ConnectStarted)
                        {
                            cRequestInfo.UpdateAfterConnect();
                        }
                        break;
                    }
                }
            }
            return;
        }

        public static void UpdateAfterConnect(SocketInfo socketInfo, string aRequestID)
        {
            lock (m_RequestList)
            {
                foreach (RequestInfo cRequestInfo in m_RequestList)
                {
                    if (RequestCanUseThisSocket(cRequestInfo, socketInfo))
                    {
                        if (cRequestInfo.ConnectStarted)
                        {
                            cRequestInfo.UpdateAfterConnect();
                        }
                        break;
                    }
                }
            }
            return;
        }

        public static void UpdateAfterSend(SocketInfo socketInfo, string aRequestID)
        {
            lock (m_RequestList)
            {
                foreach (RequestInfo cRequestInfo in m_RequestList)
                {
                    if (RequestCanUseThisSocket(cRequestInfo, socketInfo))
                    {
                        // The acknowledge wait starts only if the socket's first request has this
                        // ID; otherwise the call changes nothing.
                        if (String.Compare( cRequestInfo.CMSMessage.RequestId.ToString(), aRequestID) == 0 )
                        {
                            cRequestInfo.UpdateAfterSend();
                        }
                        break;
                    }
                }
            }
            return;
        }

        public static void UpdateAfterSendFailure(SocketInfo socketInfo, string aRequestID)
        {
            lock (m_RequestList)
            {
                foreach (RequestInfo cRequestInfo in m_RequestList)
                {
                    if (RequestCanUseThisSocket(cRequestInfo, socketInfo))
                    {
                        if (String.Compare(cRequestInfo.CMSMessage.RequestId.ToString(), aRequestID) == 0)
                        {
                            cRequestInfo.UpdateAfterSendFailure();
                        }
                        break;
                    }
                }
            }
            return;
        }

        public static void UpdateAfterReceiveFailure(SocketInfo socketInfo)
        {
            // FindFirstRequestForSocket releases the list lock before the update, which then runs
            // under the request's own lock only.
            RequestInfo requestInfo = FindFirstRequestForSocket(socketInfo);
            if (requestInfo != null)
            {
                requestInfo.UpdateAfterReceiveFailure();
            }
            return;
        }

        public static void UpdateAfterConnectFailure(SocketInfo socketInfo)
        {
            lock (m_RequestList)
            {
                foreach (RequestInfo cRequestInfo in m_RequestList)
                {
                    if (RequestCanUseThisSocket(cRequestInfo, socketInfo))
                    {
                        // The first request for the socket fails whether or not its connect was
                        // started.
                        cRequestInfo.UpdateAfterConnectFailure();
                        break;
                    }
                }
            }
            return;
        }

        public static void AdjustAllWaitTimes(int anExpiredTimeInSeconds)
        {
            lock(m_RequestList)
            {
                foreach (RequestInfo cRequestInfo in m_RequestList)
                {
                    // Zero countdowns are skipped, so requests waiting to be sent stay at 0, while
                    // negative ones keep dropping.
                    if (cRequestInfo.WaitInterval != 0)
                    {
                        cRequestInfo.UpdateWaitInterval(anExpiredTimeInSeconds);
                    }
                }
            }
        }

        /// <summary>
        /// Returns at most one request per call: the first in list order for which one of three
        /// checks holds. Either a timed step ran out and it is now Failure, or a failure wait ran
        /// out and it is back to WaitingToBeSent, or its retry count exceeds the limit, which is
        /// reported without a state change. Null means nothing needs attention.
        /// </summary>
        public static RequestInfo GetUpdatedItemsAfterWaitTimeUpdate()
        {
            RequestInfo requestInfo = null;
            lock(m_RequestList)
            {
                foreach (RequestInfo cRequestInfo in m_RequestList)
                {
                    if (cRequestInfo.UpdateAfterWaitExpired())
                    {
                        requestInfo = cRequestInfo;
                    }
                    else if (cRequestInfo.UpdateAfterFailureWaitExpired())
                    {
                        requestInfo = cRequestInfo;
                    }
                    else if (cRequestInfo.RetryCount > Control.CurrentRetryCount)
                    {
                        requestInfo = cRequestInfo;
                    }
                    if (requestInfo != null)
                    {
                        break;
                    }
                }
            }
            return requestInfo;
        }

        public static RequestInfo GetRequestForSocket(SocketInfo socketInfo)
        {
            RequestInfo requestInfo = null;
            lock (m_RequestList)
            {
                foreach (RequestInfo cRequestInfo in m_RequestList)
                {
                    if (RequestCanUseThisSocket(cRequestInfo, socketInfo))
                    {
                        requestInfo = cRequestInfo;
                        break;
                    }
                }
            }
            return requestInfo;
        }

        /// <summary>
        /// Picks the earliest request on the same route as the given one. A request in the list
        /// matches itself, so an older request on its route is returned ahead of it.
        /// </summary>
        public static RequestInfo GetNextRequestForSocket(RequestInfo requestInfo)
        {
            RequestInfo newRequestInfo = null;
            lock (m_RequestList)
            {
                foreach (RequestInfo cRequestInfo in m_RequestList)
                {
                    if (RequestCanUseSameSocket(cRequestInfo, requestInfo))
                    {
                        newRequestInfo = cRequestInfo;
                        break;
                    }
                }
            }
            return newRequestInfo;
        }

        private static bool RequestCanUseThisSocket(RequestInfo requestInfo, SocketInfo socketInfo)
        {
            // Any-socket messages go to a socket that accepts their IP address; all others go only
            // to the socket whose ID they carry. socketInfo must be non-null here.
            return (requestInfo.CMSMessage.SendToAnySocket && socketInfo.CanUseSocketForIPAddress(requestInfo.CMSMessage.IPAddress)) ||
                   (!requestInfo.CMSMessage.SendToAnySocket && requestInfo.CMSMessage.SocketId == socketInfo.SocketID);
        }

        private static bool RequestCanUseSameSocket(RequestInfo requestInfo1, RequestInfo requestInfo2)
        {
            if (!requestInfo1.CMSMessage.SendToAnySocket)
            {
                if (!requestInfo2.CMSMessage.SendToAnySocket && requestInfo1.CMSMessage.SocketId == requestInfo2.CMSMessage.SocketId)
                {
                    return true;
                }
            }
            else
            {
                // Two any-socket requests share a route when their IP addresses print the same. A
                // fixed-socket request and an any-socket request never share one, even if the
                // fixed socket serves that address.
                if (requestInfo2.CMSMessage.SendToAnySocket && String.Compare(requestInfo1.CMSMessage.IPAddress.ToString(), requestInfo2.CMSMessage.IPAddress.ToString()) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool AdjustTimeValues()
        {
            // Each value is New minus Current. For example, acknowledge 90 to 120, retry 15 to 30
            // and count 2 to 3 give +30, +15 and +1.
            int myAcknowledgeTimeAdjustment = Control.NewAcknowledgeTime - Control.CurrentAcknowledgeTime;
            int myRetryTimeAdjustment = Control.NewRetryTime - Control.CurrentRetryTime;
            int myRetryCountAdjustment = Control.NewRetryCount - Control.CurrentRetryCount;
            // With nothing changed, requests and Control are left alone and false is returned.
            if (myAcknowledgeTimeAdjustment == 0 && myRetryTimeAdjustment == 0 && myRetryCountAdjustment == 0)
            {
                return false;
            }
            lock (m_RequestList)
            {
                foreach (RequestInfo cRequestInfo in m_RequestList)
                {
                    cRequestInfo.AdjustTimeValues(myAcknowledgeTimeAdjustment, myRetryTimeAdjustment, myRetryCountAdjustment);
                }
                // Current takes the New values only after every request is shifted, so the next
                // call sees no difference and returns false until New changes again.
                Control.CurrentAcknowledgeTime = Control.NewAcknowledgeTime;
                Control.CurrentRetryTime = Control.NewRetryTime;
                Control.CurrentRetryCount = Control.NewRetryCount;
            }
            return true;
        }

        /// <summary>
        /// Builds a new list holding one request per route, the earliest in arrival order; later
        /// requests sharing a route are left out.
        /// </summary>
        public static List<RequestInfo> GetRequestList()
        {
            List<RequestInfo> requestList = new List<RequestInfo>();
            bool compatableRequestPresent = false;
            lock (m_RequestList)
            {
                foreach (RequestInfo tempRequestInfo in m_RequestList)
                {
                    compatableRequestPresent = false;
                    foreach (RequestInfo currentRequestInfo in requestList)
                    {
                        if (RequestCanUseSameSocket(currentRequestInfo, tempRequestInfo))
                        {
                            compatableRequestPresent = true;
                            break;
                        }
                    }
                    if (!compatableRequestPresent)
                    {
                        requestList.Add(tempRequestInfo);
                    }
                }
            }
            return requestList;
        }
    }
}
