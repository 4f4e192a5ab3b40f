/*
 * Applies a device's response to the comms request it answers. The request id is taken from the
 * inbound message and the message status is mapped to Complete or Error. The request is then
 * stored with this server's hostname and the compressed response XML. The file also provides
 * loading of the original request and a helper that marks a request as processed in memory.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Database.Exceptions;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.ServiceProcess;
using CommsRequest = Velrarix.CMS.BusinessModel.CommsRequest;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    public static class RequestHandler
    {
        public static void UpdateRequestWithResponseDetails(InboundCommsMessage message)
        {
            int requestId = InboundMessageHelper.GetRequestIdFromMessage(message);
            CommsRequestStatus requestStatus = RequestHandler.GetRequestStatusFromMessageStatus(message);

            using (Settings settings = new Settings())
            {
                BusinessProcess.CommsRequest request = settings.GetCommsRequestDomain();
                CommsRequest commsRequest = request.LoadRequest(requestId);
                commsRequest.Status = requestStatus;
                commsRequest.CMSServerHostname = ServiceIdentity.Get().Hostname;
                commsRequest.Response = CompressionHelper.CompressString(message.Message.GetXMLString());
                // Selects the response update procedure before Update so that the save writes the
                // response details.
                request.SetUpdateProcedureToUpdateResponse();
                request.Update();
            }
        }

        public static CommsRequestStatus GetRequestStatusFromMessageStatus(InboundCommsMessage message)
        {
            CommsRequestStatus requestStatus = CommsRequestStatus.Complete;
			// Only OK, ACK, or LoggedOff with a LogOff or LogOffSync action give Complete;
			// everything else gives Error. For example, LoggedOff with a LogOn action falls to the
			// default and gives Error.
			switch (message.Message.Status)
			{
			    case "NAK":
			        requestStatus = CommsRequestStatus.Error;
			        break;
			    case "OK":
			    case "ACK":
			    case "LoggedOff" when message.Message.Action == "LogOff":
			    case "LoggedOff" when message.Message.Action == "LogOffSync":
			        break;
                case "CheckProfile":
                    requestStatus = CommsRequestStatus.Error;
                    break;
                default:
                    requestStatus = CommsRequestStatus.Error;
                    break;
			}
            
			return requestStatus;
        }

        public static CommsRequest LoadOriginalRequestFromMessage(Settings settings, InboundCommsMessage message)
        {
            int requestId = InboundMessageHelper.GetRequestIdFromMessage(message);
            return settings.GetCommsRequestDomain().LoadRequest(requestId);
        }

        /// <summary>
        /// Sets the status and this server's hostname and clears the queued server id on the object
        /// only; the caller must save it.
        /// </summary>
        internal static void SetStatusForProcessedRequest(CommsRequest request, CommsRequestStatus status)
        {
            request.Status = status;
            request.CMSServerHostname = ServiceIdentity.Get().Hostname;
            request.QueuedCMSServerID = null;
        }
    }
}
