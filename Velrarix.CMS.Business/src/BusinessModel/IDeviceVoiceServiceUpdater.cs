/*
 * Public interface raising DeviceVoiceServiceUpdate with DeviceVoiceServiceUpdateEventArgs.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public interface IDeviceVoiceServiceUpdater
    {
        event EventHandler<DeviceVoiceServiceUpdateEventArgs> DeviceVoiceServiceUpdate;
    }
}
