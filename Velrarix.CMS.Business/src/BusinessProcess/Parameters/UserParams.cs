using System.Collections.Generic;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.BusinessModel.UserPolicies;

namespace Velrarix.CMS.BusinessProcess.Parameters
{
    /// <summary>
    /// Everything the user pages and the API give to create or update a user, one group of
    /// settings per tab. A group left null is not changed.
    /// </summary>
    public class UserParams
    {
        public readonly int Id;
        public readonly string RowVersion;
        public readonly UserGeneralParams UserDetailsParams;
        public readonly UserISeriesParams ISeriesParams;
        public readonly UserTurretParams ITurretParams;
        public readonly UserIntercomParams IntercomParams;
        public readonly UserRecordingParams RecordingParams;

        public UserParams(int id, string rowVersion, UserGeneralParams userDetailsParams, UserISeriesParams iSeriesParams,
            UserTurretParams iTurretParams, UserIntercomParams intercomParams, UserRecordingParams recordingParams)
        {
            Id = id;
            RowVersion = rowVersion;
            UserDetailsParams = userDetailsParams;
            ISeriesParams = iSeriesParams;
            ITurretParams = iTurretParams;
            IntercomParams = intercomParams;
            RecordingParams = recordingParams;
        }
    }

    /// <summary>
    /// A user's general settings. A paired user or default appearance entry of null means none.
    /// </summary>
    public class UserGeneralParams
    {
        public readonly string Name;
        public readonly LocalMuting LocalDipping;
        public readonly LocalDippingLevelReduction LocalDippingLevelReduction;
        public readonly int AudioRestoreDelay;
        public readonly int? PairedUserId;
        public readonly LatchingType LatchingType;
        public readonly bool QuietOfficeMode;
        public readonly QuietOfficeDevice QuietOfficeDevice;
        public readonly int? DefaultAppearanceEntry;
        public readonly int PrivilegesId;
        public readonly int PreferencesId;
        public readonly HandsetPreference HandsetPushButtonMode;
        public readonly string CiscoDeviceNamePrefix;
        public readonly string AdditionalInformationOne;
        public readonly string AdditionalInformationTwo;

        public UserGeneralParams(string name, LocalMuting localDipping, LocalDippingLevelReduction localDippingLevelReduction,
            int audioRestoreDelay, int? pairedUserId, LatchingType latchingType, bool quietOfficeMode, QuietOfficeDevice quietOfficeDevice,
            int? defaultAppearanceEntry, int privilegesId, int preferencesId, HandsetPreference handsetPushButtonMode,
            string ciscoDeviceNamePrefix, string additionalInformationOne, string additionalInformationTwo)
        {
            Name = name;
            LocalDipping = localDipping;
            LocalDippingLevelReduction = localDippingLevelReduction;
            AudioRestoreDelay = audioRestoreDelay;
            PairedUserId = pairedUserId;
            LatchingType = latchingType;
            QuietOfficeMode = quietOfficeMode;
            QuietOfficeDevice = quietOfficeDevice;
            DefaultAppearanceEntry = defaultAppearanceEntry;
            PrivilegesId = privilegesId;
            PreferencesId = preferencesId;
            HandsetPushButtonMode = handsetPushButtonMode;
            CiscoDeviceNamePrefix = ciscoDeviceNamePrefix;
            AdditionalInformationOne = additionalInformationOne;
            AdditionalInformationTwo = additionalInformationTwo;
        }
    }

    /// <summary>
    /// A user's iSeries deskstation settings; the deskstation preferences are null when the user
    /// is not seated.
    /// </summary>
    public class UserISeriesParams
    {
        public readonly string LoginId;
        public readonly string LoginPin;
        public readonly eCallWaitingAlertMode CallWaitingAlertMode;
        public readonly HandsetMode CbMicrophoneHsPreference;
        public readonly HandsetMode OnOffSwitchHsPreference;
        public readonly HandsetMode PushButtonPreference;
        public readonly HandsetMode HeadsetPreference;
        public readonly string UserRowVersion;
        public readonly IDeskstationPreferences DeskstationPreferencesParams;

