/*
 * Handles comms requests that have no CMS server assigned, called lost requests, for a given
 * client. A client marked for deletion gets its default request processed straight away. Otherwise
 * a FeatureKey request to an iSeries device sets that device's feature key status to send failed,
 * and any other request marks the client out of sync. The request is then given the Lost status.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using CommsRequest = Velrarix.CMS.BusinessModel.CommsRequest;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
	internal class LostRequestHandler
	{
	    private readonly ClientDefaulter _clientDefaulter;

	    public LostRequestHandler(ClientDefaulter clientDefaulter)
	    {
	        this._clientDefaulter = clientDefaulter;
	    }

        private static bool IsLostRequest(CommsRequest request)
		{
            return !request.CMSServerID.HasValue;
		}

        /// <summary>
        /// Returns true when the request was lost and has been handled, and false when the caller
        /// should process it normally.
        /// </summary>
        public bool ProcessNewRequest(CommsRequest request, ICommsClient commsClient)
        {
            if (IsLostRequest(request))
            {
                if (commsClient.ToBeDeleted)
                {
                    // If the defaulter reports success, the method returns at once without the
                    // Lost status. If it does not, control falls through to mark the request Lost.
                    if (this._clientDefaulter.ProcessDefaultRequestImmediately(request))
                    {
                        CommsHandlerLogger.Log.WarnFormat(
                            "{0} {1} deleted after processing lost default request {2}", commsClient.CommsClientType, commsClient.MacAddress, request.Id);
                        return true;
                    }
                }
                else
                {
                    // The stored request is compressed, so it is decompressed before its Action
                    // can be read.
                    XMLMessage message = new XMLMessage(CompressionHelper.DecompressString(request.Request));
                    var iSeriesDevice = commsClient as iSeriesDevice;
                    if (message.Action == "FeatureKey" && iSeriesDevice != null)
                    {
                        iSeriesDevice.FKStatus = FeatureKeyStatus.SendFailed;
                        CommsHandlerLogger.Log.InfoFormat(
                            "Device {0} feature key status set to send failed after processing lost request {1}", commsClient.MacAddress, request.Id);
                    }
                    else
                    {
                        commsClient.OutOfSync = true;
                        CommsHandlerLogger.Log.InfoFormat(
                            "{0} {1} out of sync after processing lost request {2}", commsClient.CommsClientType, commsClient.MacAddress, request.Id);
                    }

                }
                
                // Sets the fields on the request object but does not save them.
                RequestHandler.SetStatusForProcessedRequest(request, CommsRequestStatus.Lost);
                return true;
            }
            
            return false;
		}
	}
}
