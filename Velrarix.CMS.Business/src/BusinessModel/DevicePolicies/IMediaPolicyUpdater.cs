using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Interface for when we need to listen to updates about Media Policy
    /// </summary>
    internal interface IMediaPolicyUpdater
    {
        /// <summary>
        /// Event for when <see cref="MediaPolicy" />'s is updated.
        /// </summary>
        event EventHandler<MediaPolicyUpdateEventArgs> MediaPolicyUpdate;
    }
}
