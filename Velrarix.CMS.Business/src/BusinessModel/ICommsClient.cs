using System;
using System.Net;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// This interface defines the properties or methods of a client. 
    /// If a device contains these properties or methods, it must implement this interface.
    /// </summary>
    public interface ICommsClient
    {
        /// <summary>
        /// Get the client identity.
        /// </summary>
        /// <returns>
        /// Return the client identity (ID).
        /// </returns>
        int Id { get; }

        /// <summary>
        /// Get the type of the device.
        /// </summary>
        /// <returns>
        /// The assigned value of <see cref="DeviceType"/>.
        /// </returns>
        DeviceType DeviceType { get; }

        /// <summary>
        /// Get the vocabulary used in the communication between CMS server and client.
        /// </summary>
        /// <returns>
        /// Return the vocabulary used in the communication between CMS server and client.
        /// </returns>
        CommsClientType CommsClientType { get; }

        /// <summary>
        /// Get the MAC address of the client.
        /// </summary>
        /// <returns>
        /// Return the MAC address of the client.
        /// </returns>
        String MacAddress { get; }

        /// <summary>
        /// Get the IP address of the client.
        /// </summary>
        /// <returns>
        /// The IP address of the client.
        /// </returns>
        IPAddress IPAddress { get; }

        /// <summary>
        /// Set the real(actual) IP address of the client.
        /// </summary>
        IPAddress RealIPAddress { set; }
        
        /// <summary>
        /// Get the subnet mask of this device.
        /// </summary>
        /// <returns>
        /// Subnet mask.
        /// </returns>
        IPAddress SubnetMask { get; }

        /// <summary>
        /// Get the last time the device was connected with server.
        /// </summary>
        /// <returns>
        /// Last contacted time.
        /// </returns>
        DateTime LastContacted { get; set; }

        /// <summary>
        ///  Get or set the CMS server ID.
        /// <p>
        ///  The set is needed for synchronising a client to a backup CMS server.
        /// </summary>
        int? LastContactedCMSServerID { get; set; }

        /// <summary>
        /// Get or set the IP address of the CMS server that the client connected to last time.
        /// </summary>
        IPAddress LastContactedIPAddress { get; set; }

        /// <summary>
        /// Get or set the subnet mask of the CMS server that the client connected to last time.
        /// </summary>
        IPAddress LastContactedSubnetMask { get; set; }

        /// <summary>
        /// Get or set port number
        /// </summary>
        int LastContactedPort { get; set; }

        /// <summary>
        /// If the value is true, it indicates that the device is uninstalled and can be re-provisioned.
        /// </summary>
        bool ToBeDeleted { get; }
        
        /// <summary>
        /// If the value is true, it indicates that the device is out of synchronisation.
        /// </summary>
        bool OutOfSync { get; set; }

        /// <summary>
        /// If the value is true, it indicates that the CMS server sent polling command to the device.
        /// </summary>
        bool ClientPolling { get; set; }
        /// <summary>
        /// Check whether the client type is correct - if not, the client is not reset to factory setting.
        /// </summary>
        bool WrongClient { get; set; }

        /// <summary>
        /// Check whether the client is out of service - if the backup CMS doesn't provider arp for the device,
        /// the device will get corrupt and out of service.
        /// </summary>
        bool OutOfService { get; set; }

        /// <summary>
        /// Get IPv6 address.
        /// </summary>
        IPAddress IP6Address { get; }

        /// <summary>
        /// Set IPv6 address.
        /// </summary>
        IPAddress RealIP6Address { set; }

        /// <summary>
        /// Get prefix length assigned by DHCP server.
        /// </summary>
        Byte? PrefixLength { get; }

        /// <summary>
        /// Set DHCP allocated prefix length.
        /// </summary>
        Byte? RealPrefixLength { set; }
    }
}
