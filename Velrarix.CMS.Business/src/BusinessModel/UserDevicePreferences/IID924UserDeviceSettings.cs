/*
 * Exposes read-only ID924 settings for headset microphone preference, headset-handset association
 * and mono speakers.
 */
namespace Velrarix.CMS.BusinessModel.UserDevicePreferences
{
    public interface IID924UserDeviceSettings
    {
        bool HeadsetMicPreferred { get; }
        Id924HeadsetHandsetAssociation HeadsetHandsetAssociation { get; }
        bool MonoSpeakersEnabled { get; }
    }
}
