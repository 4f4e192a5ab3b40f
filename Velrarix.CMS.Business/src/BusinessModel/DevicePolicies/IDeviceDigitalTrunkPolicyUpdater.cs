using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Indicates that the object provides an event to indicate that the link to a <see cref="T1TrunkPolicy"/> or
    /// <see cref="E1TrunkPolicy"/> has changed i.e. the Device is associated to a Policy or that association has been
    /// removed
    /// </summary>
    internal interface IDeviceDigitalTrunkPolicyUpdater
    {
        /// <summary>
        /// Raised both when a device is linked to a T1 or E1 trunk policy and when that link is
        /// removed.
        /// </summary>
        event EventHandler<DeviceDigitalTrunkPolicyLinkArgs> DeviceDigitalTrunkUpdate;
    }
}
