namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Indicates that the implementing device has the ability to LAN-Mix
    /// </summary>
    public interface ILanMixerCapable
    {
        /// <summary>
        /// True if the ILanMixerCapable device is currently performing LAN Mixing
        /// </summary>
        bool IsLanMixing { get; }

        /// <summary>
        /// Retrieves the current mixed (if any) <see cref="VoiceService">VoiceService</see> from the DeviceData
        /// </summary>
        VoiceService LanMixedVoiceService { get; }

        /// <summary>
        /// Retrieves the current Lan Mixing mode of the ILanMixerCapable device
        /// </summary>
        eVoiceServiceMode LanMixerMode { get; }
    }
}
