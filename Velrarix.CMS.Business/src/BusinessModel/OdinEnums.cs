/*
 * Declares the enumerations the business model uses for alert settings, analogue gateway channels,
 * audio options, audit actions, comms request states and device kinds, each member tied by
 * attributes to further values. Most members carry a UIDescription whose first argument is the
 * same string throughout and whose second is a per-member key, plus a CommsValue string. Some
 * members add CssStyle, Device, IG214ModePortMode, CommsClientType, DeviceClass or
 * UserRecordingPolicyType. The enums link only through those attribute arguments: DeviceType's
 * attributes take CommsClientType and DeviceClass members, and AnalogueChannelMode's Device
 * attributes take DeviceType members. The numeric value and the CommsValue string are set
 * separately, so they can differ, as in AudioFilter, AlertOverrideMode and AnalogueChannelMode.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Every member's CommsValue is the decimal text of its own numeric value, from "0" for Off to
    /// "21" for X_32_Touch. Keeping that match means any new member needs both numbers set to the
    /// same figure, and every later member needs both shifted together.
    /// </summary>
    public enum AlertMode
    {
        /// <summary>
        /// Off is 0, so a default or zero-initialised AlertMode is Off.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModeOff"), CommsValue("0")]
        Off = 0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModeContinuous"), CommsValue("1")]
        Continuous = 1,

        /// <summary>
        /// The PlayAfter run is 14 members long and counts seconds 1 to 14, with value equal to
        /// seconds plus 1. For example, 5 seconds gives PlayAfter5Seconds = 6 and CommsValue "6",
        /// and 14 seconds gives 15.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModePlayAfter1Second"), CommsValue("2")]
        PlayAfter1Second = 2,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModePlayAfter2Seconds"), CommsValue("3")]
        PlayAfter2Seconds = 3,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModePlayAfter3Seconds"), CommsValue("4")]
        PlayAfter3Seconds = 4,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModePlayAfter4Seconds"), CommsValue("5")]
        PlayAfter4Seconds = 5,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModePlayAfter5Seconds"), CommsValue("6")]
        PlayAfter5Seconds = 6,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModePlayAfter6Seconds"), CommsValue("7")]
        PlayAfter6Seconds = 7,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModePlayAfter7Seconds"), CommsValue("8")]
        PlayAfter7Seconds = 8,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModePlayAfter8Seconds"), CommsValue("9")]
        PlayAfter8Seconds = 9,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModePlayAfter9Seconds"), CommsValue("10")]
        PlayAfter9Seconds = 10,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModePlayAfter10Seconds"), CommsValue("11")]
        PlayAfter10Seconds = 11,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModePlayAfter11Seconds"), CommsValue("12")]
        PlayAfter11Seconds = 12,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModePlayAfter12Seconds"), CommsValue("13")]
        PlayAfter12Seconds = 13,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModePlayAfter13Seconds"), CommsValue("14")]
        PlayAfter13Seconds = 14,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModePlayAfter14Seconds"), CommsValue("15")]
        PlayAfter14Seconds = 15,

        /// <summary>
        /// After the timed run the values continue without a gap: RingOnce follows
        /// PlayAfter14Seconds (15) at 16, and X_32_Touch ends the enum at 21, making 22 members in
        /// all.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModeRingOnce"), CommsValue("16")]
        RingOnce = 16,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModeRingAndMute"), CommsValue("17")]
        RingAndMute = 17,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModeKeyAutoediting"), CommsValue("18")]
        KeyAutoediting = 18,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModeKeyManualedit"), CommsValue("19")]
        KeyManualedit = 19,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModeX_32_Button"), CommsValue("20")]
        X_32_Button = 20,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModeX_32_Touch"), CommsValue("21")]
        X_32_Touch = 21,
    }


    /// <summary>
    /// Unlike AlertMode, the CommsValue strings here are upper-case words with underscores rather
    /// than digits, so the numbers 0 to 2 appear only in the enum itself. Disabled is 0 and is the
    /// default value. All three resource keys start with AlertMode, so a search for them by prefix
    /// must use that name.
    /// </summary>
    public enum AlertOverrideMode
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModeDisabled"), CommsValue("DISABLED")]
        Disabled = 0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModeForceOff"), CommsValue("FORCE_OFF")]
        ForceOff = 1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertModeForceOn"), CommsValue("FORCE_ON")]
        ForceOn = 2,
    }


    /// <summary>
    /// Numbering is zero-based while the names count from one. RingToneN has value N - 1 and
    /// CommsValue N - 1, so RingTone1 is 0 and "0", and RingTone16, the last of the sixteen, is 15
    /// and "15". The resource keys use the one-based name, as in AlertRingTone16.
    /// </summary>
    public enum AlertRingTone
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone1"), CommsValue("0")]
        RingTone1 = 0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone2"), CommsValue("1")]
        RingTone2 = 1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone3"), CommsValue("2")]
        RingTone3 = 2,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone4"), CommsValue("3")]
        RingTone4 = 3,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone5"), CommsValue("4")]
        RingTone5 = 4,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone6"), CommsValue("5")]
        RingTone6 = 5,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone7"), CommsValue("6")]
        RingTone7 = 6,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone8"), CommsValue("7")]
        RingTone8 = 7,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone9"), CommsValue("8")]
        RingTone9 = 8,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone10"), CommsValue("9")]
        RingTone10 = 9,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone11"), CommsValue("10")]
        RingTone11 = 10,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone12"), CommsValue("11")]
        RingTone12 = 11,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone13"), CommsValue("12")]
        RingTone13 = 12,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone14"), CommsValue("13")]
        RingTone14 = 13,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone15"), CommsValue("14")]
        RingTone15 = 14,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertRingTone16"), CommsValue("15")]
        RingTone16 = 15,
    }


    /// <summary>
    /// Each member carries values that do not share a base. The numeric value and CommsValue are
    /// zero-based, while the CssStyle class name and resource key count from one. For Style10 that
    /// gives value 9, CommsValue "9", CssStyle iD808_Alert_Style10 and key AlertStyle10. A new
    /// style needs all four kept at that offset.
    /// </summary>
    public enum AlertStyle
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle1"), CssStyle("iD808_Alert_Style1"), CommsValue("0")]
        Style1 = 0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle2"), CssStyle("iD808_Alert_Style2"), CommsValue("1")]
        Style2 = 1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle3"), CssStyle("iD808_Alert_Style3"), CommsValue("2")]
        Style3 = 2,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle4"), CssStyle("iD808_Alert_Style4"), CommsValue("3")]
        Style4 = 3,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle5"), CssStyle("iD808_Alert_Style5"), CommsValue("4")]
        Style5 = 4,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle6"), CssStyle("iD808_Alert_Style6"), CommsValue("5")]
        Style6 = 5,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle7"), CssStyle("iD808_Alert_Style7"), CommsValue("6")]
        Style7 = 6,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle8"), CssStyle("iD808_Alert_Style8"), CommsValue("7")]
        Style8 = 7,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle9"), CssStyle("iD808_Alert_Style9"), CommsValue("8")]
        Style9 = 8,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle10"), CssStyle("iD808_Alert_Style10"), CommsValue("9")]
        Style10 = 9,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle11"), CssStyle("iD808_Alert_Style11"), CommsValue("10")]
        Style11 = 10,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle12"), CssStyle("iD808_Alert_Style12"), CommsValue("11")]
        Style12 = 11,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle13"), CssStyle("iD808_Alert_Style13"), CommsValue("12")]
        Style13 = 12,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle14"), CssStyle("iD808_Alert_Style14"), CommsValue("13")]
        Style14 = 13,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle15"), CssStyle("iD808_Alert_Style15"), CommsValue("14")]
        Style15 = 14,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AlertStyle16"), CssStyle("iD808_Alert_Style16"), CommsValue("15")]
        Style16 = 15,
    }


    /// <summary>
    /// Members repeat the Device and IG214ModePortMode attributes, so both attribute classes must
    /// allow multiple use on one target. Only IG114 and IG214 appear in the Device attributes here.
    /// IG114 is named only on VoiceRecorderOutput, AnalogueModeOff and FourWireAudio, while IG214
    /// is named on every member.
    /// </summary>
    public enum AnalogueChannelMode
    { 
        /// <summary>
        /// VoiceRecorderOutput is -1 and is the only member here with no CommsValue. It pairs with
        /// Hoot, ARD, MRD and AudioFeed but not with eVoiceServiceMode.Off. Because its value is
        /// negative, a default AnalogueChannelMode is AnalogueModeOff (0), not this member.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AnalogueChannelModeVoiceRecorder"), Device(DeviceType.IG114), Device(DeviceType.IG214), IG214ModePortMode(eVoiceServiceMode.Hoot) ,IG214ModePortMode(eVoiceServiceMode.ARD) ,IG214ModePortMode(eVoiceServiceMode.MRD), IG214ModePortMode(eVoiceServiceMode.AudioFeed)]
        VoiceRecorderOutput = -1,

        /// <summary>
        /// AnalogueModeOff pairs with all five service modes. It is the only member whose pairings
        /// include eVoiceServiceMode.Off, so for that service mode it is the single choice these
        /// attributes offer.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AnalogueChannelModeOff"), Device(DeviceType.IG114), Device(DeviceType.IG214), IG214ModePortMode(eVoiceServiceMode.Off) , IG214ModePortMode(eVoiceServiceMode.Hoot),IG214ModePortMode(eVoiceServiceMode.ARD),IG214ModePortMode(eVoiceServiceMode.MRD),IG214ModePortMode(eVoiceServiceMode.AudioFeed), CommsValue("OFF")]
        AnalogueModeOff=0,

        /// <summary>
        /// TwoWireAudio names IG214 alone, while FourWireAudio below also names IG114. Both pair
        /// with Hoot and AudioFeed only, never with ARD or MRD.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AnalogueChannelMode2Wire"), Device(DeviceType.IG214), IG214ModePortMode(eVoiceServiceMode.Hoot), IG214ModePortMode(eVoiceServiceMode.AudioFeed), CommsValue("2WIRE")]
        TwoWireAudio=1,
        
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AnalogueChannelMode4Wire"), Device(DeviceType.IG114), Device(DeviceType.IG214), IG214ModePortMode(eVoiceServiceMode.Hoot), IG214ModePortMode(eVoiceServiceMode.AudioFeed), CommsValue("4WIRE")]
        FourWireAudio=2,

        /// <summary>
        /// The two E_M modes name only IG214 and pair with ARD and MRD, the service modes that
        /// TwoWireAudio and FourWireAudio do not list.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AnalogueChannelModeEM2Wire"), Device(DeviceType.IG214), IG214ModePortMode(eVoiceServiceMode.ARD),IG214ModePortMode(eVoiceServiceMode.MRD), CommsValue("E_M_2WIRE")]
        E_M_TwoWireAudio=3,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AnalogueChannelModeEM4Wire"), Device(DeviceType.IG214), IG214ModePortMode(eVoiceServiceMode.ARD),IG214ModePortMode(eVoiceServiceMode.MRD), CommsValue("E_M_4WIRE")]
        E_M_FourWireAudio=4,
        
        /// <summary>
        /// FXO and FXS pair with ARD alone, so for MRD, Hoot or AudioFeed they are not listed.
        /// Their CommsValue strings are the short forms FXO and FXS, not the longer member names.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AnalogueChannelModeFXO"), Device(DeviceType.IG214), IG214ModePortMode(eVoiceServiceMode.ARD), CommsValue("FXO")]
        FXO_LS_TelephoneTeminal=5,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AnalogueChannelModeFXS"), Device(DeviceType.IG214), IG214ModePortMode(eVoiceServiceMode.ARD), CommsValue("FXS")]
        FXS_LS_TelephoneLinePort=6
    }


    /// <summary>
    /// Off is 0 with CommsValue "OFF", and On is 1 with "ON". The same OFF and ON pair appears in
    /// AppearanceMode and ConferenceMode, so the CommsValue string alone does not show which enum
    /// it came from.
    /// </summary>
    public enum AnswerOnIdleHandset
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AnswerOnIdleHandsetOff"), CommsValue("OFF")]
        Off = 0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AnswerOnIdleHandsetOn"), CommsValue("ON")]
        On = 1,
    }


    /// <summary>
    /// Only two settings exist: Off is 0 and the default, and Style1 is 1 with CommsValue STYLE1.
    /// </summary>
    public enum AppearanceMode
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AppearanceModeOff"), CommsValue("OFF")]
        Off = 0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AppearanceModeStyle1"), CommsValue("STYLE1")]
        Style1 = 1,
    }


    /// <summary>
    /// No member has a CommsValue, only a UIDescription, so these members have no CommsValue
    /// attribute to read. Default is 0 and is also the default value of the type.
    /// </summary>
    public enum AudioCodecType
    { 
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecDefault")]
        Default=0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG711Alaw")]
        G711Alaw=1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG711ulaw")]
        G711ulaw=2,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG729")]
        G729=3,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG722")]
        G722=4
    }


    /// <summary>
    /// The CommsValue strings "3.4" and "7" match the widths in the member names and differ from
    /// the numeric values 0 and 1, so the two must not be used in place of each other.
    /// </summary>
    public enum AudioFilter
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioFilter3_4kHz"), CommsValue("3.4")]
        ThreePointFourKhz = 0,
        
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioFilter7kHz"), CommsValue("7")]
        SevenKhz = 1,
    }


    /// <summary>
    /// Neither member has a UIDescription. Handset is 0 and the default, with CommsValue
    /// HANDSET_GENERIC, and Headset is 1 with HEADSET_GENERIC.
    /// </summary>
    public enum AudioPortType
    {
        [CommsValue("HANDSET_GENERIC")]
        Handset = 0,
        [CommsValue("HEADSET_GENERIC")]
        Headset = 1,
    }


    /// <summary>
    /// No member carries an attribute. None is 0, so a default or unset AuditAction reads as None.
    /// Every value is written explicitly, so reordering the lines leaves each number unchanged.
    /// </summary>
    public enum AuditAction
    {
        None = 0,
        Create = 1,
        Update = 2,
        Delete = 3,
        Assign = 4,
        Login = 5,
        PreDelete = 6,
    }


    /// <summary>
    /// Off carries a CommsValue but no UIDescription, unlike Hold and Clear, so it has no resource
    /// key here. Hold's CommsValue is "ON" and Clear's is "CLEAR", and their keys end in AutoHold
    /// and AutoClear rather than the member names.
    /// </summary>
    public enum AutoHoldClearMode
    {
        [CommsValue("OFF")]
        Off = 0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AutoHoldClearModeAutoHold"), CommsValue("ON")]
        Hold = 1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AutoHoldClearModeAutoClear"), CommsValue("CLEAR")]
        Clear = 2,
    }


    /// <summary>
    /// The three reduction steps are 9, 15 and 21 dB, each 6 dB apart, with numeric values 1 to 3,
    /// and Mute follows as 4. The CommsValue strings put the figure before DB, as in "15DB", while
    /// the resource keys read ALRMinus15dB.
    /// </summary>
    public enum AutoLevelReduction
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ALROff"), CommsValue("OFF")]
        Off = 0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ALRMinus9dB"), CommsValue("9DB")]
        Reduce9dB = 1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ALRMinus15dB"), CommsValue("15DB")]
        Reduce15dB = 2,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ALRMinus21dB"), CommsValue("21DB")]
        Reduce21dB = 3,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ALRMute"), CommsValue("MUTE")]
        Mute = 4,
    }


    /// <summary>
    /// Each resource key is the member name itself, and neither member has a CommsValue.
    /// D4_PLAR_Custom is 0 and is the default.
    /// </summary>
    public enum CAS_Type
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "D4_PLAR_Custom")]
        D4_PLAR_Custom=0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "Ringdown_Custom")]
        Ringdown_Custom=1
    }

    /// <summary>
    /// Values are implicit: Device is 0 and Server is 1. DeviceType's CommsClientType attributes
    /// take these members, and in this file only ICB and ICBDAFS use Server.
    /// </summary>
    public enum CommsClientType
    {
        Device, Server
    }

    /// <summary>
    /// Values are implicit and run 0 to 9 in declaration order, from Added (0) to Responding (9).
    /// Inserting or moving a member therefore renumbers every member after it. Added is the default
    /// value, and no member carries an attribute.
    /// </summary>
    public enum CommsRequestStatus
    {
        Added, Queued, SendFailed, Error, Complete, Stored, DeviceConflict, Lost, PrimarySendFailed, Responding
    }

    /// <summary>
    /// Standard has CommsValue "OFF" and Fast has "ON", so the strings record whether fast mode is
    /// on rather than naming the mode.
    /// </summary>
    public enum ConferenceMode
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ConferenceModeStandard"), CommsValue("OFF")]
        Standard = 0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ConferenceModeFast"), CommsValue("ON")]
        Fast = 1,
    }


    /// <summary>
    /// The four steps have values 0 to 3 in order of length, and each CommsValue is the member name
    /// in upper case. Off is the default.
    /// </summary>
    public enum ConnectionDelay
    { 
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ConnectionDelayOff"), CommsValue("OFF")]
        Off=0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ConnectionDelayShort"), CommsValue("SHORT")]
        Short = 1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ConnectionDelayMedium"), CommsValue("MEDIUM")]
        Medium = 2,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ConnectionDelayLong"), CommsValue("LONG")]
        Long = 3
    }


    /// <summary>
    /// No member has a UIDescription. SelectedHandset is 0 with CommsValue SELECTED. Handset1 and
    /// Handset2 have values 1 and 2, matching the digit in their names and in their CommsValue
    /// strings.
    /// </summary>
    public enum DefaultHandset
    {
        [CommsValue("SELECTED")]
        SelectedHandset = 0,
        [CommsValue("HANDSET1")]
        Handset1 = 1,
        [CommsValue("HANDSET2")]
        Handset2 = 2,
    }


    /// <summary>
    /// Unknown is set to -1 and the rest count on from it, so Deskstation is 0, Gateway 1, Server
    /// 2, CBS 3 and CloudBaseServer 4. Because Deskstation is 0, a default or zero-initialised
    /// DeviceClass is Deskstation, not Unknown.
    /// </summary>
    public enum DeviceClass
    {
        /// <summary>
        /// DeviceType's DeviceClass attributes in this file use only Deskstation, Gateway and
        /// Server. No DeviceType member here is given Unknown, CBS or CloudBaseServer through that
        /// attribute.
        /// </summary>
        Unknown = -1, Deskstation, Gateway, Server,

        // The classes the device status and type filters name (Controls/Filters).
        CBS, CloudBaseServer
    }

    /// <summary>
    /// Online is 0 and therefore the default, so an unset value reads as online.
    /// </summary>
    public enum DeviceConnectable
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceConnectable_Online")]
        Online = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceConnectable_Offline")]
        Offline = 1
    }

    /// <summary>
    /// Numbering starts at 1, so the zero that a default DeviceFileTransferProtocol holds matches
    /// no named member. C# also allows casting any other int, such as 5, to this type, which
    /// likewise yields an unnamed value.
    /// </summary>
    public enum DeviceFileTransferProtocol
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceFileTransferProtocol_TFTP"), CommsValue("TFTP")]
        TFTP = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceFileTransferProtocol_SFTP"), CommsValue("SFTP")]
        SFTP = 2,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceFileTransferProtocol_FTP"), CommsValue("FTP")]
        FTP = 3,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceFileTransferProtocol_HTTP"), CommsValue("HTTP")]
        HTTP = 4
    }

    /// <summary>
    /// Members 0 to 56 each carry a CommsValue, a CommsClientType and a DeviceClass attribute, and
    /// only 0 to 13 of them also have a UIDescription. Members from 57 on carry no attributes at
    /// all, so nothing in these declarations gives them a device string, client type or class.
    /// ID114 is 0 and is the default value.
    /// </summary>
    public enum DeviceType
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceID114"), CommsValue("iD114"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        ID114 = 0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceIG114"), CommsValue("iG114"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Gateway)]
        IG114 = 1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceIG124"), CommsValue("iG124"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Gateway)]
        IG124 = 2,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceIG214"), CommsValue("iG214"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Gateway)]
        IG214 = 3,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceID101"), CommsValue("iD101"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        ID101 = 4,

        /// <summary>
        /// ID808 and IDUCX both take TurretRecording as their UserRecordingPolicyType. ID712, SE708
        /// and ID704 each take a policy of their own, and no other member here has this attribute.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceID808"), CommsValue("iD808"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation), UserRecordingPolicyType(UserPolicies.UserPolicyType.TurretRecording)]
        ID808 = 5,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceID100"), CommsValue("iD100"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        ID100 = 6,
        
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceIG330"), CommsValue("iG330"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Gateway)]
        IG330 = 7,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceID712"), CommsValue("iD712"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation), UserRecordingPolicyType(UserPolicies.UserPolicyType.ID712Recording)]
        ID712 = 8,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceSE708"), CommsValue("SE708"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation), UserRecordingPolicyType(UserPolicies.UserPolicyType.SE708Recording)]
        SE708 = 9,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceIDUCX"), CommsValue("iDUCX"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation), UserRecordingPolicyType(UserPolicies.UserPolicyType.TurretRecording)]
        IDUCX = 10,

        /// <summary>
        /// ICB is the only member from 0 to 13 given CommsClientType.Server and DeviceClass.Server.
        /// Every other member in that range is a Device client.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceICB"), CommsValue("iCB"), CommsClientType(CommsClientType.Server), DeviceClass(DeviceClass.Server)]
        ICB = 11,
       
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceID924"), CommsValue("iD924"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        ID924 = 12,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DeviceID704"), CommsValue("iD704"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation), UserRecordingPolicyType(UserPolicies.UserPolicyType.ID704Recording)]
        ID704 = 13,

        /// <summary>
        /// The types below have no resource text. ICBDAFS is a variant of ICB and is set up the
        /// same way, as a Server client of the Server class.
        /// </summary>
        [CommsValue("iD908"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        ID908 = 14,

        [CommsValue("iD914"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        ID914 = 15,

        [CommsValue("iCBDAFS"), CommsClientType(CommsClientType.Server), DeviceClass(DeviceClass.Server)]
        ICBDAFS = 16,

        /// <summary>
        /// IBAW and IBAWDAFS are Device clients of the Gateway class, unlike ICBDAFS, so a DAFS
        /// suffix does not decide the client type or class.
        /// </summary>
        [CommsValue("iBAW"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Gateway)]
        IBAW = 17,

        [CommsValue("iBAWDAFS"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Gateway)]
        IBAWDAFS = 18,

        /// <summary>
        /// The types below are the ones the communications service recognises in device messages;
        /// they have no resource text. Each sends its own name as its device string (with a
        /// lower-case i for the iXnnn models, as above).
        /// </summary>
        [CommsValue("Corbel"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        Corbel = 19,

        [CommsValue("iD703"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        ID703 = 20,

        [CommsValue("iD704AP"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        ID704AP = 21,

        [CommsValue("iD910corded"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        ID910corded = 22,

        [CommsValue("iD910mobile"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        ID910mobile = 23,

        [CommsValue("iD924corded"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        ID924corded = 24,

        [CommsValue("iD924mobile"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        ID924mobile = 25,

        [CommsValue("iE828TeamStation"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        IE828TeamStation = 26,

        [CommsValue("iM830IPLoudspeaker"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        IM830IPLoudspeaker = 27,

        [CommsValue("iP31BA"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        IP31BA = 28,

        [CommsValue("iP912SOS"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        IP912SOS = 29,

        [CommsValue("iP924DCECU"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        IP924DCECU = 30,

        [CommsValue("iP935Push"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        IP935Push = 31,

        [CommsValue("NGEN_DUAD_CONTROLLER"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        NGEN_DUAD_CONTROLLER = 32,

        [CommsValue("NebulaCorbel"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        NebulaCorbel = 33,

        [CommsValue("ONYX"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        ONYX = 34,

        /// <summary>
        /// SBC001 and VelrarixIG330S are the only Gateway members from 19 to 56; every other member
        /// in that run is a Deskstation.
        /// </summary>
        [CommsValue("SBC001"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Gateway)]
        SBC001 = 35,

        [CommsValue("T_boardPT"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        T_boardPT = 36,

        [CommsValue("UnisonT3intercom"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        UnisonT3intercom = 37,

        [CommsValue("VelrarixIG330S"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Gateway)]
        VelrarixIG330S = 38,

        [CommsValue("VelrarixLIM30"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        VelrarixLIM30 = 39,

        /// <summary>
        /// Members 40 to 48 begin with a lower-case i exactly as their CommsValue strings do.
        /// Earlier models instead have members starting ID or IG while their strings start iD or
        /// iG.
        /// </summary>
        [CommsValue("iE400Android"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        iE400Android = 40,

        [CommsValue("iE400iOS"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        iE400iOS = 41,

        [CommsValue("iE600Android"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        iE600Android = 42,

        [CommsValue("iE600iOS"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        iE600iOS = 43,

        [CommsValue("iE650Android"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        iE650Android = 44,

        [CommsValue("iE650iOS"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        iE650iOS = 45,

        [CommsValue("iE801"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        iE801 = 46,

        [CommsValue("iE801Android"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        iE801Android = 47,

        [CommsValue("iE801iOS"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        iE801iOS = 48,

        [CommsValue("IP_Sound"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        IP_Sound = 49,

        [CommsValue("IP_SoundPoint"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        IP_SoundPoint = 50,

        [CommsValue("IP_Strobe"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        IP_Strobe = 51,

        [CommsValue("IP_Strobe2"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        IP_Strobe2 = 52,

        [CommsValue("VIP_SoundPoint"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        VIP_SoundPoint = 53,

        [CommsValue("VIP_Strobe"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        VIP_Strobe = 54,

        [CommsValue("Model9112"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        Model9112 = 55,

        [CommsValue("Phone_InformaCastSender"), CommsClientType(CommsClientType.Device), DeviceClass(DeviceClass.Deskstation)]
        Phone_InformaCastSender = 56,

        // Gateway models and the backup path that take a network service's backup addresses (NetworkServices/Devices).
        IG320 = 57,
        /// <summary>
        /// IG320 to IG350 are numbered 57 to 60. Unlike IG114 to IG330 above, they carry no
        /// DeviceClass attribute.
        /// </summary>
        IG321 = 58,
        IG340 = 59,
        IG350 = 60,
        LogicalBackupPath = 61,
        /// <summary>
        /// Unknown has an explicit -1, so its position between LogicalBackupPath and
        /// MissionCritical changes no numbering. MissionCritical still takes 62 because its value
        /// is written explicitly.
        /// </summary>
        Unknown = -1,
        MissionCritical = 62,
        Alarm = 63,
        Syrilio_CMS_WEB = 64,

        // Device kinds the device policy device lists test for (DevicePolicies/Devices, VLANDevices).
        Ethernet = 65,
        /// <summary>
        /// These kinds continue the explicit sequence at 65 to 69. None has a DeviceClass
        /// attribute, so nothing here ties VoIP_Gateway to DeviceClass.Gateway.
        /// </summary>
        VoIP_Gateway = 66,
        DigitalMicroVoiceServer = 67,
        PrimaryServerPort = 68,
        AuxiliaryServerPort = 69,

        // Device kinds the device screens test for (Devices: connections, feature keys, recording, seating).
        IG422 = 70,
        /// <summary>
        /// IG422 takes 70, after the 65 to 69 block, so gateway models do not sit in one contiguous
        /// range: IG114 to IG330 lie between 1 and 7, IG320 to IG350 are 57 to 60, and IG422 is 70.
        /// </summary>
        Software = 71,
        AriaDevice = 72,
        CloudBaseAudioCaptureDevice = 73,
        CloudBaseAudioPlaybackDevice = 74,

        // Device kinds the device type filter lists for the CBS and cloud base server classes (Controls/Filters/ucDeviceTypeFilter).
        CBS4GoldElite = 75,
        /// <summary>
        /// The CBS and cloud base kinds run 75 to 87 with no gaps. DeviceType.CloudBaseServer (84)
        /// is a different member from DeviceClass.CloudBaseServer (4): the two enums share the
        /// name, not the number.
        /// </summary>
        CBS400 = 76,
        CBS20 = 77,
        SPACBridge = 78,
        SPACBridgeSiteController = 79,
        SPACBridgeSiteManager = 80,
        CBS200 = 81,
        CBS2 = 82,
        CBSEL400 = 83,
        CloudBaseServer = 84,
        CloudBaseServerMaintenance = 85,
        CloudHost = 86,
        /// <summary>
        /// CBWeb at 87 is the highest value, so a member added after it without a value would take
        /// 88. A member added elsewhere without a value would follow its predecessor and could
        /// clash; for example, one written after Unknown (-1) would be 0, the same as ID114.
        /// </summary>
        CBWeb = 87,
    }
}
