using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Interface for when we need to listen to updates about Device Recording Policy
    /// </summary>
    internal interface IDeviceRecordingPolicyUpdater
    {
        /// <summary>
        /// Event for when <see cref="DeviceRecordingPolicy" />'s is updated.
        /// </summary>
        event EventHandler<DeviceRecordingPolicyUpdateEventArgs> RecordingPolicyUpdate;
    }
}
