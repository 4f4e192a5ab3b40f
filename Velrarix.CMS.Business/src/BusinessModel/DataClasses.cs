/*
 * Declares the enumerations the business model uses for PBX, ringing, provisioning, licensing,
 * SNMP, SIP trunk and test tone settings. Many members carry a UIDescription attribute naming a
 * resource class and key. Many also carry a CommsValue string that differs from the member's
 * number: RingDuration.TenSeconds, for example, is numbered 1 but tagged "10". The SIP trunk enums
 * add repeated VoiceServiceMode attributes to each member. Several enums use explicit numbers with
 * gaps, a negative value or no zero member, so default values and casts from integers need care.
 * Members without explicit numbers take their position, so inserting or reordering one changes the
 * values of those after it.
 */
using System;

using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    public enum OutboundCalls
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "OutboundCallsNone")]
           None = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "OutboundCallsAllowAll")]
            AllowAll = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "OutboundCallsAllowTransfersOnly")]
  AllowTransfersOnly = 2,
            /// <summary>
            /// CallingLineIdentifierWithRestriction (3) is the only OutboundCalls member without a
            /// UIDescription, so a reflection lookup of that attribute on it returns nothing.
            /// </summary>
            CallingLineIdentifierWithRestriction = 3
    }

    /// <summary>
    /// Numbers run 0 to 6 with no gaps, and each UIDescription key equals the member's own name.
    /// </summary>
    public enum PBXLineType
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "LineAppearance")]
            LineAppearance = 0 ,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "CallAppearance")]
            CallAppearance = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AnonymousCallAppearance")]
            AnonymousCallAppearance = 2,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "Handset1Appearance")]
            Handset1Appearance = 3,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "Handset2Appearance")]
            Handset2Appearance = 4,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VPWAppearance")]
            VPWAppearance = 5,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AvayaPWAppearance")]
            AvayaPWAppearance = 6
    }

    /// <summary>
    /// PBX Type. 
    /// </summary>
    public enum PBXType
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "PBXTypeDefault")]
           Default = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "PBXTypeAsterisk")]
           Asterisk = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "PBXTypeCisco")]
           Cisco = 2,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "PBXTypeAvaya")]
           Avaya = 3,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "PBXTypeICS")]
           ICS = 4,
        /// <summary>
        /// The numbering skips 5, so (PBXType)5 is not a defined member and
        /// Enum.IsDefined(typeof(PBXType), 5) returns false.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "PBXTypeMitel")]
           Mitel = 6,
           /// <summary>
           /// IPDECT, CS1K and MILLENNIUM carry no UIDescription, unlike the members above them.
           /// </summary>
           IPDECT = 7,
           CS1K = 8,
           MILLENNIUM = 9
    }

    /// <summary>
    /// Automatic is 0, so it is also default(PbxDeviceFailoverMode); the three manual modes follow
    /// as 1 to 3.
    /// </summary>
    public enum PbxDeviceFailoverMode
    {
        Automatic = 0,
        ManualPrimary = 1,
        ManualSecondary = 2,
        ManualTertiary = 3
    }

    /// <summary>
    /// DevicePolicy is 0, so a PolicyType field that is never assigned reads as DevicePolicy.
    /// </summary>
    public enum PolicyType
    {
        DevicePolicy = 0,
        SipPolicy = 1
    }

    /// <summary>
    /// Members take implicit numbers 0 to 3 in declaration order, matching their CommsValue
    /// strings; inserting or reordering a member would break that match. Highest is 0, so a smaller
    /// number means a higher priority.
    /// </summary>
    public enum Priority
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "PriorityHighest")]
        [CommsValue("0")]
        Highest,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "PriorityHigh")]
        [CommsValue("1")]
        High,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "PriorityMedium")]
        [CommsValue("2")]
        Medium,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "PriorityLow")]
        [CommsValue("3")]
        Low
    }

    /// <summary>
    /// Implicit numbers 0 to 6 follow declaration order, so NoProductKey is both 0 and the default,
    /// and moving a member renumbers those after it.
    /// </summary>
    public enum ProductKeyState { 
        NoProductKey,
        GracePeriod,
        GracePeriodExpired,
        ValidProductKey,
        InvalidProductKey,
        LicenceCountExceeded,
        ExpiredProductKey
     };

    public enum ProvisioningProtocol
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ProvisioningProtocolDMVS")]
            DMVS = 0, 
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ProvisioningProtocolDMVSWithSbRTP")]
            DMVSWithSbRTP = 1 ,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ProvisioningProtocolSbRTP")]
            SbRTP = 2, 
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ProvisioningProtocolSIP")]
            SIP = 3,
        /// <summary>
        /// Undefined is -1 rather than 0, so default(ProvisioningProtocol) is DMVS, not Undefined;
        /// a field that must start as Undefined has to be set explicitly.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ProvisioningProtocolUndefined")]
            Undefined = -1
    }

    public enum QuietOfficeDevice
    {
        /// <summary>
        /// Disabled has no CommsValue, unlike the two headset members tagged HANDSET1 and HANDSET2.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "QuietOfficeDeviceDisabled")]
            Disabled = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "QuietOfficeDeviceHandsetHeadset1")]
        [CommsValue("HANDSET1")]
        HandsetHeadset1 = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "QuietOfficeDeviceHandsetHeadset2")]
        [CommsValue("HANDSET2")]
        HandsetHeadset2 = 2
    }

    /// <summary>
    /// NeverRecord is 0 and therefore the default RecordingMode.
    /// </summary>
    public enum RecordingMode
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordingMode_NeverRecord")]
            NeverRecord = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordingMode_RecordIfPossible")]
            RecordIfPossible = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordingMode_AlwaysRecord")]
            AlwaysRecord = 2
    }

    /// <summary>
    /// The numbers are positions, not seconds: TenSeconds is 1 with CommsValue "10". The off and
    /// continuous cases use the strings OFF and ON instead of numbers.
    /// </summary>
    public enum RingDuration
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingDurationOFF")]
        [CommsValue("OFF")]
        DoNotRing = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingDuration10")]
        [CommsValue("10")]
        TenSeconds = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingDuration60")]
        [CommsValue("60")]
        SixtySeconds = 2,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingDuration120")]
        [CommsValue("120")]
        OneHundredAndTwentySeconds = 3,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingDurationON")]
        [CommsValue("ON")]
        ContinuousRing = 4,
        /// <summary>
        /// RingTime5s, RingTime15s and RingTime30s come after ContinuousRing as 5 to 7, so numeric
        /// order does not follow duration (RingTime5s = 5 sits above SixtySeconds = 2), and none of
        /// the three has a UIDescription.
        /// </summary>
        [CommsValue("5")]
        RingTime5s = 5,
        [CommsValue("15")]
        RingTime15s = 6,
        [CommsValue("30")]
        RingTime30s = 7
    }

    /// <summary>
    /// RingGroup numbers Internal 0 and External 1, while SipTrunkRingGroup uses 1 and 2. A numeric
    /// cast between the two turns RingGroup.External (1) into SipTrunkRingGroup.Internal (1).
    /// </summary>
    public enum RingGroup
    {
        [CommsValue("INTERNAL")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingInternal")]
           Internal = 0,
        [CommsValue("EXTERNAL")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingExternal")]
           External =1
    }

    /// <summary>
    /// Each number is one less than its CommsValue: RingTone1 is 0 but carries "1".
    /// </summary>
    public enum RingTone
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingTone1")]
        [CommsValue("1")]
        RingTone1 = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingTone2")]
        [CommsValue("2")]
        RingTone2 = 1
    }

    /// <summary>
    /// Here the number and the CommsValue agree, from RingOff at 0 to Volume10 at 10.
    /// </summary>
    public enum RingVolume
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingVolumeRingOff")]
        [CommsValue("0")]
        RingOff = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingVolume1")]
        [CommsValue("1")]
        Volume1 = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingVolume2")]
        [CommsValue("2")]
        Volume2 = 2,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingVolume3")]
        [CommsValue("3")]
        Volume3 = 3,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingVolume4")]
        [CommsValue("4")]
        Volume4 = 4,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingVolume5")]
        [CommsValue("5")]
        Volume5 = 5,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingVolume6")]
        [CommsValue("6")]
        Volume6 = 6,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingVolume7")]
        [CommsValue("7")]
        Volume7 = 7,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingVolume8")]
        [CommsValue("8")]
        Volume8 = 8,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingVolume9")]
        [CommsValue("9")]
        Volume9 = 9,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingVolume10")]
        [CommsValue("10")]
        Volume10 = 10
    }

    /// <summary>
    /// RingingCadenceGap and RingingMutePeriod share one layout: Off to Long as 0 to 3, with
    /// upper-case CommsValue strings.
    /// </summary>
    public enum RingingCadenceGap
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingingCadenceGapOff")]
        [CommsValue("OFF")]
        Off = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingingCadenceGapShort")]
        [CommsValue("SHORT")]
        Short = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingingCadenceGapMedium")]
        [CommsValue("MEDIUM")]
        Medium = 2,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingingCadenceGapLong")]
        [CommsValue("LONG")]
        Long = 3
    }

    public enum RingingMutePeriod
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingingMutePeriodOff")]
        [CommsValue("OFF")] 
        Off = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingingMutePeriodShort")]
        [CommsValue("SHORT")]
        Short = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingingMutePeriodMedium")]
        [CommsValue("MEDIUM")]
        Medium = 2,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RingingMutePeriodLong")]
        [CommsValue("LONG")]
        Long = 3
    }

    /// <summary>
    /// SIP is 0, so it is the default scheme value.
    /// </summary>
    public enum SIPSchemeType
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SchemeSIP")]
            SIP = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SchemeSIPS")]
            SIPS = 1
    }

    public enum SNMPAuthenticationScheme
    {
         /// <summary>
         /// The CommsValue strings are the upper-case algorithm names; SHA is 0 here and Off is 0
         /// in SNMPEncryptionScheme, so those are the defaults.
         /// </summary>
         [UIDescription("Velrarix.CMS.Business.Properties.Resources", "HashAlgorithmSHA")]
        [CommsValue("SHA")]
        SHA = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "HashAlgorithmMD5")]
        [CommsValue("MD5")]
        MD5 = 1
    }

    public enum SNMPEncryptionScheme
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SNMPEncryptionOff")]
        [CommsValue("OFF")] 
        Off = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SNMPEncryptionAES")]
        [CommsValue("AES")] 
        Aes = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SNMPEncryptionDES")]
        [CommsValue("DES")]
        Des = 2
    }

    public enum SNMPRelayMode
    {
        /// <summary>
        /// Disabled is 0; the two headset modes map to HEADSET1 and HEADSET2.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SNMPRelayMode_Disabled")]
        [CommsValue("DISABLED")]
        Disabled = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SNMPRelayMode_Headset1")]
        [CommsValue("HEADSET1")]
        Headset1 = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SNMPRelayMode_Headset2")]
        [CommsValue("HEADSET2")]
        Headset2 = 2
    }

    /// <summary>
    /// The numbers equal the SNMP version itself, so (SNMPVersion)3 is V3. There is no 0 member, so
    /// default(SNMPVersion) is not a defined value.
    /// </summary>
    public enum SNMPVersion
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SNMPVersion2")]
            V2 = 2,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SNMPVersion3")]
            V3 = 3
    }
  
    /// <summary>
    /// The Flags attribute and power-of-two numbers let members combine: Group | Telephony is 5 and
    /// holds two call types. None is 0, the empty set, so HasFlag(SipTrunkCallType.None) returns
    /// true for any value.
    /// </summary>
    [Flags]
    public enum SipTrunkCallType
    {
        None = 0,
        Group = 1,
        Intercom = 2,
        Telephony = 4,
        VoiceService = 8
    }

    /// <summary>
    /// Each member carries one or more VoiceServiceMode attributes, which compiles only because
    /// that attribute allows multiple use. Disabled, Inbound and Outbound carry AudioFeed, Hoot and
    /// MRD, while InboundOutbound carries only ARD.
    /// </summary>
    public enum SipTrunkConnectionMode
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ProvisioningConnectionModeDisabled"), VoiceServiceMode(eVoiceServiceMode.AudioFeed), VoiceServiceMode(eVoiceServiceMode.Hoot), VoiceServiceMode(eVoiceServiceMode.MRD)]
        Disabled = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ProvisioningConnectionModeInbound"), VoiceServiceMode(eVoiceServiceMode.AudioFeed), VoiceServiceMode(eVoiceServiceMode.Hoot), VoiceServiceMode(eVoiceServiceMode.MRD)]
        Inbound = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ProvisioningConnectionModeOutbound"), VoiceServiceMode(eVoiceServiceMode.AudioFeed), VoiceServiceMode(eVoiceServiceMode.Hoot), VoiceServiceMode(eVoiceServiceMode.MRD)]
        Outbound = 2,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ProvisioningConnectionModeInboundOutbound"), VoiceServiceMode(eVoiceServiceMode.ARD)]
        InboundOutbound = 3
    }

    public enum SipTrunkMrdSipSignallingMode
    {
        /// <summary>
        /// SipInfo is tagged with AudioFeed, Hoot, ARD and MRD, while Cisco123 is tagged only with
        /// MRD.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SipTrunkMrdSipSignallingMode_SipInfo"), VoiceServiceMode(eVoiceServiceMode.AudioFeed), VoiceServiceMode(eVoiceServiceMode.Hoot), VoiceServiceMode(eVoiceServiceMode.ARD), VoiceServiceMode(eVoiceServiceMode.MRD)]
        SipInfo = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SipTrunkMrdSipSignallingMode_Cisco123"), VoiceServiceMode(eVoiceServiceMode.MRD)]
        Cisco123 = 1
    }

    /// <summary>
    /// Numbering starts at 1, so default(SipTrunkRingGroup) is 0, which names no member.
    /// </summary>
    public enum SipTrunkRingGroup
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SipTrunkRingGroupInternal")]
           Internal = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SipTrunkRingGroupExternal")]
           External =2
    }

    /// <summary>
    /// SpeakerConfiguration and SpeakerType carry CommsValue strings but no UIDescription.
    /// </summary>
    public enum SpeakerConfiguration
    {
        [CommsValue("SPLIT")]
           Split = 0,
        [CommsValue("DUAL")]
           Dual = 1
    }

    public enum SpeakerType
    {
        [CommsValue("MAIN")]
        Main = 0,
        [CommsValue("HANDSET1")]
        Handset1 = 1
    }

    /// <summary>
    /// User is 1 and GroupCall is 2, so 0, the default, matches neither.
    /// </summary>
    public enum SpeedDialType
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SpeedDialTypeUser")]
           User = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SpeedDialTypeGroupCall")]
           GroupCall = 2
    }
    /// <summary>
    /// The numbers are positions 0 to 10, and the frequency in hertz is held in the CommsValue:
    /// OneThousandHz is 3 with "1000".
    /// </summary>
    public enum TestToneFreq
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneFreq200Hz")]
        [CommsValue("200")]
        TwoHundredHz = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneFreq300Hz")]
        [CommsValue("300")]
        ThreeHundredHz = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneFreq500Hz")]
        [CommsValue("500")]
        FiveHundredHz = 2,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneFreq1000Hz")]
        [CommsValue("1000")]
        OneThousandHz = 3,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneFreq1004Hz")]
        [CommsValue("1004")]
        OneThousandFourHz = 4,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneFreq1020Hz")]
        [CommsValue("1020")]
        OneThousandTwentyHz = 5,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneFreq1500Hz")]
        [CommsValue("1500")]
        OneThousandFiveHundredHz = 6,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneFreq2000Hz")]
        [CommsValue("2000")]
        TwoThousandHz = 7,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneFreq3000Hz")]
        [CommsValue("3000")]
        ThreeThousandHz = 8,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneFreq3200Hz")]
        [CommsValue("3200")]
        ThreeThousandTwoHundredHz = 9,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneFreq3400Hz")]
        [CommsValue("3400")]
        ThreeThousandFourHundredHz = 10
    }
    /// <summary>
    /// The numbers run 0 to 9 from the lowest level up, and the CommsValue holds the dBm figure:
    /// Minus12dBm is 5 with "-12", and ZerodBm is 9 with "0".
    /// </summary>
    public enum TestToneLevel
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneLevelMinus50dBm")]
        [CommsValue("-50")]
        Minus50dBm = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneLevelMinus40dBm")]
        [CommsValue("-40")]
        Minus40dBm = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneLevelMinus30dBm")]
        [CommsValue("-30")]
        Minus30dBm = 2,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneLevelMinus20dBm")]
        [CommsValue("-20")]
        Minus20dBm = 3,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneLevelMinus15dBm")]
        [CommsValue("-15")]
        Minus15dBm = 4,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneLevelMinus12dBm")]
        [CommsValue("-12")]
        Minus12dBm = 5,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneLevelMinus9dBm")]
        [CommsValue("-9")]
        Minus9dBm = 6,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneLevelMinus6dBm")]
        [CommsValue("-6")]
        Minus6dBm = 7,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneLevelMinus3dBm")]
        [CommsValue("-3")]
        Minus3dBm = 8,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TestToneLevel0dBm")]
        [CommsValue("0")]
        ZerodBm = 9,
    }
}
