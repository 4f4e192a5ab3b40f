/*
 * Takes one outbound message per call and records it as a new pending request. While the event
 * manager is running, it hands SendInterface the earliest pending request on the same route, which
 * is the new one only when no older request shares that route.
 */
using System;
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Sockets
{
    internal class RequestHandler
    {
        public void HandleRequests()
        {
            OutboundCommsMessage cmsMessage = null;
            try
            {
                try
                {
                    cmsMessage = CommsQueues.OutboundMessageQueue.Dequeue();
                }
                catch (InvalidOperationException) { }
                if (cmsMessage != null)
                {
                    RequestInfo requestInfo = new RequestInfo(cmsMessage);
                    RequestInfoList.AddRequest(requestInfo);
                    if (Control.Continue(CommsSocketThreads.EventManager))
                    {
                        SendInterface.SendRequest(RequestInfoList.GetNextRequestForSocket(requestInfo));
                    }
                }
            }
            catch (Exception e)
            {
                CommsSocketsLogger.Log.Error("Exception encountered while handling a request. ", e);
            }
        }
    }
}
