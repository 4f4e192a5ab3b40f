/*
 * Public interface raising DeviceUpdate with DeviceUpdateEventArgs.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public interface IDeviceUpdater
    {
        event EventHandler<DeviceUpdateEventArgs> DeviceUpdate;
    }
}
