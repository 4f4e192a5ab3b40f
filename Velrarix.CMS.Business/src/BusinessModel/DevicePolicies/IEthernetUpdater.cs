using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Interface for when we need to listen to updates about Ethernet Policy
    /// </summary>
    internal interface IEthernetUpdater
    {
        /// <summary>
        /// Event for when <see cref="EthernetPolicy" />'s is updated.
        /// </summary>
        event EventHandler<EthernetUpdateEventArgs> EthernetUpdate;
    }
}
