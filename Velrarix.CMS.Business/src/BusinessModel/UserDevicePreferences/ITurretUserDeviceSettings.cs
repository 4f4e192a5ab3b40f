/*
 * Exposes read-only turret settings: separate speaker levels for two handsets, Id808 microphone
 * and hands-free microphone types, and acoustic shock protection.
 */
namespace Velrarix.CMS.BusinessModel.UserDevicePreferences
{
    public interface ITurretUserDeviceSettings
    {
        int Handset1SpeakerLevel { get; }
        int Handset2SpeakerLevel { get; }
        Id808MicrophoneType MicrophoneType { get; }
        bool AcousticShockProtection { get; }
        Id808HandsFreeMicrophoneType HandsfreeMicrophoneType { get; }
    }
}
