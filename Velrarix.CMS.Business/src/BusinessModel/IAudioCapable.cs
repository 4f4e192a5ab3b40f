using System.Collections.ObjectModel;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Interface to devices with a configurable LAN audio port
    /// <p>
    /// If an interface is Lan Capable, it means that each of its instance has access to a
    /// collection of <see cref="LanDeviceChannel"/> instances ,each of which has configurable 
    /// properties to control the audio port of that device.
    /// </summary>
    public interface IAudioCapable
    {
        /// <summary>
        /// Readonly(only having <em>get</em> access) property of <see cref="IAudioCapable.LanChannels">LanChannels</see>.  
        /// </summary>
        ReadOnlyCollection<LanDeviceChannel> LanChannels { get; }

        /// <summary>
        /// Property of <see cref="IAudioCapable.IgmpQueryEnabled">IgmpQueryEnabled</see>.
        /// </summary>
        bool IgmpQueryEnabled { get; set; }
    }
}
