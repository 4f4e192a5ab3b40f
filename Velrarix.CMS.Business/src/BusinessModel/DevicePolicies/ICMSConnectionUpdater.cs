using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Indicates that the object provides an event to indicate that the CMS Connection details have changed
    /// </summary>
    internal interface ICMSConnectionUpdater
    {
        /// <summary>
        /// Raised by the implementing object when CMS Connection details change.
        /// </summary>
        event EventHandler<CMSConnectionUpdateEventArgs> CMSConnectionUpdate;
    }
}
