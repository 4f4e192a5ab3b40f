/*
 * Same event name as ICustomID712AudioUpdater, but the event carries DeviceCustomID712EventArgs.
 */
using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    internal interface IDeviceCustomID712AudioUpdater
    {
        event EventHandler<DeviceCustomID712EventArgs> CustomID712AudioUpdate;
    }
}
