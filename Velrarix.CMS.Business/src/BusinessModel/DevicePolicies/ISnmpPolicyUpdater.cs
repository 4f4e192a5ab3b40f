using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Indicates that the object provides an event to indicate that the <see cref="SnmpPolicy"/> has changed i.e.
    /// the Device is associated to a Policy or that association has been removed
    /// </summary>
    internal interface ISnmpPolicyUpdater
    {
        /// <summary>
        /// Raised both when a device is linked to an SNMP policy and when that link is removed.
        /// </summary>
        event EventHandler<SnmpPolicyUpdateEventArgs> SnmpPolicyUpdate;
    }
}
