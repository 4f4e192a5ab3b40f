using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Interface for when we need to listen to updates about Device Ethernet Policy
    /// </summary>
    internal interface IDeviceEthernetUpdater
    {
        /// <summary>
        /// Event for when <see cref="DeviceEthernetPolicy" />'s is updated.
        /// </summary>
        event EventHandler<DeviceEthernetUpdateEventArgs> EthernetUpdate;
    }
}
