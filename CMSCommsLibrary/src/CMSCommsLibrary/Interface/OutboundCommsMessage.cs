using System;
using System.IO;
using System.Xml;

using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.CMSCommsLibrary.Interface
{
    public class OutboundCommsMessage : CommsMessage
    {
        private int _portNo;
        private byte[] _compressedXML;
        private int _requestId;
        private string _macAddress;
        private string _action;

        #region public properties
        /// <summary>
        /// Flag if the request should be sent to the socket stored against the IP Address in local connection cache, 
        /// or any socket to the IP Address connected to by CMS.
        /// </summary>
        /// <remarks>
        /// This only applies to client socket requests i.e. when CMS contacts an IP Address directly; for server socket
        /// requests, it's always SendToAnySocket (-1) as there's no way to determine which server socket
        /// connects from a given IP Address. There could be valid requirements where
        /// the device at the IP Address is streaming data from multiple sockets.
        /// </remarks>
        public bool SendToAnySocket
        {
            // -1 is CommsMessage.kDefaultSocketId; any other value ties the request to that one
            // socket.
            get { return (this.SocketId == kDefaultSocketId); }
        }
        public string Action
        {
            get
            {
                if (_action == null)
                {
                    using (XmlReader reader = XmlReader.Create(new StringReader(CompressionHelper.DecompressString(_compressedXML))))
                    {
                        // The loop keeps going while matches are found, so the last M_ACTION read
                        // wins; the result is cached after the first call.
                        while (reader.ReadToDescendant("M_ACTION"))
                        {
                            _action = reader.ReadInnerXml();
                        }
                    }
                }
                // Missing M_ACTION throws on every call, because null is never cached.
                if (_action == null)
                    throw new BadLogicException(String.Format("{0} not found in XML request", "M_ACTION"));

                return _action;    
            }
        }
        /// <summary>
        /// The MAC Address of the device that this request is intended for.
        /// </summary>
        /// <remarks>Should be there in all requests, otherwise what's the point of this request?!</remarks>
        public string MacAddress
        {
            get 
            {
                // Throws rather than returning null, so only read this on messages built with a
                // MAC address.
                if (_macAddress == null)
                    throw new BadLogicException("Accessing the MacAddress when none is set.");
                
                return _macAddress; 
            }
        }
        /// <summary>
        /// The outbound IP port number on which to connect to the devices.
        /// </summary>
        public int PortNo
        {
            get { return _portNo; }
            set { _portNo = value; }
        }
        public byte[] CompressedXML
        {
            get { return _compressedXML; }
            set { _compressedXML = value; }
        }
        /// <summary>
        /// The RequestId that eventually uniquely identifies this message (or should).
        /// </summary>
        public int RequestId
        {
            get { return _requestId; }
            set { _requestId = value; }
        }
        #endregion

        public OutboundCommsMessage(string ipAddress, int portNo, string macAddress,
            byte[] compressedRequestXML, int requestId, int socketId)
        {
            this.IPAddress = ipAddress;
            this.PortNo = portNo;
            this._compressedXML = compressedRequestXML;
            this._requestId = requestId;
            this._macAddress = macAddress;
            this.socketId = socketId;
        }
    }
}
