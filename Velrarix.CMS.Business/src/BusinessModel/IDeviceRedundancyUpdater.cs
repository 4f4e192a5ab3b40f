/*
 * Internal interface whose event reuses DeviceUpdateEventArgs, as IDeviceUpdater does.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    interface IDeviceRedundancyUpdater
    {
        event EventHandler<DeviceUpdateEventArgs> DeviceRedundancyUpdate;
    }
}
