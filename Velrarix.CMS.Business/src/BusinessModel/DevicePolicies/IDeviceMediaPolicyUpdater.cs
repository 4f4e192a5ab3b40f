using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Interface for when we need to listen to updates about Device Media Policy
    /// </summary>
    internal interface IDeviceMediaPolicyUpdater
    {
        /// <summary>
        /// Event for when <see cref="DeviceMediaPolicy" />'s is updated.
        /// </summary>
        event EventHandler<DeviceMediaPolicyUpdateEventArgs> MediaPolicyUpdate;
    }
}
