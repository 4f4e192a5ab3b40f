using System;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel.UserDevicePreferences
{
    /// <summary>
    /// One user's audio settings on one deskstation device. Each setter writes the row and, when
    /// the value changes, raises UserDeviceUpdate with the comms tag the device knows it by.
    /// </summary>
    public class UserDeviceSettings : IUserDeviceSettings, IUserDeviceUpdater
    {
        private readonly UserDeviceSettingsDataSet.UserDeviceSettingsRow _row;

        public UserDeviceSettings(UserDeviceSettingsDataSet.UserDeviceSettingsRow row)
        {
            _row = row;
        }

        #region Validation messages

        // The data entry forms limit attenuations to 0 to 30 and squelch to 0 to 20.
        public static string InvalidMicrophoneAttenuationMessage { get { return "The microphone attenuation must be a whole number from 0 to 30."; } }

        public static string InvalidSpeakerAttenuationMessage { get { return "The speaker attenuation must be a whole number from 0 to 30."; } }

        public static string InvalidMicrophoneSquelchMessage { get { return "The microphone squelch must be a whole number from 0 to 20."; } }

        public static string InvalidHandsetMicAttenuationMessage { get { return "The handset microphone attenuation must be a whole number from 0 to 30."; } }

        #endregion

        #region Identity

        public int UserId { get { return _row.UserID; } }

        public int DeviceId { get { return _row.DeskstationDeviceID; } }

        public string RowVersion { get { return BaseObject.ConvertRowVersionToString(_row.rv); } }

        #endregion

        #region iSeries levels

        public int SpeakerAttenuation
        {
            get { return _row.SpeakerAttenuation; }
            set
            {
                if (SpeakerAttenuation != value)
                {
                    _row.SpeakerAttenuation = value;
                    OnUserDeviceUpdate("SPK_VOL", value.ToString());
                }
            }
        }

        public int MicrophoneAttenuation
        {
            get { return _row.MicAttenuation; }
            set
            {
                if (MicrophoneAttenuation != value)
                {
                    _row.MicAttenuation = value;
                    OnUserDeviceUpdate("MIC_VOL", value.ToString());
                }
            }
        }

        public int MicrophoneSquelch
        {
            get { return _row.MicSquelch; }
            set
            {
                if (MicrophoneSquelch != value)
                {
                    _row.MicSquelch = value;
                    OnUserDeviceUpdate("SQUELCH", value.ToString());
                }
            }
        }

        public bool VoiceSwitching
        {
            get { return _row.VoiceSwitching; }
            set
            {
                if (VoiceSwitching != value)
                {
                    _row.VoiceSwitching = value;
                    OnUserDeviceUpdate("VOICE_SWITCH", (OnOffBool)value);
                }
            }
        }

        public int HandsetMicAttenuation
        {
            get { return _row.HandsetMicAttenuation; }
            set
            {
                if (HandsetMicAttenuation != value)
                {
                    _row.HandsetMicAttenuation = value;
                    OnUserDeviceUpdate("HANDSET_VOL", value.ToString());
                }
            }
        }

        #endregion

        #region Turret settings

        public int Handset1SpeakerLevel
        {
            get { return _row.Handset1SpeakerLevel; }
            set
            {
                if (Handset1SpeakerLevel != value)
                {
                    _row.Handset1SpeakerLevel = value;
                    OnUserDeviceUpdate("UI_HANDSET_1_VOLUME", value.ToString());
                }
            }
        }

        public int Handset2SpeakerLevel
        {
            get { return _row.Handset2SpeakerLevel; }
            set
            {
                if (Handset2SpeakerLevel != value)
                {
                    _row.Handset2SpeakerLevel = value;
                    OnUserDeviceUpdate("UI_HANDSET_2_VOLUME", value.ToString());
                }
            }
        }

        /// <summary>
        /// The microphone of a turret's speaker channel.
        /// </summary>
        public Id808MicrophoneType MicrophoneType
        {
            get { return (Id808MicrophoneType)_row.MicrophoneType; }
            set
            {
                if (MicrophoneType != value)
                {
                    _row.MicrophoneType = (int)value;
                    OnUserDeviceUpdate("UI_SPEAKER_MIC_TYPE", CommsValueAttribute.GetString(value));
                }
            }
        }

        public bool AcousticShockProtection
        {
            get { return _row.AcousticShockProtection; }
            set
            {
                if (AcousticShockProtection != value)
                {
                    _row.AcousticShockProtection = value;
                    OnUserDeviceUpdate("UI_ACOUSTIC_SHOCK_PROTECTION", (OnOffBool)value);
                }
            }
        }

        public Id808HandsFreeMicrophoneType HandsfreeMicrophoneType
        {
            get { return (Id808HandsFreeMicrophoneType)_row.HandsFreeMicrophoneType; }
            set
            {
                if (HandsfreeMicrophoneType != value)
                {
                    _row.HandsFreeMicrophoneType = (int)value;
                    OnUserDeviceUpdate("UI_HANDS_FREE_MIC_TYPE", CommsValueAttribute.GetString(value));
                }
            }
        }

        public bool HeadsetMicPreferred
        {
            get { return _row.HeadsetMicPreferred; }
            set
            {
                if (HeadsetMicPreferred != value)
                {
                    _row.HeadsetMicPreferred = value;
                    OnUserDeviceUpdate("HEADSET_MIC_SELECT", (TrueFalseBool)value);
                }
            }
        }

        public Id924HeadsetHandsetAssociation HeadsetHandsetAssociation
        {
            get { return (Id924HeadsetHandsetAssociation)_row.HeadsetHandsetAssociation; }
            set
            {
                if (HeadsetHandsetAssociation != value)
                {
                    _row.HeadsetHandsetAssociation = (int)value;
                    OnUserDeviceUpdate("HEADSET_HANDSET", CommsValueAttribute.GetString(value));
                }
            }
        }

        public bool MonoSpeakersEnabled
        {
            get { return _row.MonoSpeakersEnabled; }
            set
            {
                if (MonoSpeakersEnabled != value)
                {
                    _row.MonoSpeakersEnabled = value;
                    OnUserDeviceUpdate("MONO_SPEAKERS", (OnOffBool)value);
                }
            }
        }

        public int AnnounceToneVolumeLevel
        {
            get { return _row.AnnounceToneVolumeLevel; }
            set
            {
                if (AnnounceToneVolumeLevel != value)
                {
                    _row.AnnounceToneVolumeLevel = value;
                    OnUserDeviceUpdate("ANNOUNCE_TONE_VOLUME", value.ToString());
                }
            }
        }

        public int AyreScreenBrightness
        {
            get { return _row.AyreScreenBrightness; }
            set
            {
                if (AyreScreenBrightness != value)
                {
                    _row.AyreScreenBrightness = value;
                    OnUserDeviceUpdate("DISPLAY_BRIGHTNESS", value.ToString());
                }
            }
        }

        #endregion

        #region Intercom settings

        public int P2PCallVolumeLevel
        {
            get { return _row.P2PCallVolumeLevel; }
            set
            {
                if (P2PCallVolumeLevel != value)
                {
                    _row.P2PCallVolumeLevel = value;
                    OnUserDeviceUpdate("UI_P2P_CALL_VOLUME_LEVEL", value.ToString());
                }
            }
        }

        public int GroupCallVolumeLevel
        {
            get { return _row.GroupCallVolumeLevel; }
            set
            {
                if (GroupCallVolumeLevel != value)
                {
                    _row.GroupCallVolumeLevel = value;
                    OnUserDeviceUpdate("UI_GROUP_CALL_VOLUME_LEVEL", value.ToString());
                }
            }
        }

        public int HootVolumeLevel
        {
            get { return _row.HootVolumeLevel; }
            set
            {
                if (HootVolumeLevel != value)
                {
                    _row.HootVolumeLevel = value;
                    OnUserDeviceUpdate("UI_BCAST_CALL_VOLUME_LEVEL", value.ToString());
                }
            }
        }

        public int HandsetVolumeLevel
        {
            get { return _row.HandsetVolumeLevel; }
            set
            {
                if (HandsetVolumeLevel != value)
                {
                    _row.HandsetVolumeLevel = value;
                    OnUserDeviceUpdate("UI_HANDSET_CALL_VOLUME_LEVEL", value.ToString());
                }
            }
        }

        public int IntercomRingVolume
        {
            get { return _row.IntercomRingVolume; }
            set
            {
                if (IntercomRingVolume != value)
                {
                    _row.IntercomRingVolume = value;
                    OnUserDeviceUpdate("UI_INTERCOM_ALERT_PROFILE", value.ToString());
                }
            }
        }

        /// <summary>
        /// The microphone an intercom terminal uses (the same stored value as MicrophoneType, read
        /// with the intercom microphone list).
        /// </summary>
        public MicrophoneType IntercomMicrophoneType
        {
            get { return (MicrophoneType)_row.MicrophoneType; }
            set
            {
                if (IntercomMicrophoneType != value)
                {
                    _row.MicrophoneType = (int)value;
                    OnUserDeviceUpdate("CURRENT_MIC", CommsValueAttribute.GetString(value));
                }
            }
        }

        public SpeakerType IntercomSpeakerType
        {
            get { return (SpeakerType)_row.SpeakerType; }
            set
            {
                if (IntercomSpeakerType != value)
                {
                    _row.SpeakerType = (int)value;
                    OnUserDeviceUpdate("CURRENT_SPEAKER", CommsValueAttribute.GetString(value));
                }
            }
        }

        public MicrophoneType TelephonyMicrophoneType
        {
            get { return (MicrophoneType)_row.TelephonyMicrophoneType; }
            set
            {
                if (TelephonyMicrophoneType != value)
                {
                    _row.TelephonyMicrophoneType = (int)value;
                    OnUserDeviceUpdate("UI_TELEPHONY_SPEAKER_MIC_TYPE", CommsValueAttribute.GetString(value));
                }
            }
        }

        #endregion

        #region IUserDeviceUpdater

        public event EventHandler<UserDeviceUpdateEventArgs> UserDeviceUpdate;

        private void OnUserDeviceUpdate(string tag, string value)
        {
            UserDeviceUpdate?.Invoke(this, new UserDeviceUpdateEventArgs(UserId, DeviceId, tag, value));
        }

        #endregion
    }
}
