using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Indicates that the object provides an event to indicate that the Custom Turret Audio details have changed
    /// </summary>
    internal interface ICustomTurretAudioUpdater
    {
        /// <summary>
        /// Raised by the implementing object when Custom Turret Audio details change.
        /// </summary>
        event EventHandler<CustomTurretAudioEventArgs> CustomTurretAudioUpdate;
    }
}
