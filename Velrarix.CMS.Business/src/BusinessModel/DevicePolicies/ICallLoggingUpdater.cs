using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Indicates that the object provides an event to indicate that the Call Logging details have changed
    /// </summary>
    internal interface ICallLoggingUpdater
    {
        /// <summary>
        /// Raised by the implementing object when Call Logging details change.
        /// </summary>
        event EventHandler<CallLoggingUpdateEventArgs> CallLoggingUpdate;
    }
}