        public UserISeriesParams(string loginId, string loginPin, eCallWaitingAlertMode callWaitingAlertMode,
            HandsetMode cbMicrophoneHsPreference, HandsetMode onOffSwitchHsPreference, HandsetMode pushButtonPreference,
            HandsetMode headsetPreference, string userRowVersion, IDeskstationPreferences deskstationPreferencesParams)
        {
            LoginId = loginId;
            LoginPin = loginPin;
            CallWaitingAlertMode = callWaitingAlertMode;
            CbMicrophoneHsPreference = cbMicrophoneHsPreference;
            OnOffSwitchHsPreference = onOffSwitchHsPreference;
            PushButtonPreference = pushButtonPreference;
            HeadsetPreference = headsetPreference;
            UserRowVersion = userRowVersion;
            DeskstationPreferencesParams = deskstationPreferencesParams;
        }
    }

    /// <summary>
    /// A user's turret settings; the device settings are null when the user is not seated.
    /// </summary>
    public class UserTurretParams
    {
        public readonly string LogonName;
        public readonly string LogonPassword;
        public readonly MoveToIdleHandset MoveToIdleHandset;
        public readonly string SipUserRowVersion;
        public readonly int? VoicemailId;
        public readonly TurretUserDeviceSettingsParams TurretUserDeviceSettingsParams;
        public readonly IEnumerable<iE801UserParams> iE801Settings;
        public readonly AutoHoldClearMode AutoHoldClearMode;
        public readonly AnswerOnIdleHandset AnswerOnIdleHandset;
        public readonly bool DoubleTapSpeakerToHandset;
        public readonly bool AutoHideMenu;
        public readonly bool KeyPressTones;
        public readonly bool LoudListen;
        public readonly HandsetPrivacyDefault HandsetPrivacyDefault;
        public readonly Id808IntercomAudioDevice IntercomAudioDevice;

        public UserTurretParams(string logonName, string logonPassword, MoveToIdleHandset moveToIdleHandset, string sipUserRowVersion,
            int? voicemailId, TurretUserDeviceSettingsParams turretUserDeviceSettingsParams, IEnumerable<iE801UserParams> iE801Settings,
            AutoHoldClearMode autoHoldClearMode, AnswerOnIdleHandset answerOnIdleHandset, bool doubleTapSpeakerToHandset,
            bool autoHideMenu, bool keyPressTones, bool loudListen, HandsetPrivacyDefault handsetPrivacyDefault,
            Id808IntercomAudioDevice intercomAudioDevice)
        {
            LogonName = logonName;
            LogonPassword = logonPassword;
            MoveToIdleHandset = moveToIdleHandset;
            SipUserRowVersion = sipUserRowVersion;
            VoicemailId = voicemailId;
            TurretUserDeviceSettingsParams = turretUserDeviceSettingsParams;
            this.iE801Settings = iE801Settings;
            AutoHoldClearMode = autoHoldClearMode;
            AnswerOnIdleHandset = answerOnIdleHandset;
            DoubleTapSpeakerToHandset = doubleTapSpeakerToHandset;
            AutoHideMenu = autoHideMenu;
            KeyPressTones = keyPressTones;
            LoudListen = loudListen;
            HandsetPrivacyDefault = handsetPrivacyDefault;
            IntercomAudioDevice = intercomAudioDevice;
        }
    }

    /// <summary>
    /// A user's intercom settings; the device settings are null when the user is not seated.
    /// </summary>
    public class UserIntercomParams
    {
        public readonly string UserRowVersion;
        public readonly string LogonId;
        public readonly string LogonPin;
        public readonly string DialNumber;
        public readonly int? DomainId;
        public readonly bool TalkLatched;
        public readonly IntercomUserDeviceSettingsParams IntercomUserDeviceSettingsParams;

        public UserIntercomParams(string userRowVersion, string logonId, string logonPin, string dialNumber, int? domainId,
            bool talkLatched, IntercomUserDeviceSettingsParams intercomUserDeviceSettingsParams = null)
        {
            UserRowVersion = userRowVersion;
            LogonId = logonId;
            LogonPin = logonPin;
            DialNumber = dialNumber;
            DomainId = domainId;
            TalkLatched = talkLatched;
            IntercomUserDeviceSettingsParams = intercomUserDeviceSettingsParams;
        }
    }

