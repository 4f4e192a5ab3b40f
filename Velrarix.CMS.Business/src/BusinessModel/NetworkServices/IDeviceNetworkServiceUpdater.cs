/*
 * Declares a validation event and an update event that share DeviceNetworkServiceUpdateEventArgs,
 * so one handler signature fits both.
 */
using System;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    internal interface IDeviceNetworkServiceUpdater
    {
        event EventHandler<DeviceNetworkServiceUpdateEventArgs> DeviceNetworkServiceUpdateValidation;
        event EventHandler<DeviceNetworkServiceUpdateEventArgs> DeviceNetworkServiceUpdate;
    }
}
