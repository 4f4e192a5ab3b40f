/*
 * Asynchronous callbacks that carry socket traffic. AcceptCallBack and ConnectCallBack register a
 * SocketInfo in SocketInfoList and start a receive. ReceiveCallBack gathers UTF-8 text in the
 * socket's StringBuilder, hands each complete framed message to SendInterface and re-arms itself.
 * SendCallBack finishes sends, reports them to RequestInfoList and sends any remainder. Each
 * callback takes its SocketInfo from AsyncState, closes the socket through SocketInfoList on a
 * socket error or a zero-byte transfer, and logs exceptions instead of letting them leave the
 * callback thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Velrarix.CMS.CMSCommsLibrary.Sockets
{
    public static class CallBacksForSockets
    {

        //*******************************************************************************
        // Call back methods
        //*******************************************************************************
        /////////////////////////////////////////////////////
        // ASYNCHRONOUS FUNCTIONS FOR SOCKET COMMUNICATION //
        /////////////////////////////////////////////////////

        /////////////////////////////////////////////////////
        /// send call back, count send count while sending
        //////////////////////////////////////////////////
        public static void SendCallBack(IAsyncResult anSyncResult)
        {
            try
            {
                SocketInfo lSocketInfo = (SocketInfo)anSyncResult.AsyncState;
                // If EndSend throws, error stays Success and iBytesSent stays 0, so a send that
                // expected bytes ends in the zero-byte branch and the socket is closed.
                SocketError error = SocketError.Success;
                int iBytesSent = 0;
                try
                {
                    iBytesSent = lSocketInfo.WorkSocket.EndSend(anSyncResult, out error);
                }
                catch (ObjectDisposedException)
                {
                    CommsSocketsLogger.Log.Debug("Exceptional condition in SendCallBack: object is already disposed of.");
                }
                catch (Exception e)
                {
                    CommsSocketsLogger.Log.Error("Exception encountered doing EndSend in SendCallBack", e);
                }

                // Checked in this order: socket error, whole message sent, nothing sent, partial
                // send.
                if (error != SocketError.Success)
                {
                    // close and remove
                    CommsSocketsLogger.Log.WarnFormat("{0}: Socket with id {1} will be closed due to error {2} in SendCallBack", lSocketInfo.IPAddress.ToString(), lSocketInfo.SocketID, error.ToString());
                    SocketInfoList.CloseSocket(lSocketInfo);
                }
                else if (iBytesSent == lSocketInfo.SendNumberOfBytes)
                {
                    // entire message was sent
                    RequestInfoList.UpdateAfterSend(lSocketInfo, lSocketInfo.SendRequestID);
                    CommsSocketsLogger.Log.DebugFormat("{0}: send for socket {1} with message ID {2} completed", lSocketInfo.IPAddress.ToString(), lSocketInfo.SocketID, lSocketInfo.SendRequestID);
                }
                else if (iBytesSent == 0)
                {
                    CommsSocketsLogger.Log.WarnFormat("{0}: Socket with id {1} will be closed as send of message ID {2} returned with 0 bytes", lSocketInfo.IPAddress.ToString(), lSocketInfo.SocketID, lSocketInfo.SendRequestID);
                    SocketInfoList.CloseSocket(lSocketInfo);
                }
                else
                {
                    // didn't send all the data so send remaining
                    CommsSocketsLogger.Log.InfoFormat("{0}: More bytes to send for socket {1} with message ID {2}", lSocketInfo.IPAddress.ToString(), lSocketInfo.SocketID, lSocketInfo.SendRequestID);
                    // A partial send, such as 100 of 250 bytes, passes the sent count to
                    // SendLeftOvers to send the rest; if that fails, the request is marked failed
                    // but the socket is not closed here.
                    if (!SocketInfo.SendLeftOvers(iBytesSent, lSocketInfo))
                    {
                        RequestInfoList.UpdateAfterSendFailure(lSocketInfo, lSocketInfo.SendRequestID);
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                CommsSocketsLogger.Log.Debug("Exceptional condition in SendCallBack: object is already disposed of.");
            }
            catch (Exception ex)
            {
                CommsSocketsLogger.Log.Error("Exception encountered in SendCallBack.", ex);
            }
        }

        ///////////////////////////////////////////////////////
        /// receive call back, process buffer contents when message tags detected
        //////////////////////////////////////////////////////
        public static void ReceiveCallBack(IAsyncResult anSyncResult)
        {
            try
            {
                string rec = String.Empty;
                SocketInfo lSocketInfo = (SocketInfo)anSyncResult.AsyncState;
                SocketError error = SocketError.Success;
                int bytesRead = 0;
                // A receive can complete after its socket was closed and removed; such callbacks
                // only log a warning.
                if (SocketInfoList.SocketExistsInList(lSocketInfo))
                {
                    try
                    {
                        error = SocketError.Success;
                        //ProdReg: Terminate the instance as connection forcefully closes
                        if (lSocketInfo.WorkSocket.Connected)
                        {
                            // When the socket is no longer connected, bytesRead stays 0 and error
                            // stays Success, so the close-without-data branch below runs.
                            bytesRead = lSocketInfo.WorkSocket.EndReceive(anSyncResult, out error);
                        }
                    }
                    catch (Exception ex)
                    {
                        // If EndReceive throws, error may still be Success with 0 bytes read,
                        // which also leads to the close-without-data branch.
                        CommsSocketsLogger.Log.Error(lSocketInfo.IPAddress.ToString() + ": Exception encountered doing EndReceive in ReceiveCallBack. " + error.ToString(), ex);
                    }

                    if (error != SocketError.Success)
                    {
                        // Close and remove
                        CommsSocketsLogger.Log.WarnFormat("{0}: Socket with id {1} will be closed due to error {2} in ReceiveCallBack", lSocketInfo.IPAddress.ToString(), lSocketInfo.SocketID, error.ToString());
                        // A receive error marks the request failed, while a clean close below
                        // removes the close-socket request instead.
                        RequestInfoList.UpdateAfterReceiveFailure(lSocketInfo);
                        SocketInfoList.CloseSocket(lSocketInfo);
                    }
                    else if (bytesRead > 0)
                    {
                        CommsSocketsLogger.Log.DebugFormat("{0}: Received {1} bytes from socket {2}", lSocketInfo.IPAddress.ToString(), bytesRead, lSocketInfo.SocketID);
                        // Any data received restarts the device wait interval.
                        lSocketInfo.ReInitialiseDeviceWaitInterval();

                        // Text builds up across reads until a whole frame is present.
                        lSocketInfo.StringBuilder.Append(Encoding.UTF8.GetString(lSocketInfo.ReceiveBuffer, 0, bytesRead));
                        rec = lSocketInfo.StringBuilder.ToString();
                        int msg_start = rec.IndexOf("<M>");
                        int msg_end = rec.IndexOf("</M>");
                        int st_start = rec.IndexOf('\u0002');
                        int st_end = rec.IndexOf('\u0003');

                        while ((msg_start != -1) && (msg_end != -1) && (st_end == (msg_end + 4)) && (msg_start < msg_end))
                        {
                            string message = rec.Substring(msg_start, st_end - msg_start);

                            bool containsCloseSocketTag = message.Contains("CloseSocket");
                            bool isICB = message.Contains("<DEVICE_TYPE>iCB</DEVICE_TYPE>") && message.Contains("<EMB_FILENAME>server_status</EMB_FILENAME>");
                            string logMessage = string.Format("{0}: message received from socket with id {1} = {2}", lSocketInfo.IPAddress.ToString(), lSocketInfo.SocketID, CommsSocketsLogger.Log.IsDebugEnabled ? message : CommsSocketsLogger.GetTruncatedLogMessage(message));
                            // CloseSocket and iCB server_status messages log at Debug, all others
                            // at Info; unless Debug is on, the text is cut by
                            // GetTruncatedLogMessage.
                            if (containsCloseSocketTag || isICB)
                            {
                                CommsSocketsLogger.Log.Debug(logMessage);
                            }
                            else
                            {
                                CommsSocketsLogger.Log.Info(logMessage);
                            }


                            SendInterface.ReceivedMessageHandling(lSocketInfo, message);
                            lSocketInfo.StringBuilder.Remove(0, st_end + 1);
                            rec = lSocketInfo.StringBuilder.ToString();
                            msg_start = rec.IndexOf("<M>");
                            msg_end = rec.IndexOf("</M>");
                            st_start = rec.IndexOf('\u0002');
                            st_end = rec.IndexOf('\u0003');
                        }

                        // we reset the read buffer here and wait for the next READ to occur
                        // once we get bytes read we push them onto a stringbuilder buffer   
                        // once we get a full packet on the stringbuilder, then we process it
                        lSocketInfo.ResetReceiveBuffer();
                        // Re-arming here keeps the receive chain going; without it no more data
                        // would be read from this socket.
                        lSocketInfo.WorkSocket.BeginReceive(lSocketInfo.ReceiveBuffer, 0, lSocketInfo.ReceiveBufferSize, SocketFlags.None,
                                                                      new AsyncCallback(ReceiveCallBack), lSocketInfo);
                        
                    }
                    // if no bytes read, close socket
                    else
                    {
                        // A read of zero bytes means the peer closed the connection.
                        CommsSocketsLogger.Log.DebugFormat("{0}: Socket with id {1} will be closed as no data was read", lSocketInfo.IPAddress.ToString(), lSocketInfo.SocketID);
                        RequestInfoList.RemoveCloseSocketRequest(lSocketInfo);
                        SocketInfoList.CloseSocket(lSocketInfo);
                    }
                }
                else
                {
                    CommsSocketsLogger.Log.WarnFormat("{0}: Socket with id {1} no longer in the list when receive ReceiveCallBack was called", lSocketInfo.IPAddress.ToString(), lSocketInfo.SocketID);
                }
            }
            catch (ObjectDisposedException)
            {
                CommsSocketsLogger.Log.Debug("Exceptional condition in ReceiveCallBack: object is already disposed of.");
            }
            catch (Exception e)
            {
                CommsSocketsLogger.Log.Error("Exception encountered while in ReceiveCallBack.", e);
            }
        }

        /// <summary>
        /// ServerSocket.AcceptDone is called first, before any step that could fail or return
        /// early.
        /// </summary>
        public static void AcceptCallBack(IAsyncResult anSyncResult)
        {
            bool alreadyAdded = false;
            // Stays true until the receive is started, so the finally block closes the socket on
            // any early exit or exception.
            bool closeSocket = true;
            SocketInfo newSocketInfo = null;

            Socket listener = null;
            Socket handler = null;

            try
            {
                ServerSocket.AcceptDone();
                newSocketInfo = (SocketInfo)anSyncResult.AsyncState;
                if (newSocketInfo.IsServerSocketSet()) 
                {
                    listener = newSocketInfo.ServerSocket;

                    handler = listener.EndAccept(anSyncResult);
                }
                else
                {
                    CommsSocketsLogger.Log.ErrorFormat("{0}: Server socket in AcceptCallBack function is null", newSocketInfo.IPAddress.ToString());
                    return;
                }

                if (handler == null)
                {
                    return;
                }

                newSocketInfo.SetWorkSocket(handler);
                // Set before AddSocketInfo so that a throw from it still closes the socket through
                // SocketInfoList; afterwards it takes AddSocketInfo's result.
                alreadyAdded = true;
                alreadyAdded = SocketInfoList.AddSocketInfo(newSocketInfo, false);
                CommsSocketsLogger.Log.DebugFormat("{0}: incoming socket accepted with id {1}", newSocketInfo.IPAddress.ToString(), newSocketInfo.SocketID);

                handler.BeginReceive(newSocketInfo.ReceiveBuffer, 0, newSocketInfo.ReceiveBufferSize, SocketFlags.None,
                                     new AsyncCallback(ReceiveCallBack), newSocketInfo);
                closeSocket = false;
            }
            catch (ObjectDisposedException)
            {
                CommsSocketsLogger.Log.Debug("Exception intercepted in AcceptCallBack: Object is already disposed of.");
            }
            catch (Exception e)
            {
                CommsSocketsLogger.Log.Error("Exception encountered while in AcceptCallBack.", e);
            }
            finally
            {
                // A registered socket is closed through the list so it is also removed; otherwise
                // only the raw handler is closed.
                if (closeSocket)
                {
                    if (alreadyAdded)
                    {
                        SocketInfoList.CloseSocket(newSocketInfo);
                    }
                    else if (handler != null)
                    {
                        handler.Close();
                    }
                }
            }
        }

        public static void ConnectCallBack(IAsyncResult anSyncResult)
        {
            bool alreadyAdded = false;
            SocketInfo lSocketInfo = null;
            lSocketInfo = (SocketInfo)anSyncResult.AsyncState;
            try
            {
                // client has connected
                lSocketInfo.WorkSocket.EndConnect(anSyncResult);
                // The peer address is known only after the connect completes.
                lSocketInfo.IPAddress = ((IPEndPoint)lSocketInfo.WorkSocket.RemoteEndPoint).Address;
                // The socket is registered and its request updated before the receive starts, so
                // ReceiveCallBack's SocketExistsInList check can pass.
                SocketInfoList.AddSocketInfo(lSocketInfo, true);
                RequestInfoList.UpdateAfterConnect(lSocketInfo);
                CommsSocketsLogger.Log.DebugFormat("{0}: outgoing socket with id {1} connected", lSocketInfo.IPAddress.ToString(), lSocketInfo.SocketID);

                // Start the receive callback function
                lSocketInfo.WorkSocket.BeginReceive(lSocketInfo.ReceiveBuffer, 0, lSocketInfo.ReceiveBufferSize, SocketFlags.None,
                                                          new AsyncCallback(ReceiveCallBack), lSocketInfo);

                // now send request
                SendInterface.SendRequest(lSocketInfo);

                // send any additional requests required
                SendInterface.SendShutdownRequestIfRequired(lSocketInfo);
            }
            // no connection made...
            catch (SocketException ex)
            {
                // Socket exceptions are only logged at Info; only the general catch below reports
                // the failure to RequestInfoList.
                if (ex.SocketErrorCode == SocketError.ConnectionRefused)
                {
                    CommsSocketsLogger.Log.InfoFormat("{0}: Connection refused on socket {1}", lSocketInfo.IPAddress.ToString(), lSocketInfo.SocketID);
                    if (alreadyAdded)
                    {
                        // close socket
                        SocketInfoList.CloseSocket(lSocketInfo);
                    }
                }
                else
                {
                    CommsSocketsLogger.Log.InfoFormat("Exception intercepted in ConnectCallBack: socket exception = {0}", ex);
                    if (alreadyAdded)
                    {
                        // close socket
                        SocketInfoList.CloseSocket(lSocketInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                CommsSocketsLogger.Log.Error("Exception encountered while in ConnectCallBack.", ex);
                if (alreadyAdded)
                {
                    // close socket
                    SocketInfoList.CloseSocket(lSocketInfo);
                }
                // Tells the request list that this connect attempt failed.
                RequestInfoList.UpdateAfterConnectFailure(lSocketInfo);
            }
        }

    }
}
