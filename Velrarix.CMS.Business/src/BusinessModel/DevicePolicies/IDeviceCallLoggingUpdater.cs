using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Indicates that the object provides an event to indicate that the Call Logging details have changed
    /// </summary>
    internal interface IDeviceCallLoggingUpdater
    {
        /// <summary>
        /// Same event name as in ICallLoggingUpdater but with device-level event arguments.
        /// </summary>
        event EventHandler<DeviceCallLoggingUpdateEventArgs> CallLoggingUpdate;
    }
}
