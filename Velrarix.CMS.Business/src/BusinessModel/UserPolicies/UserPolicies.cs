namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    using Velrarix.CMS.Common;

    /// <summary>
    /// Available language definitions
    /// </summary>
    public enum Language
    {
        /// <summary>
        /// English
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "LanguageEnglish")]
        [CommsValue("ENGLISH")]
        English = 0,

        /// <summary>
        /// German
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "LanguageGerman")]
        [CommsValue("GERMAN")]
        German = 1,

        /// <summary>
        /// Japanese
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "LanguageJapanese")]
        [CommsValue("JAPANESE")]
        Japanese = 2,

        /// <summary>
        /// ChineseSimplified
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "LanguageChineseSimplified")]
        [CommsValue("CHINESE")]
        ChineseSimplified = 3,

        /// <summary>
        /// PortugueseBrazil
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "LanguagePortugueseBrazil")]
        [CommsValue("PORTUGUESE_BR")]
        PortugueseBrazil = 4,

        /// <summary>
        /// Spanish
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "LanguageSpanish")]
        [CommsValue("SPANISH")]
        Spanish = 5
    }

    /// <summary>
    /// Available PrivateWireMode definitions
    /// </summary>
    public enum PrivateWireMode
    {
        /// <summary>
        /// PushToSelect
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "PrivateWireModePushToSelect")]
        [CommsValue("PTS")]
        PushToSelect = 0,

        /// <summary>
        /// PushToTalk
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "PrivateWireModePushToTalk")]
        [CommsValue("PTT")]
        PushToTalk = 1
    }

    /// <summary>
    /// Available TimeFormat definitions
    /// </summary>
    public enum TimeFormat
    {
        /// <summary>
        /// 12 Hour
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimeFormat12Hour")]
        [CommsValue("12HR")]
        TF_12Hour = 0,

        /// <summary>
        /// 24 Hour
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TimeFormat24Hour")]
        [CommsValue("24HR")]
        TF_24Hour = 1
    }

    /// <summary>
    /// Defines the allowable turret types to use with certain policies, i.e. recording
    /// </summary>
    public enum TurretAssignmentType
    {
        /// <summary>
        /// iTurret
        /// </summary>
        ITurret = 1,

        /// <summary>
        /// ARIA
        /// </summary>
        ARIA = 2,

        /// <summary>
        /// AYRE
        /// </summary>
        AYRE = 3
    }

    /// <summary>
    /// Defines the allowable options for RecordOnDemandMode
    /// </summary>
    public enum RecordOnDemandMode
    {
        /// <summary>
        /// Recording always on
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "Recording_Always_On")]
        [CommsValue("DISABLED")]
        RecordingAlwaysOn = 1,

        /// <summary>
        /// ENABLED_DEFAULT_OFF
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "Record_On_Demand_Default_Off")]
        [CommsValue("ENABLED_DEFAULT_OFF")]
        RecordOnDemand_DefaultOff = 2,

        /// <summary>
        /// ENABLED_DEFAULT_ON
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "Record_On_Demand_Default_On")]
        [CommsValue("ENABLED_DEFAULT_ON")]
        RecordOnDemand_DefaultOn = 3
    }

    /// <summary>
    /// Available UserPolicyType definitions
    /// </summary>
    public enum UserPolicyType
    {
        /// <summary>
        /// Privileges
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "UserPolicyType_Privileges")]
        Privileges = 1,

        /// <summary>
        /// Preferences
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "UserPolicyType_Preferences")]
        Preferences = 2,

        /// <summary>
        /// Voicemail
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "UserPolicyType_Voicemail")]
        Voicemail = 3,

        /// <summary>
        /// SpeakerPageNaming
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "UserPolicyType_SpeakerPageNaming")]
        SpeakerPageNaming = 4,

        /// <summary>
        /// KeyPage
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "UserPolicyType_KeyPage")]
        KeyPage = 5,

        /// <summary>
        /// TurretRecording
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "UserPolicyType_TurretRecording")]
        TurretRecording = 6,

        /// <summary>
        /// SE708Recording
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "UserPolicyType_SE708Recording")]
        SE708Recording = 8,

        /// <summary>
        /// ID712Recording
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "UserPolicyType_ID712Recording")]
        ID712Recording = 9,

        /// <summary>
        /// ID704Recording
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "UserPolicyType_ID704Recording")]
        ID704Recording = 10
    }

    /// <summary>
    /// Available UserRecordingAudioSourceType definitions
    /// </summary>
    public enum UserRecordingAudioSourceType
    {
        /// <summary>
        /// Handset 1
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceHandset1")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        [Device(DeviceType.SE708)]
        [Device(DeviceType.ID704)]
        Handset1 = 1,

        /// <summary>
        /// Handset 2
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceHandset2")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        Handset2 = 2,

        /// <summary>
        /// Speaker Channel 1
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel1")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        [Device(DeviceType.SE708)]
        [Device(DeviceType.ID704)]
        SpeakerChannel1 = 3,

        /// <summary>
        /// Speaker Channel 2
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel2")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        [Device(DeviceType.SE708)]
        [Device(DeviceType.ID704)]
        SpeakerChannel2 = 4,

        /// <summary>
        /// Speaker Channel 3
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel3")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        [Device(DeviceType.SE708)]
        [Device(DeviceType.ID704)]
        SpeakerChannel3 = 5,

        /// <summary>
        /// Speaker Channel 4
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel4")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        [Device(DeviceType.SE708)]
        [Device(DeviceType.ID704)]
        SpeakerChannel4 = 6,

        /// <summary>
        /// Speaker Channel 5
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel5")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        [Device(DeviceType.SE708)]
        SpeakerChannel5 = 7,

        /// <summary>
        /// Speaker Channel 6
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel6")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        [Device(DeviceType.SE708)]
        SpeakerChannel6 = 8,

        /// <summary>
        /// Speaker Channel 7
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel7")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        [Device(DeviceType.SE708)]
        SpeakerChannel7 = 9,

        /// <summary>
        /// Speaker Channel 8
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel8")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        [Device(DeviceType.SE708)]
        SpeakerChannel8 = 10,

        /// <summary>
        /// iE801_Slot1_Speaker_Channel1
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel1")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_1_SpeakerChannel1 = 11,

        /// <summary>
        /// iE801_Slot1_Speaker_Channel2
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel2")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_1_SpeakerChannel2 = 12,

        /// <summary>
        /// iE801_Slot1_Speaker_Channel3
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel3")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_1_SpeakerChannel3 = 13,

        /// <summary>
        /// iE801_Slot1_Speaker_Channel4
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel4")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_1_SpeakerChannel4 = 14,
        
        /// <summary>
        /// iE801_Slot1_Speaker_Channel5
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel5")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_1_SpeakerChannel5 = 15,

        /// <summary>
        /// iE801_Slot1_Speaker_Channel6
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel6")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_1_SpeakerChannel6 = 16,

        /// <summary>
        /// iE801_Slot1_Speaker_Channel7
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel7")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_1_SpeakerChannel7 = 17,

        /// <summary>
        /// iE801_Slot1_Speaker_Channel8
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel8")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_1_SpeakerChannel8 = 18,

        /// <summary>
        /// iE801_Slot2_Speaker_Channel1
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel1")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_2_SpeakerChannel1 = 19,

        /// <summary>
        /// iE801_Slot2_Speaker_Channel2
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel2")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_2_SpeakerChannel2 = 20,

        /// <summary>
        /// iE801_Slot2_Speaker_Channel3
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel3")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_2_SpeakerChannel3 = 21,

        /// <summary>
        /// iE801_Slot2_Speaker_Channel4
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel4")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_2_SpeakerChannel4 = 22,

        /// <summary>
        /// iE801_Slot2_Speaker_Channel5
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel5")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_2_SpeakerChannel5 = 23,

        /// <summary>
        /// iE801_Slot2_Speaker_Channel6
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel6")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_2_SpeakerChannel6 = 24,

        /// <summary>
        /// iE801_Slot2_Speaker_Channel7
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel7")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_2_SpeakerChannel7 = 25,

        /// <summary>
        /// iE801_Slot2_Speaker_Channel8
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel8")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        iE801_2_SpeakerChannel8 = 26,

        /// <summary>
        /// Hands-Free / Intercom
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceHandsfreeIntercom")]
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        [Device(DeviceType.SE708)]
        [Device(DeviceType.ID704)]
        HandsFreeIntercom = 27,

        /// <summary>
        /// All
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceAll")]
        [Device(DeviceType.ID712)]
        All = 100
    }

    /// <summary>
    /// Available UserRecordingPolicyType definitions
    /// </summary>
    public enum UserRecordingPolicyType
    {
        /// <summary>
        /// Turret
        /// </summary>
        [Device(DeviceType.ID808)]
        [Device(DeviceType.IDUCX)]
        Turret = 1,

        /// <summary>
        /// ID712
        /// </summary>
        [Device(DeviceType.ID712)]
        ID712 = 2,

        /// <summary>
        /// SE708
        /// </summary>
        [Device(DeviceType.SE708)]
        SE708 = 4,

        /// <summary>
        /// ID704
        /// </summary>
        [Device(DeviceType.ID704)]
        ID704 = 5
    }
}
