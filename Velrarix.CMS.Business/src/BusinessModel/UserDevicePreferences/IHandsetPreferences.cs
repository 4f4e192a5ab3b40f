/*
 * Exposes a single read-only ExternalMicrophoneAttenuation value for a handset.
 */
namespace Velrarix.CMS.BusinessModel.UserDevicePreferences
{
    public interface IHandsetPreferences
    {
        int ExternalMicrophoneAttenuation { get; }
    }
}
