using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Indicates that the object provides an event to indicate that the Custom Turret Audio details have changed
    /// </summary>
    internal interface IDeviceCustomTurretAudioUpdater
    {
        /// <summary>
        /// Same event name as in ICustomTurretAudioUpdater but with device-level event arguments.
        /// </summary>
        event EventHandler<DeviceCustomTurretAudioEventArgs> CustomTurretAudioUpdate;
    }
}
