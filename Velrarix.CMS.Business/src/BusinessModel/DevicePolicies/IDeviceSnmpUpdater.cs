using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Indicates that the object provides an event to indicate that the Device Snmp details have changed
    /// </summary>
    internal interface IDeviceSnmpUpdater
    {
        /// <summary>
        /// Raised by the implementing object when device SNMP details change.
        /// </summary>
        event EventHandler<DeviceSnmpUpdateEventArgs> SnmpUpdate;
    }
}
