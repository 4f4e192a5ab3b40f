using Velrarix.CMS.BusinessModel.UserDevicePreferences;

namespace Velrarix.CMS.BusinessProcess.Parameters
{
    /// <summary>
    /// The preferences a seated user sets on an iSeries deskstation, with the row version of the
    /// user's device settings they replace. A part the device does not have may be null.
    /// </summary>
    public class DeskstationPreferencesParams : IDeskstationPreferences
    {
        public DeskstationPreferencesParams(int deskstationDeviceId, SpeakerPreferencesParams speakerPreferences,
            MicrophonePreferencesParams microphonePreferences, HandsetPreferencesParams handsetPreferences, string rowVersion)
        {
            DeskstationDeviceID = deskstationDeviceId;
            SpeakerPreferences = speakerPreferences;
            MicrophonePreferences = microphonePreferences;
            HandsetPreferences = handsetPreferences;
            RowVersion = rowVersion;
        }

        public int DeskstationDeviceID { get; }
        public ISpeakerPreferences SpeakerPreferences { get; }
        public IMicrophonePreferences MicrophonePreferences { get; }
        public IHandsetPreferences HandsetPreferences { get; }
        public string RowVersion { get; }
    }

    public class SpeakerPreferencesParams : ISpeakerPreferences
    {
        public SpeakerPreferencesParams(int speakerAttenuation)
        {
            SpeakerAttenuation = speakerAttenuation;
        }

        public int SpeakerAttenuation { get; }
    }

    public class MicrophonePreferencesParams : IMicrophonePreferences
    {
        public MicrophonePreferencesParams(int microphoneAttenuation, int microphoneSquelch, bool voiceSwitching)
        {
            MicrophoneAttenuation = microphoneAttenuation;
            MicrophoneSquelch = microphoneSquelch;
            VoiceSwitching = voiceSwitching;
        }

        public int MicrophoneAttenuation { get; }
        public int MicrophoneSquelch { get; }
        public bool VoiceSwitching { get; }
    }

    public class HandsetPreferencesParams : IHandsetPreferences
    {
        public HandsetPreferencesParams(int externalMicrophoneAttenuation)
        {
            ExternalMicrophoneAttenuation = externalMicrophoneAttenuation;
        }

        public int ExternalMicrophoneAttenuation { get; }
    }
}
