using System;
using System.Net;
using System.Net.Sockets;

using Velrarix.CMS.Common;

namespace Velrarix.CMS.CMSCommsLibrary.Interface
{
    /// <summary>
    /// Used to exchange message between CMSComms and CMSScheduler - note
    /// This is almost (not quite) an immutable type.
    /// </summary>
    public class InboundCommsMessage : CommsMessage
    {
        /// <summary>
        /// Whether the device appears to sit behind a NAT gateway.
        /// </summary>
        /// <remarks>
        /// True when the IP address reported by the device differs from the address
        /// the connection was received from.
        /// </remarks>
        public bool UsingNAT
        {
            get 
            {
                if (this.TcpIPAddress.IsIPv4MappedToIPv6)
                    return !this.RealIPAddress.Equals(this.TcpIPAddress.MapToIPv4());
                    
                // Plain IPv6 peers are compared with the reported IPv6 address; a null IPV6Address
                // throws here.
                if (this.TcpIPAddress.AddressFamily == AddressFamily.InterNetworkV6)
                    return !this.IPV6Address.Equals(this.TcpIPAddress);
           
                // Throws if RealIPAddress is null, which the constructor allows.
                return !this.RealIPAddress.Equals(this.TcpIPAddress);
            }
        }

        /// <summary>
        /// The IP address reported by the device.
        /// </summary>
        /// <remarks>
        /// This is usually the same as the TcpIPAddress, or on IPv6 the IPv6 address. However
        /// if the device sits behind a NAT it will be different, and will be either a 
        /// local private IP address or a public one exposed to the internet. Normally we have
        /// no access to such an address unless one is proactively sent by the device.
        /// </remarks>
        public IPAddress RealIPAddress
        {
            get { return _realIPAddress; }
        }

        /// <summary>
        /// The IP address of the remote host making the connection.
        /// </summary>
        public IPAddress TcpIPAddress
        {
            get { return _tcpIPAddress; }
        }

        /// <summary>
        /// The IPv6 Address of the device.
        /// </summary>
        /// <remarks>This is usually the same as the TcpIPAddress. If it's not it
        /// indicates presence of a NAT gateway in front of the device.</remarks>
        public IPAddress IPV6Address
        {
            get { return _ipv6Address; }
        }
        
        public XMLMessage Message
        {
            get { return _message; }
        }

        /// <summary>
        /// Constructor for use all but an IPv6 connection.
        /// </summary>
        /// <param name="realIPAddress">The IP address reported by the device. May be null.</param>
        /// <param name="tcpIPAddress">The IP address that connected to the server.</param>
        /// <param name="ipv6Address">The IPv6 address that was connected to the server.</param>
        /// <param name="XMLMsg">The XML message received</param>
        /// <param name="socketId">Unique identifier for the client socket from where this request was received.</param>
        public InboundCommsMessage(IPAddress realIPAddress, IPAddress tcpIPAddress, IPAddress ipv6Address,
             XMLMessage XMLMsg, int socketId)
        {
            this.socketId = socketId;
            // With no reported address the IPv6 one is used; if that is also null, ToString
            // throws.
            if (realIPAddress == null)
            {
                //  Use the IPv6 address then.
                this.IPAddress = ipv6Address.ToString();
            }
            else
            {
                this.IPAddress = realIPAddress.ToString();
            }
            this._message = XMLMsg;
  
            this._realIPAddress = realIPAddress;
            this._tcpIPAddress = tcpIPAddress;
            this._ipv6Address = ipv6Address;
        }


        #region private variables

        private IPAddress _realIPAddress;
        private IPAddress _tcpIPAddress;
        private readonly IPAddress _ipv6Address;
        private XMLMessage _message;
        #endregion

    }
}
