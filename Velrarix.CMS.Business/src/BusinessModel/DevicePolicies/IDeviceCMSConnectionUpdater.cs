using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Indicates that the object provides an event to indicate that the CMS Connection details have changed
    /// </summary>
    internal interface IDeviceCMSConnectionUpdater
    {
        /// <summary>
        /// Same event name as in ICMSConnectionUpdater but with device-level event arguments.
        /// </summary>
        event EventHandler<DeviceCMSConnectionUpdateEventArgs> CMSConnectionUpdate;
    }
}
