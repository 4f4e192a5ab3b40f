/*
 * Exposes read-only microphone attenuation and squelch levels plus a voice-switching flag.
 */
namespace Velrarix.CMS.BusinessModel.UserDevicePreferences
{
    public interface IMicrophonePreferences
    {
        int MicrophoneAttenuation { get; }
        int MicrophoneSquelch { get; }
        bool VoiceSwitching { get; }
    }
}
