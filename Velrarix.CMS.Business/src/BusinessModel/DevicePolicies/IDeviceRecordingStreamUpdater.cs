/*
 * Exposes one event whose handlers receive DeviceRecordingStreamUpdateEventArgs when it is raised.
 */
using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    internal interface IDeviceRecordingStreamUpdater
    {
        event EventHandler<DeviceRecordingStreamUpdateEventArgs> DeviceRecordingStreamUpdate;
    }
}
