/*
 * Lists the kinds of device policy as explicitly numbered members, each with a UIDescription
 * resource key for its display text. DeviceAttribute markers tag a kind with device types, one
 * attribute per type. Thirteen device types appear across the markers. The members numbered 21 to
 * 29 carry none, and FeatureAccess carries no attribute at all.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Numbers come from initializers, not position, and skip 6, 9, 14 and 15. For example, a
    /// member added after VLAN = 7 with no initializer would get 8, the same as Ethernet.
    /// </summary>
    public enum DevicePolicyType
    {
        /// <summary>
        /// Tagged for ten device types: the six also on MediaGatewayRTP (ID100 to IG214) and the
        /// four it shares with MediaSIPRTP (ID808, ID712, SE708, ID704).
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_MediaSbRTP")]
        [DeviceAttribute(DeviceType.ID100)]
        [DeviceAttribute(DeviceType.ID101)]
        [DeviceAttribute(DeviceType.ID114)]
        [DeviceAttribute(DeviceType.IG114)]
        [DeviceAttribute(DeviceType.IG124)]
        [DeviceAttribute(DeviceType.IG214)]
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.ID712)]
        [DeviceAttribute(DeviceType.SE708)]
        [DeviceAttribute(DeviceType.ID704)]
        MediaSbRTP = 1,

        /// <summary>
        /// The only media kind tagged for IG330 and ID924; neither type appears on MediaSbRTP or
        /// MediaGatewayRTP.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_MediaRTPSIP")]
        [DeviceAttribute(DeviceType.IG330)]
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.ID712)]
        [DeviceAttribute(DeviceType.SE708)]
        [DeviceAttribute(DeviceType.ID704)]
        [DeviceAttribute(DeviceType.ID924)]
        MediaSIPRTP = 2,
        
        /// <summary>
        /// Tagged for exactly the first six types listed on MediaSbRTP and no others.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_MediaRTPGateway")]
        [DeviceAttribute(DeviceType.ID100)]
        [DeviceAttribute(DeviceType.ID101)]
        [DeviceAttribute(DeviceType.ID114)]
        [DeviceAttribute(DeviceType.IG114)]
        [DeviceAttribute(DeviceType.IG124)]
        [DeviceAttribute(DeviceType.IG214)]
        MediaGatewayRTP = 3,

        /// <summary>
        /// Tagged for twelve device types, the same set as Snmp in a different order. Of the
        /// thirteen types used in this enum, only IDUCX is absent.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_CMSConnection")]
        [DeviceAttribute(DeviceType.ID100)]
        [DeviceAttribute(DeviceType.ID101)]
        [DeviceAttribute(DeviceType.ID114)]
        [DeviceAttribute(DeviceType.IG114)]
        [DeviceAttribute(DeviceType.IG124)]
        [DeviceAttribute(DeviceType.IG214)]
        [DeviceAttribute(DeviceType.IG330)]
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.ID712)]
        [DeviceAttribute(DeviceType.SE708)]
        [DeviceAttribute(DeviceType.ID704)]
        [DeviceAttribute(DeviceType.ID924)]
        CMSConnection = 4,

        /// <summary>
        /// ID808 is the only type tagged here, as it is for VLAN.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_TurretEthernet")]
        [DeviceAttribute(DeviceType.ID808)]
        TurretEthernet = 5,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_VLAN")]
        [DeviceAttribute(DeviceType.ID808)]
        VLAN = 7,

        /// <summary>
        /// Tagged for five types: the MediaSIPRTP set without ID808.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_Ethernet")]
        [DeviceAttribute(DeviceType.IG330)]
        [DeviceAttribute(DeviceType.ID712)]
        [DeviceAttribute(DeviceType.SE708)]
        [DeviceAttribute(DeviceType.ID704)]
        [DeviceAttribute(DeviceType.ID924)]
        Ethernet = 8,

        /// <summary>
        /// T1_Trunk, E1_Trunk and CAS_Signalling are each tagged only for IG330. Value 9 is skipped
        /// before this member.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_T1_Trunk")]
        [DeviceAttribute(DeviceType.IG330)]
        T1_Trunk = 10,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_E1_Trunk")]
        [DeviceAttribute(DeviceType.IG330)]
        E1_Trunk = 11,
        
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_CAS_Signalling")]
        [DeviceAttribute(DeviceType.IG330)]
        CAS_Signalling = 12,

        /// <summary>
        /// Tagged for the four types that MediaSbRTP and MediaSIPRTP have in common.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_CallLogging")]
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.ID712)]
        [DeviceAttribute(DeviceType.SE708)]
        [DeviceAttribute(DeviceType.ID704)]
        CallLogging = 13,

        /// <summary>
        /// Values 14 and 15 are skipped before this member, which is tagged for ID808 and ID924.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_CustomTurretAudio")]
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.ID924)]
        CustomTurretAudio = 16,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_Snmp")]
        [DeviceAttribute(DeviceType.ID100)]
        [DeviceAttribute(DeviceType.ID101)]
        [DeviceAttribute(DeviceType.ID114)]
        [DeviceAttribute(DeviceType.IG114)]
        [DeviceAttribute(DeviceType.IG124)]
        [DeviceAttribute(DeviceType.IG214)]
        [DeviceAttribute(DeviceType.IG330)]
        [DeviceAttribute(DeviceType.ID712)]
        [DeviceAttribute(DeviceType.SE708)]
        [DeviceAttribute(DeviceType.ID704)]
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.ID924)]
        Snmp = 17,

        /// <summary>
        /// Tagged only for ID712, the one device type named in the member.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_CustomID712Audio")]
        [DeviceAttribute(DeviceType.ID712)]
        CustomID712Audio = 18,

        /// <summary>
        /// The only member tagged for IDUCX, alongside four other types.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_DeviceRecording")]
        [DeviceAttribute(DeviceType.ID712)]
        [DeviceAttribute(DeviceType.SE708)]
        [DeviceAttribute(DeviceType.ID704)]
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.IDUCX)]
        DeviceRecording = 19,

        /// <summary>
        /// Tagged for five types: the four on CallLogging plus ID924.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_LogoffSchedule")]
        [DeviceAttribute(DeviceType.ID712)]
        [DeviceAttribute(DeviceType.SE708)]
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.ID924)]
        [DeviceAttribute(DeviceType.ID704)]
        LogoffSchedule = 20,

        /// <summary>
        /// This member and the ones after it up to Intercom carry only a UIDescription, so no
        /// device type is tagged for them.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_MACAddressRange")]
	    MACAddressRange = 21,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_Ethernet_Cascade")]
        Ethernet_Cascade = 22,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_EmergencyPlay")]
        EmergencyPlay = 23,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_VoiceTrack")]
        VoiceTrack = 24,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_Speaker")]
        Speaker = 25,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_PowerManagement")]
        PowerManagement = 26,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_Phone")]
        Phone = 27,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_LiveMonitoring")]
        LiveMonitoring = 28,

        /// <summary>
        /// Intercom = 29 is the last member with a UIDescription; FeatureAccess after it has none.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DevicePolicyType_Intercom")]
        Intercom = 29,

        // Never offered by the device policy type filter.
        FeatureAccess = 30,
    }
}
