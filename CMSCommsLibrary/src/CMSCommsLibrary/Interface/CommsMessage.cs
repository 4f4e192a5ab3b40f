using System.Xml.Serialization;
using Velrarix.CMS.Common;
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Interface
{
    public abstract class CommsMessage
    {
        /// <summary>
        /// -1 means no specific socket, which makes SendToAnySocket true.
        /// </summary>
        public const int kDefaultSocketId = -1;

        public int SocketId
        {
            get { return socketId; }
        }
        protected int socketId = CommsMessage.kDefaultSocketId;

        private string _ipAddress;
        /// <summary>
        /// The IP address of the device that we are making an outbound connection to.
        /// </summary>
        public string IPAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        private bool _error;
        /// <summary>
        /// Error flag. A general way to convey that something went Badly Wrong.
        /// </summary>
        public bool Error
        {
            get { return _error; }
            set { _error = value; }
        }
    }
}
