/*
 * Exposes a single read-only SpeakerAttenuation level, used by IDeskstationPreferences.
 */
namespace Velrarix.CMS.BusinessModel.UserDevicePreferences
{
    public interface ISpeakerPreferences
    {
        int SpeakerAttenuation { get; }
    }
}