    /// <summary>
    /// A user's recording settings: the mode, the recording policy per device type and the
    /// warning tones.
    /// </summary>
    public class UserRecordingParams : IUserRecordingPolicies
    {
        public readonly RecordingMode RecordingMode;
        public int ITurretRecordingId { get; }
        public int AYRERecordingId { get; }
        public int ARIARecordingId { get; }
        public int ID712RecordingId { get; }
        public int SE708RecordingId { get; }
        public int ID704RecordingId { get; }
        public readonly bool RecordingWarningTone;
        public readonly bool RecordingToneTelephonyCalls;
        public readonly bool RecordingToneARD;
        public readonly bool RecordingToneMRD;
        public readonly bool RecordingToneHoot;

        public UserRecordingParams(RecordingMode recordingMode, int iTurretRecordingId, int ayreRecordingId, int ariaRecordingId,
            int id712RecordingId, int se708RecordingId, int id704RecordingId, bool recordingWarningTone,
            bool recordingToneTelephonyCalls, bool recordingToneARD, bool recordingToneMRD, bool recordingToneHoot)
        {
            RecordingMode = recordingMode;
            ITurretRecordingId = iTurretRecordingId;
            AYRERecordingId = ayreRecordingId;
            ARIARecordingId = ariaRecordingId;
            ID712RecordingId = id712RecordingId;
            SE708RecordingId = se708RecordingId;
            ID704RecordingId = id704RecordingId;
            RecordingWarningTone = recordingWarningTone;
            RecordingToneTelephonyCalls = recordingToneTelephonyCalls;
            RecordingToneARD = recordingToneARD;
            RecordingToneMRD = recordingToneMRD;
            RecordingToneHoot = recordingToneHoot;
        }
    }

    /// <summary>
    /// The recording mode and the recording policy per device type only, as the user defaults hold
    /// them; the warning tones are off. The ids come in the order ITurret, ID712, SE708, ID704,
    /// ARIA, AYRE.
    /// </summary>
    public class UserRecordingBasicsParams : UserRecordingParams
    {
        public UserRecordingBasicsParams(RecordingMode recordingMode, int iTurretRecordingId, int id712RecordingId,
            int se708RecordingId, int id704RecordingId, int ariaRecordingId, int ayreRecordingId)
            : base(recordingMode, iTurretRecordingId, ayreRecordingId, ariaRecordingId, id712RecordingId, se708RecordingId,
                id704RecordingId, false, false, false, false, false)
        {
        }
    }

    /// <summary>
    /// The policies and recording settings new users get.
    /// </summary>
    public class UserDefaultsParams
    {
        public readonly int PrivilegesId;
        public readonly int PreferencesId;
        public readonly int? VoicemailId;
        public readonly int? SpeakerPageNamingId;
        public readonly UserRecordingParams RecordingParams;

        public UserDefaultsParams(int privilegesId, int preferencesId, int? voicemailId, int? speakerPageNamingId, UserRecordingParams recordingParams)
        {
            PrivilegesId = privilegesId;
            PreferencesId = preferencesId;
            VoicemailId = voicemailId;
            SpeakerPageNamingId = speakerPageNamingId;
            RecordingParams = recordingParams;
        }

        /// <summary>
        /// The kind of external account new users are mapped to.
        /// </summary>
        public ExternalAccountType AccountMapType { get; set; }
    }

    /// <summary>
    /// A seated user's settings on an intercom.
    /// </summary>
    public class IntercomUserDeviceSettingsParams
    {
        public int DeviceId { get; set; }
        public string RowVersion { get; set; }
        public bool AcousticShockProtection { get; set; }
    }

    /// <summary>
    /// A seated user's settings on a turret.
    /// </summary>
    public class TurretUserDeviceSettingsParams
    {
        public int DeviceId { get; set; }
        public string RowVersion { get; set; }
        public int Handset1SpeakerLevel { get; set; }
        public int Handset2SpeakerLevel { get; set; }
        public Id808MicrophoneType MicrophoneType { get; set; }
        public bool AcousticShockProtection { get; set; }
        public Id808HandsFreeMicrophoneType HandsfreeMicrophoneType { get; set; }
        public bool HeadsetMicPreferred { get; set; }
        public Id924HeadsetHandsetAssociation HeadsetHandsetAssociation { get; set; }
        public bool MonoSpeakersEnabled { get; set; }
    }
}
