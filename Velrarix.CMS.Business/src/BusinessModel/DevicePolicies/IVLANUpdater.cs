using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Indicates that the object provides an event to indicate that the VLAN details have changed
    /// </summary>
    internal interface IVLANUpdater
    {
        /// <summary>
        /// Raised by the implementing object when VLAN details change.
        /// </summary>
        event EventHandler<VLANUpdateEventArgs> VLANUpdate;
    }
}
