using System;
using System.Xml.Serialization;

using Velrarix.CMS.Common;

namespace Velrarix.CMS.CMSCommsLibrary.Interface
{
    /// <summary>
    /// Used only by SetupServer() to request the graceful close of a specific client socket that
    /// is blocked waiting to receive data on that same socket. On the receiving end, the message
    /// is caught by our always-blocking m_ClientConnectionReceiveCallBack() thread.
    /// </summary>
    public class CloseSocketRequestMessage : OutboundCommsMessage
    {
        /// <summary>
        /// Fixed request id that marks this message as a close request; it is also written into
        /// M_ID.
        /// </summary>
        private const int kCloseSocketRequestId = 999999;

        /// <summary>
        /// No MAC address or payload goes to the base constructor, so the MacAddress getter throws
        /// on this message; socket id -1 makes it SendToAnySocket.
        /// </summary>
        public CloseSocketRequestMessage(string ipAddress, int portNo)
            : base(ipAddress, portNo, null, null, kCloseSocketRequestId, kDefaultSocketId)
        {
            CompressedXML = Common.CompressionHelper.CompressString(BuildCloseSocketRequest());
        }

        private static string BuildCloseSocketRequest()
        {
            XMLMessage xmlMessage;
            xmlMessage = new XMLMessage();
            xmlMessage.Action = "CloseSocket";
            xmlMessage.Direction = "Request";
            xmlMessage.ID = kCloseSocketRequestId.ToString();
            return xmlMessage.GetXMLString();
        }
    }
}
