using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Velrarix.CMS.CMSCommsLibrary.Sockets
{
    /// <summary>
    /// The interface for sending requests to devices
    /// </summary>
    public class SendInterface
    {
        #region Methods
        /// <summary>
        /// Method that is used to send pending messages
        /// </summary>
        /// <param name="aSocketInfo">the socket for which we are to send</param>
        public static void SendRequest(SocketInfo aSocketInfo)
        {
            RequestInfo request = null;
            RequestInfoStatus aCurrentRequestStatus = RequestInfoStatus.NotSet;

            // Only a connection the CMS owns may carry our requests; while the device owns it,
            // queued requests wait until ownership comes back.
            if (aSocketInfo == null || !aSocketInfo.OwnedByCMS)
            {
                return;
            }

            // no lock on this subsequent call, but closing the socket on any error will deal with any lock failures
            request = RequestInfoList.GetRequestToSendToSocket(aSocketInfo, ref aCurrentRequestStatus);

            // A null request from the list comes back as NothingToSend, so an empty queue needs no
            // check here.
            if (SendThisRequest(request, aSocketInfo, aSocketInfo.IPAddress) == SendFailureResult.OwnershipFailure)
            {
                // On an ownership failure the request is given back the status it had before it
                // was picked, so it can be sent again later.
                request.UpdateAfterOwnershipFailure(aCurrentRequestStatus);
            }
        }

        /// <summary>
        /// Method that is used to send pending messages
        /// </summary>
        /// <param name="requestInfo">the request to send to the socket</param>
        public static void SendRequest(RequestInfo requestInfo)
        {
            RequestInfoStatus aCurrentRequestStatus = RequestInfoStatus.NotSet;

            // Parse throws on a malformed address string, before the request status has been
            // touched.
            IPAddress anIPAddress = IPAddress.Parse(requestInfo.CMSMessage.IPAddress);

            // ReadyToSend reports the current status through the out value, so an ownership
            // failure can restore it.
            if (requestInfo.ReadyToSend(ref aCurrentRequestStatus))
            {
                // The status must be BeingSent before SendThisRequest, which rejects any other
                // status as a logic error.
                requestInfo.UpdateBeforeSending();

                if (SendThisRequest(requestInfo, null, anIPAddress) == SendFailureResult.OwnershipFailure)
                {
                    requestInfo.UpdateAfterOwnershipFailure(aCurrentRequestStatus);
                }
            }
        }

        /// <summary>
        /// Method that is used to send pending messages
        /// </summary>
        /// <param name="aRequest">The request to send</param>
        /// <param name="aSocketInfo">If the socket is known it can be passed here, else NULL</param>
        /// <returns>the success of this action</returns>
        private static SendFailureResult SendThisRequest(RequestInfo aRequest, SocketInfo aSocketInfo, IPAddress anIPAddress)
        {
            SendFailureResult aResult = SendFailureResult.NoError;
            SocketInfo aLocalSocketInfo = null;

            if (aRequest == null)
            {
                //pass this error back up so that it can be retried later
                aResult = SendFailureResult.NothingToSend;
                return aResult;
            }

            // Callers move the request to BeingSent first; any other status means it was not
            // claimed for sending, so nothing goes out.
            if (aRequest.Status != RequestInfoStatus.BeingSent)
            {
                aResult = SendFailureResult.LogicError;

                CommsSocketsLogger.Log.ErrorFormat("{0}: Request with message ID {1} does not have the correct status, status set to {2}",
                    anIPAddress.ToString(), aRequest.CMSMessage.RequestId, 
                    aRequest.Status.ToString());
                
                return aResult;
            }

            aLocalSocketInfo = aSocketInfo;

            // With no socket from the caller, one is looked up by device address and request.
            if (aLocalSocketInfo == null)
            {
                aLocalSocketInfo = SocketInfoList.GetSocketForRequest(anIPAddress, aRequest);
            }

            if (aLocalSocketInfo == null)
            {
                // With no usable connection, a new outbound connection is opened only for messages
                // that may go over any socket.
                if (aRequest.CMSMessage.SendToAnySocket)
                {
                    //we will try to update this as a response is returned
                    aRequest.UpdateBeforeConnecting();

                    // ConnectSocket only starts an asynchronous connect, so true means the attempt
                    // began, not that the link is up.
                    if (!SocketInfo.ConnectSocket(anIPAddress, aRequest.CMSMessage.PortNo))
                    {
                        aResult = SendFailureResult.ConnectFailure;
                        aRequest.UpdateAfterConnectFailure();
                    }
                }
                else
                {
                    // we want to send out via a specific port no, but the socket is not in the socketInfoList, we should not be here
                    // just close it
                    aRequest.UpdateBeforeConnecting();
                    aResult = SendFailureResult.ConnectFailure;
                    aRequest.UpdateAfterConnectFailure();
                }
            }
            else
            {
                // Check that we should be sending
                if (aLocalSocketInfo.OwnedByCMS)
                {
                    // The stored XML is compressed and is decompressed just before framing and
                    // sending.
                    if (!SocketInfo.SendXMLString(CompressionHelper.DecompressString(aRequest.CMSMessage.CompressedXML), aRequest.CMSMessage.RequestId.ToString(), aLocalSocketInfo, false))
                    {
                        aResult = SendFailureResult.SendFailure;
                        aRequest.UpdateAfterSendFailure();
                        // After a failed send the socket is closed; closing also deals with any
                        // lock left held by the list lookup.
                        SocketInfoList.CloseSocket(aLocalSocketInfo);
                    }
                }
                else
                {
                    // No status change here; the public callers restore the request from the
                    // status they saved earlier.
                    aResult = SendFailureResult.OwnershipFailure;

                    CommsSocketsLogger.Log.DebugFormat(
                        "{0}: Request with message ID {1} cannot be sent now as we do not have ownership of the connection",
                        anIPAddress.ToString(), aRequest.CMSMessage.RequestId);
                }
            }

            return aResult;
        }

        /// <summary>
        /// If there are no pending requests and the messages did not come in on a stub connection
        /// this will send a CloseSocket request to the device used when there have been
        /// no other messages come in on a port for a wile
        /// </summary>
        /// <param name="aSocketInfo">Socket info for the conection that will be closed</param>
        public static void SendShutdownRequestIfRequired(SocketInfo aSocketInfo)
        {
            string aDeviceIPAddress = string.Empty;
            int aDevicePortNumber = 0;

            if (aSocketInfo == null)
            {
                CommsSocketsLogger.Log.Error("SendShutdownRequestIfRequired was called without a SocketInfo object");
                return;
            }
            if (aSocketInfo.WorkSocket == null)
            {
                CommsSocketsLogger.Log.Error("SendShutdownRequestIfRequired was called without a working socket in the Socketinfo object");
                return;
            }

            aDeviceIPAddress = aSocketInfo.IPAddress.ToString();
            if (aDeviceIPAddress == string.Empty)
            {
                CommsSocketsLogger.Log.Error("SendShutdownRequestIfRequired was called without a valid IP address");
                return;
            }

            // The port comes from the live remote end point and is put into the CloseSocket
            // request sent to the device.
            aDevicePortNumber = ((IPEndPoint)aSocketInfo.WorkSocket.RemoteEndPoint).Port;
            if (aDevicePortNumber == 0)
            {
                CommsSocketsLogger.Log.Error("SendShutdownRequestIfRequired was called without a valid Port number");
                return;
            }

            // A CloseSocket request goes out only when no request is still queued for this socket.
            if (RequestInfoList.FindFirstRequestForSocket(aSocketInfo) == null)
            {
                CloseSocketRequestMessage aCSRM = new CloseSocketRequestMessage(aDeviceIPAddress, aDevicePortNumber);

                //Now add this message to the list of pending requests
                RequestInfo aRequestInfo = new RequestInfo(aCSRM);

                if (aSocketInfo != null)
                {
                    //Send the message of the actual socket now
                    aSocketInfo.OwnedByCMS = false;

                    aRequestInfo.UpdateBeforeSending();

                    //will have to be required for the CloseSocket response to come back on the right port
                    RequestInfoList.AddRequest(aRequestInfo);

                    if (!SocketInfo.SendXMLString(CompressionHelper.DecompressString(aRequestInfo.CMSMessage.CompressedXML), aRequestInfo.CMSMessage.RequestId.ToString(), aSocketInfo, false))
                    {
                        aRequestInfo.UpdateAfterSendFailure();
                        // If the send fails the socket is closed, which also drops the pending
                        // close.
                        SocketInfoList.CloseSocket(aSocketInfo);
                    }
                }
            }
        }

      
        /// <summary>
        /// Method to handle the receipt of a message from a device
        /// </summary>
        /// <param name="aSocketInfo">the SocketInfo for the device</param>
        /// <param name="aMsgString">the message string</param>
        public static void ReceivedMessageHandling(SocketInfo aSocketInfo, String aMsgString)
        {
            if (aSocketInfo == null)
            {
                CommsSocketsLogger.Log.Error("MessageReceived was called without a SocketInfo object");
                return;
            }

            try
            {
                XMLMessage aXMLMessage = new XMLMessage(aMsgString);
                // Direction is compared as an exact string; a message that is neither "Request"
                // nor "Response" is ignored.
                if (aXMLMessage.Direction == "Request")
                {
                    switch (aXMLMessage.Action)
                    {
                        case "CloseSocket":
                            ReceivedRequestCloseSocketHandling(aSocketInfo, aXMLMessage);
                            break;
                        case "LogOn":
                            // The logon flag is set before handling so that a later CloseSocket
                            // request on this connection can see it.
                            aSocketInfo.DeviceLoggingOn = true;
                            ReceivedRequestGeneralHandling(aSocketInfo, aXMLMessage);
                            break;
                        default:
                            ReceivedRequestGeneralHandling(aSocketInfo, aXMLMessage);
                            break;
                    }
                }

                if (aXMLMessage.Direction == "Response")
                {
                    bool foundRequest = false;

                    // the only responses with no message ID are from the device themselves
                    if (aXMLMessage.ID != string.Empty)
                    {
                        foundRequest = RequestInfoList.RemoveRequest(aSocketInfo, aXMLMessage.ID);
                    }

                    if (!foundRequest)
                    {
                        CommsSocketsLogger.Log.WarnFormat("{0}: failed to find original request for response {1}", aSocketInfo.IPAddress.ToString(), aMsgString);
                    }

                    if (aXMLMessage.Action == "CloseSocket")
                    {
                        // Only an "ACK" status lets the socket be closed; any other status leaves
                        // it open.
                        bool wasResponseAnACK = aXMLMessage.Status == "ACK";

                        ReceivedResponseCloseSocketHandling(aSocketInfo, aMsgString, wasResponseAnACK);
                    }
                    else
                    {
                        // Responses with no matching request are still passed on, marked as
                        // errors.
                        ReceivedResponseGeneralHandling(aSocketInfo, aXMLMessage, foundRequest);
                    }
                }
            }
            catch (Exception anException)
            {
                CommsSocketsLogger.Log.Error("Exception encountered while in ReceivedMessageHandling. Message=" + aMsgString, anException);
            }
        }

        /// <summary>
        /// Build an acknowledge for a received request
        /// </summary>
        /// <param name="request">The received request</param>
        /// <param name="response">The acknowledge or NAK response</param>
        /// <param name="acknowledge">true for an ACK, false for a NAK</param>
        /// <returns>true if can send to the device</returns>
        private static bool BuildAcknowledge(XMLMessage request, out XMLMessage response, bool acknowledge)
        {
            // Only requests get an acknowledgement; for anything else this returns false and the
            // response stays empty.
            bool retOk = false;

            response = new XMLMessage();
            if (request.Direction == "Request")
            {
                response.Action = request.Action;
                response.Direction = "Response";
                // The acknowledgement reuses the request ID so the device can match it.
                response.ID = request.ID;

                if (acknowledge)
                {
                    response.Status = "ACK";
                }
                else
                {
                    response.Status = "NAK";
                }

                retOk = true;
            }

            return retOk;
        }

        /// <summary>
        /// Send back a ACK or NAK response to a device
        /// </summary>
        /// <param name="anXMLMsg">the message to acknowledge</param>
        /// <param name="aSocketInfo">the Socket over which to acknowledge</param>
        /// <param name="anACK">is the response to be an ACK or a NAK</param>
        /// <returns>Success of the action</returns>
        private static bool SendBackAcknowledge(XMLMessage anXMLMsg, SocketInfo aSocketInfo, bool anACK)
        {
            bool aRetOk = false;

            XMLMessage anAcknowledgeMsg = null;

            if (BuildAcknowledge(anXMLMsg, out anAcknowledgeMsg, anACK))
            {
                // With no socket nothing is sent and false is returned, so the caller closes the
                // connection.
                if (aSocketInfo != null)
                {
                    //no need to log here as it is logged in the sendXMLstring method
                    aRetOk = SocketInfo.SendXMLString(anAcknowledgeMsg.GetXMLString(), anAcknowledgeMsg.ID, aSocketInfo, anACK);
                }
            }
            
            return aRetOk;
        }

        /// <summary>
        /// If the message response is positive send back an ACK and so the response has been successfully received, remove from queue
        /// If the message response is negative send back a NAK so that the device will not close the socket, the pending notification
        /// request cannot be deleted as the CloseSocket response must be received after the Notification has been sent.
        /// Another CloseSocket will be sent to the device later when all notification messages have been processed.
        /// </summary>
        /// <param name="aSocketInfo">the Socket over which to acknowledge</param>
        /// <param name="anXMLMsg">The message that we have received</param>
        private static void ReceivedRequestCloseSocketHandling(SocketInfo aSocketInfo, XMLMessage anXMLMsg)
        {
            //refuse the device if there is more work to do
            bool aAccept = true;

            //received this message from device for the first time
            aSocketInfo.NoCloseSocketRequests++;

            //somehow we have got 2 or more CloseSocket requests in the connection, one must be redundant, reject it
            RequestInfoList.RemoveCloseSocketRequest(aSocketInfo);

            // Queued work means a NAK, so the connection stays open to send it.
            if (RequestInfoList.FindFirstRequestForSocket(aSocketInfo) != null)
            {
                //there is more work to be done on this socket (now), do not let this connection be closed.
                //we will initiate the CloseSocket when all messages are finished with
                aAccept = false;
            }
            else
            {
                // the device would normally send a close socket request following the logon request
                //so after we have logged on we will hang on to the connection

                // we should not close the connection as a CloseSocket has come in as result to a logon,
                // this is not required as we have just logged on
                if (aSocketInfo.NoCloseSocketRequests == 1)
                {
                    if (aSocketInfo.DeviceLoggingOn)
                    {
                        aAccept = false;
                    }
                    else
                    {
                        // another exception for the NAT issue devices,
                        // at the moment the NAT operations are only supported with
                        // devices that do not want to close sockets, so we can tell if 
                        // address translation is occurring by checking for differing addresses
                        if (UsingNetworkAddressTransation(aSocketInfo, anXMLMsg))
                        {
                            aAccept = false;
                        }
                    }
                }
            }

            // If the ACK or NAK cannot be sent the connection is closed and ownership is left as
            // it is.
            if (!SendBackAcknowledge(anXMLMsg, aSocketInfo, aAccept))
            {
                CommsSocketsLogger.Log.WarnFormat("{0}: failed to send CloseSocket response", aSocketInfo.IPAddress.ToString());
                SocketInfoList.CloseSocket(aSocketInfo);
                return;
            }

            // By refusing the close we take ownership, so queued requests may now use this
            // connection.
            if (!aAccept)
            {
                aSocketInfo.OwnedByCMS = true;
            }
        }

        /// <summary>
        /// All requests received, so just respond accordingly, this could be an ACK, or a NAK, or a
        /// a NAK with a no ownership transfer
        /// </summary>
        /// <param name="aSocketInfo">the Socket over which to acknowledge</param>
        /// <param name="anXMLMsg">The message that we have received</param>
        private static void ReceivedRequestGeneralHandling(SocketInfo aSocketInfo, XMLMessage anXMLMsg)
        {
            // Every general request gets an ACK before it is passed on; if that fails the
            // connection is closed and the request is not queued.
            if (!SendBackAcknowledge(anXMLMsg, aSocketInfo, true))
            {
                CommsSocketsLogger.Log.WarnFormat("{0}: failed to send general response", aSocketInfo.IPAddress.ToString());
                SocketInfoList.CloseSocket(aSocketInfo);
                return;
            }

            //Log the received request
            InboundCommsMessage inboundMessage = CreateInboundMessage(aSocketInfo, anXMLMsg);

            if (inboundMessage != null)
            {
                //Let the comms library know that a device is requesting data from us
                CommsQueues.InboundMessageQueue.Queue(inboundMessage);
            }

            // After answering, any pending request of ours is sent, if we own the connection.
            SendRequest(aSocketInfo);
        }

        /// <summary>
        /// Can now close a down connection as the CloseSocket request has been acknowledged
        /// </summary>
        /// <param name="aSocketInfo">the Socket to close</param>
        /// <param name="aMsgString">The message that we have received</param>
        private static void ReceivedResponseCloseSocketHandling(SocketInfo aSocketInfo, String aMsgString, bool anACK)
        {
            // A NAK to our CloseSocket leaves the connection open, still owned by the device.
            if (anACK)
            {
                // close the connection
                if (aSocketInfo != null)
                {
                    SocketInfoList.CloseSocket(aSocketInfo);
                }
            }
        }

        /// <summary>
        /// Just log the response from the device and send another request is required
        /// </summary>
        /// <param name="aSocketInfo">The connection transmiting on</param>
        /// <param name="xmlMessage">The received message</param>
        /// <param name="aFoundRequest">true if an original request was found</param>
        private static void ReceivedResponseGeneralHandling(SocketInfo aSocketInfo, XMLMessage xmlMessage, bool aFoundRequest)
        {
            //Log the received response
            InboundCommsMessage inboundMessage = CreateInboundMessage(aSocketInfo, xmlMessage);

            // A response with no matching request is still queued, flagged as an error.
            if (!aFoundRequest && inboundMessage != null)
            {
                inboundMessage.Error = true;
            }

            if (inboundMessage != null)
            {
                //Let the comms library know that a device has sent us some info relating to a request we have made
                CommsQueues.InboundMessageQueue.Queue(inboundMessage);
            }

            // socket shutdown will be initiated here if we are not using this socket
            SendShutdownRequestIfRequired(aSocketInfo);
        }

        /// <summary>
        /// Create an InputCommsMessage object, ready to queue to CMSCore
        /// </summary>
        /// <param name="aSocketInfo">the socket the message came in on</param>
        /// <param name="anXMLMsg">the message to use</param>
        private static InboundCommsMessage CreateInboundMessage(SocketInfo aSocketInfo, XMLMessage anXMLMsg)
        {
            // Both helpers throw on a malformed address, and the exception reaches
            // ReceivedMessageHandling.
            IPAddress deviceIPAddress = CreateIPAddress(anXMLMsg.IPAddress);
            IPAddress deviceIPv6Address = CreateIPv6Address(anXMLMsg.IP6Address);

            // Here we need to be certain that we have a IPv4 address, its the only option since no Device
            // that we support at the moment has IPv6, so no need to check the mode of operation of this
            // system, just make sure we have an icoming IPv4(!) address
            if (deviceIPAddress == null)
            {
                string anErrorMsg = string.Format("Inbound message has no IPv4 address, iCMS does not support devies in IPv6 only mode.");
                CommsSocketsLogger.Log.Warn(anErrorMsg);
                return null;
            }

            // Both the address the device reports and the connection address are passed on, so a
            // translated address can still be told apart.
            return new InboundCommsMessage(deviceIPAddress, aSocketInfo.IPAddress, deviceIPv6Address, anXMLMsg, aSocketInfo.SocketID);
        }

        /// <summary>
        /// Determine if incoming messages are using a differing NAT address translation 
        /// from that of the initial message
        /// </summary>
        /// <param name="socketInfo">the SocketInfo for the socket that the messages are arriving on</param>
        /// <param name="xmlMessage">The message</param>
        /// <returns>true if the address in the message differs from the address of the connection</returns>
        private static bool UsingNetworkAddressTransation(SocketInfo socketInfo, XMLMessage xmlMessage)
        {

            IPAddress deviceIPAddress = CreateIPAddress(xmlMessage.IPAddress);

            // A message with no address cannot show translation, so it counts as none.
            if (deviceIPAddress == null)
            {
                return false;
            }

            if (deviceIPAddress.Equals(socketInfo.IPAddress))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Create IP address from string.
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <returns>IPAddress, null if no address provided</returns>
        /// <exception cref="VelrarixException">Thrown if not a valid IPv4 notation IP address</exception>
        private static IPAddress CreateIPAddress(string ipAddress)
        {
            try
            {
                // Null, empty or whitespace means no address and returns null rather than
                // throwing.
                if (string.IsNullOrWhiteSpace(ipAddress))
                {
                    return null;
                }

                byte[] aAddressBytes = new byte[4];

                string[] aSplit = ipAddress.Split('.');
                
                // Only dotted IPv4 with exactly four parts is accepted; for example "1.2.3" is
                // rejected.
                if (aSplit.Length != 4)
                {
                    throw new VelrarixException("Invalid IP address");
                }

                for (int i = 0; i < aSplit.Length; i++)
                {
                    // Byte.Parse throws for a part outside 0 to 255, for example "256", or one
                    // that is not a number.
                    aAddressBytes[i] = Byte.Parse(aSplit[i]);
                }
                return new IPAddress(aAddressBytes);
            }
            catch (Exception exception)
            {
                string anErrorMessage = string.Format("Failed to create IP address from string {0}", ipAddress);
                CommsSocketsLogger.Log.Error(anErrorMessage, exception);

                // The exception is logged and then thrown again to the caller.
                throw exception;
            }
        }

        /// <summary>
        /// Create IP address from string.
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <returns>IPAddress, null if no address given</returns>
        /// <exception cref="VelrarixException">Thrown if provided address is not a valid IPv6 address</exception>
        private static IPAddress CreateIPv6Address(string ipAddress)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(ipAddress))
                {
                    return null;
                }

                IPAddress address;

                if (IPAddress.TryParse(ipAddress, out address))
                {
                    // A valid IPv4 string is still rejected here, since only the IPv6 family is
                    // accepted.
                    if (address.AddressFamily == AddressFamily.InterNetworkV6)
                    {
                        return address;
                    }
                    throw new VelrarixException("Invalid IPv6 Address");
                }
                throw new VelrarixException("Invalid IPv6 Address");
            }
            catch (Exception exception)
            {
                string anErrorMessage = string.Format("Failed to create IPv6 address from string {0}", ipAddress);
                CommsSocketsLogger.Log.Error(anErrorMessage, exception);

                throw exception;
            }
        }
        #endregion
    }
}
