using Velrarix.CMS.Common;
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;


namespace Velrarix.CMS.CMSCommsLibrary.Sockets
{
    /// <summary>
    /// Class for holding data about connected sockets
    /// </summary>
    public class SocketInfo
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SocketInfo()
        {
            // IDs run from 1 to 999999 and then wrap to 1, so an ID is unique only among sockets
            // made in one cycle.
            if (nextID == lastID)
            {
                nextID = firstID;
            }
            // The static counter is not locked, so sockets built on two threads at once may get
            // the same ID.
            socketID = nextID++;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Property for retrieving a socket ID
        /// </summary>
        public int SocketID
        {
            get
            {
                return this.socketID;
            }
        }

        /// <summary>
        /// Property for the Socket the CMS is using for listening for incoming connections
        /// </summary>
        public Socket ServerSocket
        {
            get
            {
                return this.m_ServerSocket;
            }
            set
            {
                this.m_ServerSocket = value;
            }
        }

        /// <summary>
        /// Property for the Socket the CMS is using for communicating with the device
        /// </summary>
        public Socket WorkSocket
        {
            get
            {
                return this.m_WorkSocket;
            }
        }

        /// <summary>
        ///  Property for setting the Socket the CMS is using for communicating with the device
        /// </summary>
        /// <param name="aSocketInstance"></param>
        public void SetWorkSocket(Socket aSocketInstance)
        {
            this.m_WorkSocket = aSocketInstance;

            // The remote end point is null on a socket that is not connected, and then the address
            // is left unset.
            if (this.m_WorkSocket.RemoteEndPoint != null)
            {
                // IPv4-mapped addresses from the dual-mode listener are turned back into IPv4 so
                // comparisons by address match.
                this.m_IPAddress = ((IPEndPoint)this.m_WorkSocket.RemoteEndPoint).Address.ToOriginalIPAddress();
            }
        }

        /// <summary>
        ///  Property for setting the Socket the CMS is using for communicating with the device
        /// </summary>
        /// <param name="aSocketInstance">The socket for the connection</param>
        /// <param name="anIPAddress">the IP address of the connection</param>
        public void SetWorkSocket(Socket aSocketInstance, IPAddress anIPAddress)
        {
            this.m_WorkSocket = aSocketInstance;
            this.m_IPAddress = anIPAddress.ToOriginalIPAddress();
        }

        /// <summary>
        /// Property for the message buffer
        /// </summary>
        public byte[] ReceiveBuffer
        {
            get
            {
                return this.m_ReceiveBuffer;
            }
        }

        /// <summary>
        /// Property for the send buffer
        /// </summary>
        public byte[] SendBuffer
        {
            get
            {
                return this.m_SendBuffer;
            }
            set
            {
                this.m_SendBuffer = value;
            }
        }

        /// <summary>
        /// Property for the String Builder used to build the xml messages
        /// </summary>
        public StringBuilder StringBuilder
        {
            get
            {
                return this.m_StringBuilder;
            }
        }

        /// <summary>
        /// Property for the IP Address of the device connection
        /// </summary>
        public IPAddress IPAddress
        {
            get
            {
                return this.m_IPAddress;
            }
            set
            {
                // Every address is stored in its original form, so comparisons against device
                // addresses use the same form.
                this.m_IPAddress = value.ToOriginalIPAddress();
            }
        }
        
        /// <summary>
        /// Property for the size of the receive buffer
        /// </summary>
        public int ReceiveBufferSize
        {
            get
            {
                return m_ReceiveBufferSize;
            }
        }

        /// <summary>
        /// Property for the number of bytes that need to be sent
        /// </summary>
        public int SendNumberOfBytes
        {
            get
            {
                return this.m_SendNumberOffBytes;
            }
            set
            {
                this.m_SendNumberOffBytes = value;
            }
        }

        /// <summary>
        /// Property for the position of the next string to send
        /// </summary>
        public int SendOffset
        {
            get
            {
                return this.m_SendOffset;
            }
            set
            {
                this.m_SendOffset = value;
            }
        }

        /// <summary>
        /// Property for the request ID of the message being sent
        /// </summary>
        public string SendRequestID
        {
            get
            {
                return this.m_SendRequestID;
            }
            set
            {
                this.m_SendRequestID = value;
            }
        }

        /// <summary>
        /// Property for access to which component has ownership of the socket
        /// </summary>
        public bool OwnedByCMS
        {
            get
            {
                return this.m_OwnedByCMS;
            }
            set
            {
                // Logged only on a real change, so setting the same value again is silent.
                if (this.m_OwnedByCMS != value)
                {
                    this.m_OwnedByCMS = value;

                    CommsSocketsLogger.Log.DebugFormat("{0}: OwnedByCMS set to {1}", this.m_IPAddress.ToString(), this.m_OwnedByCMS);
                }
            }
        }

        /// <summary>
        /// Property for the time to wait for a device to respond, this is re adjusted by incasing, and decreasing by a fixed amount
        /// in the main loop
        /// </summary>
        public int DeviceWaitInterval
        {
            get
            {
                return this.m_DeviceWaitInterval;
            }
        }

        /// <summary>
        /// Property for whether the device is logging on
        /// </summary>
        public bool DeviceLoggingOn
        {
            get
            {
                return this.m_DeviceLoggingOn;
            }
            set
            {
                this.m_DeviceLoggingOn = value;
            }
        }

        /// <summary>
        /// Property for the number of received CloseSocket requests
        /// </summary>
        public int NoCloseSocketRequests
        {
            get
            {
                return this.m_NoCloseSocketRequests;
            }
            set
            {
                this.m_NoCloseSocketRequests = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Method to reset the wait time between receiving an initial request and requesting
        /// our request.  Typically when there is new activity on a connection from the device
        /// </summary>
        public void ReInitialiseDeviceWaitInterval()
        {
            lock (this)
            {
                this.m_DeviceWaitInterval = Control.CurrentRetryTime;

                CommsSocketsLogger.Log.DebugFormat("{0}: DeviceWaitInterval = {1} after ReInitialise", this.m_IPAddress.ToString().ToString(), this.m_DeviceWaitInterval);
            }
        }

        /// <summary>
        /// Method to increment the wait time between receiving an initial request and requesting
        /// our request.  This is typically when there was activity on this socket and no action has been initiated
        /// </summary>
        /// <param name="aTimeToAdd">the time to have between attempts</param>
        public void IncrementDeviceWaitInterval(int aTimeToAdd)
        {
            lock (this)
            {
                // The wait grows by twice the given amount; for example 5000 plus aTimeToAdd 1000
                // gives 7000.
                this.m_DeviceWaitInterval += aTimeToAdd * 2;

                CommsSocketsLogger.Log.DebugFormat("{0}: DeviceWaitInterval = {1} after Increment", this.m_IPAddress.ToString().ToString(), this.m_DeviceWaitInterval);
            }
        }

        /// <summary>
        /// Method to decrement the wait time between receiving an initial request and requesting
        /// our request.  This is typically when there is activity from the CMS.
        /// </summary>
        /// <param name="aTimeTodistract">the time to distract every time that the main loop visits this socket</param>
        public void DecrementDeviceWaitIntervalIfRequired(int aTimeTodistract)
        {
            lock (this)
            {
                // While the CMS owns the connection the interval is reset rather than counted
                // down, ready for the next contention.
                if (this.m_OwnedByCMS)
                {
                    //no need to decrement if there is activity already on the connection, we are just sending messages anyway,
                    //but we need to reset this value for the next time that there is contention
                    if (this.m_DeviceWaitInterval != Control.CurrentRetryTime)
                    {
                        this.m_DeviceWaitInterval = Control.CurrentRetryTime;
                    }
                }
                else
                {
                    //only don't decrement from 0
                    if (this.m_DeviceWaitInterval != 0)
                    {
                        this.m_DeviceWaitInterval -= aTimeTodistract;

                        CommsSocketsLogger.Log.DebugFormat("{0}: DeviceWaitInterval = {1} after Decrement", this.m_IPAddress.ToString().ToString(), this.m_DeviceWaitInterval);
                    }
                }
            }
        }

        /// <summary>
        /// Method to determine if a socket is open for the interface or a stub of socket with just an IP address
        /// </summary>
        /// <returns>true if open socket, false if stub socket</returns>
        public bool IsServerSocketSet()
        {
            // A null server socket marks a connection we started outbound rather than one accepted
            // from a device.
            return (m_ServerSocket != null);
        }

        /// <summary>
        /// Method to determine if this is the socket to use to send to an IP address
        /// </summary>
        /// <param name="anIpAddress"></param>
        /// <returns></returns>
        public bool CanUseSocketForIPAddress(IPAddress anIpAddress)
        {
            IPAddress OriginalIPAddress = anIpAddress.ToOriginalIPAddress();

            // Both forms are compared as strings, after mapping back to IPv4.
            return CanUseSocketForIPAddress(OriginalIPAddress.ToStringOrEmpty());
        }

        /// <summary>
        /// Method to determine if this is the socket to use to send to an IP address
        /// </summary>
        /// <param name="anOriginalIpAddress">the original version of the target IP Address</param>
        /// <returns>true if the message sent to the IP address</returns>
        public bool CanUseSocketForIPAddress(string anOriginalIpAddress)
        {
            return (this.IPAddress.ToString().Equals(anOriginalIpAddress));
        }

        /// <summary>
        /// Resets the receive buffer ready for use
        /// </summary>
        public void ResetReceiveBuffer()
        {
            // Zeroes the whole 4096-byte buffer so data from an earlier read cannot be taken for
            // new data.
            for (int i = 0; i < m_ReceiveBufferSize; ++i)
            {
                this.m_ReceiveBuffer[i] = 0;
            }
        }

        /// <summary>
        /// Send a string of text to this socket
        /// </summary>
        /// <param name="aString">the string to send</param>
        /// <param name="aRequestID">the request id of the message being sent</param>
        /// <param name="aSocketInfo">the socket to send the message on</param>
        /// <param name="anACK">if a very short log message is required then set this to true, else set to false</param>
        /// <returns></returns>
        public static bool SendXMLString(string aString, string aRequestID, SocketInfo aSocketInfo, bool anACK)
        {
            bool aRetOk = false;
            try
            {
                //Decorate the message
                string aStringWithStartAndEndIndicators = "\u0002" + aString + "\u0003";

                //Convert the string data to byte data using UTF8 encoding.
                aSocketInfo.SendBuffer = Encoding.UTF8.GetBytes(aStringWithStartAndEndIndicators);

                SocketError aSocketSendResult = SocketError.Success;

                //entire string to be sent
                aSocketInfo.SendOffset = 0;
                aSocketInfo.SendNumberOfBytes = aSocketInfo.SendBuffer.Length;
                aSocketInfo.SendRequestID = aRequestID;

                // The full message is logged only when debug is on; otherwise a shortened form is
                // logged.
                string aLogMsg = string.Format("{0}: Sending message ID {1}, length = {2}, message = {3}", aSocketInfo.m_IPAddress.ToString(),
                    aRequestID, aSocketInfo.SendNumberOfBytes, CommsSocketsLogger.Log.IsDebugEnabled ? aString : CommsSocketsLogger.GetTruncatedLogMessage(aString));

                if (anACK)
                {
                    CommsSocketsLogger.Log.DebugFormat(aLogMsg);
                }
                else if(aLogMsg.Contains("CloseSocket"))
                {
                    //Don't want to see CloseSockets unless in debug mode
                    CommsSocketsLogger.Log.Debug(aLogMsg);
                }
                else
                {
                    CommsSocketsLogger.Log.Info(aLogMsg);
                }

                // The send is asynchronous; SendCallBack calls SendLeftOvers when not every byte
                // went out.
                aSocketInfo.WorkSocket.BeginSend(aSocketInfo.SendBuffer, aSocketInfo.SendOffset, aSocketInfo.SendNumberOfBytes, 
                    SocketFlags.None, out aSocketSendResult, new AsyncCallback(CallBacksForSockets.SendCallBack), aSocketInfo);

                // WouldBlock counts as success because the asynchronous send stays pending.
                if ((aSocketSendResult == SocketError.Success) || (aSocketSendResult == SocketError.WouldBlock))
                {
                    aRetOk = true;
                }
                else
                {
                    CommsSocketsLogger.Log.WarnFormat("{0}: Error {1} encountered while sending message {2}, will retry later", 
                        aSocketInfo.m_IPAddress.ToString(), aSocketSendResult.ToString(), aString);
                }
            }
            catch (Exception anException)
            {
                CommsSocketsLogger.Log.Error("Exception encountered in SendXMLString.", anException);
            }
            return aRetOk;
        }

        /// <summary>
        /// This method handles additional sends which result from the socket not accepting the full message
        /// in one go
        /// </summary>
        /// <param name="aBytesSent">the number of bytes sent so far</param>
        /// <param name="aSocketInfo">the socket on which to send the message</param>
        /// <returns>true if more to send over the socket</returns>
        public static bool SendLeftOvers(int aBytesSent, SocketInfo aSocketInfo)
        {
            bool aRetOk = false;
            try
            {
                SocketError aSocketSendResult = SocketError.Success;

                // For example, 300 bytes with 120 sent so far gives offset 120 and 180 left to
                // send.
                int aNewOffset = aSocketInfo.SendOffset + aBytesSent;
                int aNewNumberToSend = aSocketInfo.SendNumberOfBytes - aBytesSent;

                // False when nothing is left, which means the whole message has been sent.
                if (aNewNumberToSend > 0)
                {
                    aSocketInfo.SendOffset = aNewOffset;
                    aSocketInfo.SendNumberOfBytes = aNewNumberToSend;

                    aSocketInfo.WorkSocket.BeginSend(aSocketInfo.SendBuffer, aSocketInfo.SendOffset, aSocketInfo.SendNumberOfBytes,
                        SocketFlags.None, out aSocketSendResult, new AsyncCallback(CallBacksForSockets.SendCallBack), aSocketInfo);

                    if ((aSocketSendResult == SocketError.Success) || (aSocketSendResult == SocketError.WouldBlock))
                    {
                        aRetOk = true;
                    }
                    else
                    {
                        CommsSocketsLogger.Log.WarnFormat("{0}: Error {1} encountered while sending leftover string, will retry later", aSocketInfo.IPAddress,
                            aSocketSendResult.ToString());
                    }
                }
            }
            catch (Exception anException)
            {
                CommsSocketsLogger.Log.Error("Exception encountered in SendLeftOvers.", anException);
            }
            return aRetOk;
        }

        /// <summary>
        /// Method to connect to the device over a specific port, 
        /// </summary>
        /// <param name="anIPAddress">the IP address of the device</param>
        /// <param name="aPortNumber">the port no of the device</param>
        /// <returns>true if the send has succeeded</returns>
        public static bool ConnectSocket(IPAddress anIPAddress, int aPortNumber)
        {
            bool aRetOk = false;
            try
            {
                SocketInfo aSocketInfo = new SocketInfo();

                // A null server socket marks this as an outbound connection.
                aSocketInfo.ServerSocket = null;
                Socket aSocket = new Socket(anIPAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                aSocketInfo.SetWorkSocket(aSocket, anIPAddress);

                aSocketInfo.WorkSocket.BeginConnect(anIPAddress, aPortNumber, new AsyncCallback(CallBacksForSockets.ConnectCallBack), aSocketInfo);

                // True means only that the connect began; connect errors are reported later
                // through ConnectCallBack.
                aRetOk = true;
            }
            catch (Exception anException)
            {
                CommsSocketsLogger.Log.Error("Exception encountered in ConnectSocket.", anException);
            }
            return aRetOk;
        }
        #endregion

        #region Attributes
        /// <summary>
        /// The socket ID for this Socket
        /// </summary>
        private int socketID;
        /// <summary>
        /// A value to be used as an ID for the sockets
        /// </summary>
        static int nextID = firstID;
        private const int firstID = 1;
        /// <summary>
        /// This is exclusive: an ID reaching this value is never handed out and resets the counter
        /// to firstID.
        /// </summary>
        private const int lastID = 1000000;

        /// <summary>
        /// The socket that is used by the CMS for server services, so it can listen for incoming connections requests from devices
        /// </summary>
        private Socket m_ServerSocket;

        /// <summary>
        /// The socket that can be opened when a device has connected to us, this socket shall be used to communicate both ways between
        /// the CMS and the device.
        /// </summary>
        private Socket m_WorkSocket;

        /// <summary>
        /// IP Address (V4) of the device that has connected us.
        /// As iCMS only supports legacy devices, which only support IPv4, then this address is always IPv4
        /// </summary>
        private IPAddress m_IPAddress;

        /// <summary>
        /// The buffer size of the receive buffer.
        /// Initalised to a number of bytes that means that we can be relatively confident that all data
        /// fits into the buffer.  No device should send us very large blocks of data in one go
        /// </summary>
        private const int m_ReceiveBufferSize = 4096;

        /// <summary>
        /// The buffer for storing incoming messages
        /// </summary>
        private byte[] m_ReceiveBuffer = new byte[m_ReceiveBufferSize];

        /// <summary>
        /// The buffer for storing the out going messages.
        /// This is a byte array so that it can be sent directly over the socket stream, but it is
        /// derived by serialising up the outgoing string
        /// </summary>
        private byte[] m_SendBuffer = null;

        /// <summary>
        /// The Builder for converting fragments of the incoming XML messages into an xml string suitable for deserialisation
        /// We need a string builder so that we can handle messages which have been so large that the transmission has
        /// to be split into parts
        /// </summary>
        private StringBuilder m_StringBuilder = new StringBuilder();

        /// <summary>
        /// Keeps track of the remaining bytes in a N part send operation
        /// </summary>
        private int m_SendNumberOffBytes;

        /// <summary>
        /// Keeps track of the current position in a N part send operation
        /// </summary>
        private int m_SendOffset;

        /// <summary>
        /// Hold the current Request ID for the send operation, so that we can reconnstitute the message if it fails
        /// in mid send
        /// </summary>
        private string m_SendRequestID = string.Empty;

        /// <summary>
        /// Flag to indicate which component is using a connection with a particular device.
        /// When a device initiates a connection it will always be owned by that device
        /// and sending a close socket message to the device will cause it to be owned by
        /// the CMS.
        /// </summary>
        private bool m_OwnedByCMS;

        /// <summary>
        /// A time used to wait before initiating a send when dealing with slow devices
        /// </summary>
        private int m_DeviceWaitInterval = Control.CurrentRetryTime;

        /// <summary>
        /// will be true if it has been detected that this device is logging on
        /// </summary>
        private bool m_DeviceLoggingOn;

        /// <summary>
        /// The number of received CloseSocket requests on the work socket.
        /// </summary>
        private int m_NoCloseSocketRequests;
        #endregion
    }
}
