namespace Velrarix.CMS.BusinessModel.UserDevicePreferences
{
    /// <summary>
    /// The turret part of one user's settings on one device (ID808, iDUCX, ID924).
    /// </summary>
    public class TurretUserDeviceSettings : ITurretUserDeviceSettings, IID924UserDeviceSettings, IUserDeviceSettings
    {
        private readonly UserDeviceSettings _settings;

        public TurretUserDeviceSettings(UserDeviceSettings settings)
        {
            _settings = settings;
        }

        public int DeviceId { get { return _settings.DeviceId; } }

        public string RowVersion { get { return _settings.RowVersion; } }

        public int Handset1SpeakerLevel
        {
            get { return _settings.Handset1SpeakerLevel; }
            set { _settings.Handset1SpeakerLevel = value; }
        }

        public int Handset2SpeakerLevel
        {
            get { return _settings.Handset2SpeakerLevel; }
            set { _settings.Handset2SpeakerLevel = value; }
        }

        public Id808MicrophoneType MicrophoneType
        {
            get { return _settings.MicrophoneType; }
            set { _settings.MicrophoneType = value; }
        }

        public bool AcousticShockProtection
        {
            get { return _settings.AcousticShockProtection; }
            set { _settings.AcousticShockProtection = value; }
        }

        public Id808HandsFreeMicrophoneType HandsfreeMicrophoneType
        {
            get { return _settings.HandsfreeMicrophoneType; }
            set { _settings.HandsfreeMicrophoneType = value; }
        }

        public bool HeadsetMicPreferred
        {
            get { return _settings.HeadsetMicPreferred; }
            set { _settings.HeadsetMicPreferred = value; }
        }

        public Id924HeadsetHandsetAssociation HeadsetHandsetAssociation
        {
            get { return _settings.HeadsetHandsetAssociation; }
            set { _settings.HeadsetHandsetAssociation = value; }
        }

        public bool MonoSpeakersEnabled
        {
            get { return _settings.MonoSpeakersEnabled; }
            set { _settings.MonoSpeakersEnabled = value; }
        }
    }

    /// <summary>
    /// The intercom part of one user's settings on one device (SE708, ID712, ID704).
    /// </summary>
    public class IntercomUserDeviceSettings : IUserDeviceSettings
    {
        private readonly UserDeviceSettings _settings;

        public IntercomUserDeviceSettings(UserDeviceSettings settings)
        {
            _settings = settings;
        }

        public int DeviceId { get { return _settings.DeviceId; } }

        public string RowVersion { get { return _settings.RowVersion; } }

        public bool AcousticShockProtection
        {
            get { return _settings.AcousticShockProtection; }
            set { _settings.AcousticShockProtection = value; }
        }
    }

    /// <summary>
    /// A user's preferences on an iSeries deskstation: speaker, microphone and handset levels. A
    /// part the device does not have (it is not a speaker, microphone or handset provider) is null.
    /// </summary>
    public class DeskstationPreferences : IDeskstationPreferences
    {
        private readonly UserDeviceSettings _settings;
        private readonly Device _device;

        public DeskstationPreferences(UserDeviceSettings settings, Device device)
        {
            _settings = settings;
            _device = device;
        }

        public int DeskstationDeviceID { get { return _settings.DeviceId; } }

        public string RowVersion { get { return _settings.RowVersion; } }

        public ISpeakerPreferences SpeakerPreferences
        {
            get { return _device is ISpeakerProvider ? new SpeakerPreferencesValues(_settings.SpeakerAttenuation) : null; }
        }

        public IMicrophonePreferences MicrophonePreferences
        {
            get
            {
                return _device is IMicrophoneProvider
                    ? new MicrophonePreferencesValues(_settings.MicrophoneAttenuation, _settings.MicrophoneSquelch, _settings.VoiceSwitching)
                    : null;
            }
        }

        public IHandsetPreferences HandsetPreferences
        {
            get { return _device is IHandsetProvider ? new HandsetPreferencesValues(_settings.HandsetMicAttenuation) : null; }
        }

        /// <summary>
        /// Copies the given preferences over these; a part given as null is left as it is.
        /// </summary>
        public void UpdateDeskstationPreferences(IDeskstationPreferences preferences)
        {
            if (preferences.SpeakerPreferences != null)
            {
                _settings.SpeakerAttenuation = preferences.SpeakerPreferences.SpeakerAttenuation;
            }
            if (preferences.MicrophonePreferences != null)
            {
                _settings.MicrophoneAttenuation = preferences.MicrophonePreferences.MicrophoneAttenuation;
                _settings.MicrophoneSquelch = preferences.MicrophonePreferences.MicrophoneSquelch;
                _settings.VoiceSwitching = preferences.MicrophonePreferences.VoiceSwitching;
            }
            if (preferences.HandsetPreferences != null)
            {
                _settings.HandsetMicAttenuation = preferences.HandsetPreferences.ExternalMicrophoneAttenuation;
            }
        }

        private sealed class SpeakerPreferencesValues : ISpeakerPreferences
        {
            public SpeakerPreferencesValues(int speakerAttenuation) { SpeakerAttenuation = speakerAttenuation; }
            public int SpeakerAttenuation { get; }
        }

        private sealed class MicrophonePreferencesValues : IMicrophonePreferences
        {
            public MicrophonePreferencesValues(int attenuation, int squelch, bool voiceSwitching)
            {
                MicrophoneAttenuation = attenuation;
                MicrophoneSquelch = squelch;
                VoiceSwitching = voiceSwitching;
            }
            public int MicrophoneAttenuation { get; }
            public int MicrophoneSquelch { get; }
            public bool VoiceSwitching { get; }
        }

        private sealed class HandsetPreferencesValues : IHandsetPreferences
        {
            public HandsetPreferencesValues(int externalMicrophoneAttenuation) { ExternalMicrophoneAttenuation = externalMicrophoneAttenuation; }
            public int ExternalMicrophoneAttenuation { get; }
        }
    }
}
