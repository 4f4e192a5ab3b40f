using System;
using System.Net;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Interface to devices that can be used to provide LAN<->VoIP type gatewaying
    /// </summary>
    public interface IGatewayCapable
    {
        /// <summary>
        /// Returns the row version of the DeskstationDevice associated with the Gateway.
        /// </summary>
        Byte[] GatewayDeviceRowVersion { get; }

        /// <summary>
        /// Get or set flag for whether the gateway should use the specified Public IP Address rather than
        /// the default configured on the CMS Server.
        /// </summary>
        bool UsePublicAddress { get; set; }

        /// <summary>
        /// Get or set Public IP Address for the gateway.
        /// </summary>
        System.Net.IPAddress PublicAddress { get; set; }

        /// <summary>
        /// If the client has multicast address necessarily.
        /// </summary>
        bool HasGatewayLinkAddress { get; }

    }
}
