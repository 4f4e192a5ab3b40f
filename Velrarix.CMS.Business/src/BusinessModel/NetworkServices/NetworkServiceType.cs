/*
 * Numbers every network service type with explicit integers and leaves 17 unused. Through repeated
 * DeviceAttribute entries, each member lists a set of DeviceType values, alongside a UI resource
 * key. Members 1 to 23 all carry a UIDescription, while 24 to 38 carry no attributes at all. The
 * integers match DeviceNetworkServiceType only for CMSCommunicationsServer and DefaultGateway.
 */
namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    /// <summary>
    /// Applying DeviceAttribute several times to one member compiles only because that attribute
    /// allows multiple uses. A member without it, such as SNMPManager, lists no DeviceType.
    /// </summary>
    public enum NetworkServiceType
    {
        /// <summary>
        /// CDSServer lists four device types: ID808, ID712, SE708 and ID704. It leaves out ID924,
        /// which every service from CMSCommunicationsServer to NTPServer includes.
        /// </summary>
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.ID712)]
        [DeviceAttribute(DeviceType.SE708)]
        [DeviceAttribute(DeviceType.ID704)]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_CDSServer")]
        CDSServer = 1,  

        /// <summary>
        /// CMSCommunicationsServer, DefaultGateway and DNSServer share the widest list, twelve
        /// device types from ID100 through ID924.
        /// </summary>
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
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_CMSCommunicationsServer")]
        CMSCommunicationsServer = 2,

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
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_DefaultGateway")]
        DefaultGateway = 3,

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
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_DNSServer")]
        DNSServer = 4,

        /// <summary>
        /// NTPServer keeps only six of those twelve: IG330, ID808, ID712, SE708, ID704 and ID924.
        /// </summary>
        [DeviceAttribute(DeviceType.IG330)]
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.ID712)]
        [DeviceAttribute(DeviceType.SE708)]
        [DeviceAttribute(DeviceType.ID704)]
        [DeviceAttribute(DeviceType.ID924)]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_NTPServer")]
        NTPServer = 5,

        /// <summary>
        /// SNMPManager lists no device type. VoiceRecorder through LDAPDirectory, WebRTCGateway,
        /// and AssetDiagnosticServer through Proxy likewise have a UI label only.
        /// </summary>
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_SNMPManager")]
        SNMPManager = 6,

        /// <summary>
        /// TFTPServer and SFTPServer list the same five device types: ID808, ID712, SE708, ID704
        /// and ID924.
        /// </summary>
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.ID712)]
        [DeviceAttribute(DeviceType.SE708)]
        [DeviceAttribute(DeviceType.ID704)]
        [DeviceAttribute(DeviceType.ID924)]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_TFTPServer")]
        TFTPServer = 7,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_VoiceRecorder")]
        VoiceRecorder = 8,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_TranslationService")]
        TranslationService = 9,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_RTPConnection")]
        RTPConnection = 10,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_SMTPServer")]
        SMTPServer = 11,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_LDAPDirectory")]
        LDAPDirectory = 12,

        /// <summary>
        /// SysLogServer, SNMPRelay and ComITServer each list ID808 alone.
        /// </summary>
        [DeviceAttribute(DeviceType.ID808)]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_SysLogServer")]
        SysLogServer = 13,

        [DeviceAttribute(DeviceType.ID808)]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_SNMPControlledRelay")]
        SNMPRelay = 14,
        
        [DeviceAttribute(DeviceType.ID808)]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_CTIServer")]
        ComITServer = 15,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_WebRTCGateway")]
        WebRTCGateway = 16,

        /// <summary>
        /// Value 17 is skipped, so WebRTCGateway at 16 is followed by SoftClientWebServer at 18.
        /// SoftClientWebServer is the only member that lists ID924 alone.
        /// </summary>
        [DeviceAttribute(DeviceType.ID924)]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_SoftClientWebServer")]
        SoftClientWebServer = 18,

        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.ID712)]
        [DeviceAttribute(DeviceType.SE708)]
        [DeviceAttribute(DeviceType.ID704)]
        [DeviceAttribute(DeviceType.ID924)]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_SFTPServer")]
        SFTPServer = 19,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_AssetDiagnosticServer")]
        AssetDiagnosticServer = 20,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_ThirdPartyDevice")]
        ThirdPartyDevice = 21,

        /// <summary>
        /// SpectraLink_IQW is 22, the same integer that SystemServiceType uses for Authentication.
        /// </summary>
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_SpectraLink_IQW")]
        SpectraLink_IQW = 22,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_Proxy")]
        Proxy = 23,

        // Left out of the network service type filter.
        VoiceWPDR = 24,

        // Offered by the network service type filter only while SB534N integration is on.
        ExternalZoneSite = 25,

        // Device services that keep one address row per service (NetworkServices/Devices).
        VLAN = 26,
        /// <summary>
        /// Like VoiceWPDR and the members above it, TrafficShaper has no attributes, so reflecting
        /// DeviceAttribute or UIDescription on it finds nothing.
        /// </summary>
        TrafficShaper = 27,
        QoS = 28,
        VelrarixFilterNetwork = 29,
        YealinkProvisioning = 30,
        IntercomProvisioning = 31,

        // Services assigned to CloudBase collections (NetworkServices/CloudBaseCollections).
        EnterpriseTransport = 32,
        /// <summary>
        /// UDPMulticast through WalledGardenIPTVSDP continue the run at 33 to 37, after
        /// EnterpriseTransport at 32, also without attributes.
        /// </summary>
        UDPMulticast = 33,
        DVBIPTVSDP = 34,
        InternetIPTVSDP = 35,
        PrimaryBackupIPTVSDP = 36,
        WalledGardenIPTVSDP = 37,

        // Not deletable while SB534N integration is on (NetworkServices).
        NineNineNine = 38,
    }
}
