using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Interface for when we need to listen to updates about an Digital Trunk Policy
    /// </summary>
    public interface IDigitalTrunkPolicyUpdater
    {
        /// <summary>
        /// Event for when a <see cref="DigitalTrunkPolicy" /> is updated.
        /// </summary>
        event EventHandler<DigitalTrunkPolicyUpdateArgs> DigitalTrunkPolicyUpdate;
    }
}
