using Velrarix.CMS.Common.Attributes;

namespace Velrarix.CMS.Common
{
    /// <summary>
    /// Defines all the types of entities that can be returned from the CMS Business Layer.
    /// </summary>
    public enum CMSRecordType
    {
        /// <summary>
        /// No entity type has been defined.
        /// </summary>
        None = -1,

        /// <summary>
        /// A logical group of data in the VelraRix system that must be defined, for example, a COM and its associated ODMs.
        /// </summary>
        [SQLTable("[Group]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Group")]
        Group,

        /// <summary>
        /// A channel on a Digital Server or Base Transmitter that transmits a specific data stream.
        /// </summary>
        [SQLTable("[VoiceService]", "[Name]", "[ID]", typeof(int), "[SB534N_ID]")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_VoiceService")]
        VoiceService,

        /// <summary>
        /// A location that has a number of associate COMs and ODMs available.
        /// </summary>
        [SQLTable("[Site]", "[Name]", "[ID]", typeof(int), "[SB534N_ID]")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Site")]
        Site,

        /// <summary>
        /// (Essentials or Enterprise) A geographical region that connects with other regions to provide enterprise-wide call capabilities.
        /// </summary>
        [SQLTable("[Region]", "[Name]", "[ID]", typeof(int), "[SB534N_ID]")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Region")]
        Region,

        /// <summary>
        /// (Essentials) A location that has a number of associate audio devices available.
        /// </summary>
        [SQLTable("[RegionSubVoiceService]", "[MulticastAddress]", "[SubVoiceServiceID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_RegionVoiceService")]
        RegionVoiceService,

        /// <summary>
        /// A dedicated phone switch device that can support clients that are attached to it.
        /// </summary>
        [SQLTable("[PBX]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_PBX")]
        PBX,

        /// <summary>
        /// An entity that represents an end user. It is a virtual client on a range of devices in the VelraRix network.
        /// </summary>
        [SQLTable("[User]", "[Name]", "[ID]", typeof(int), "[SB534N_ID]")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_User")]
        User,

        /// <summary>
        /// A template for creating multiple users.
        /// </summary>
        [SQLTable("[User]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_UserTemplate")]
        UserTemplate,

        /// <summary>
        /// A PBX appearance.
        /// </summary>
        [SQLTable("[PBXAppearance]", "[ShortLabel]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_PBXAppearance")]
        PBXAppearance,

        /// <summary>
        /// A device.
        /// </summary>
        [SQLTable("[Device]", "[UnitName]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Device")]
        Device,

        /// <summary>
        /// A LAN Channel on a device such as Ethernet Network Card
        /// </summary>
        [SQLTable("[LANChannel]", "[ChannelNumber]", "[ChannelNumber]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_LANChannel")]
        LANChannel,

        /// <summary>
        /// A Channel Group on a device, typically the Ethernet Switch
        /// </summary>
        [SQLTable("[DeviceChannelGroup]", "[GroupNumber]", "[GroupNumber]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_DeviceChannelGroup")]
        DeviceChannelGroup,

        /// <summary>
        /// A WAN Channel on a device such as Modem.
        /// </summary>
        [SQLTable("[WANChannel]", "[WanChannelNumber]", "[WanChannelNumber]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_WANChannel")]
        WANChannel,

        /// <summary>
        /// A RTP Channel on a device, typically linked to an RTP Connection
        /// </summary>
        [SQLTable("[RtpChannel]", "[ChannelNumber]", "[ChannelNumber]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_RTPChannel")]
        RTPChannel,

        /// <summary>
        /// A dial rule used for recognising telephone numbers.
        /// </summary>
        [SQLTable("[DialPlan]", "[DialRule]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_DialRule")]
        DialRule,

        /// <summary>
        /// A SIP trunk.
        /// </summary>
        [SQLTable("[SipTrunk]", "[DestinationAddress]", "[Id]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SipTrunk")]
        SipTrunk,

        /// <summary>
        /// An administrator.
        /// </summary>
        [SQLTable("[aspnet_Users]", "[UserName]", "[UserId]", typeof(System.Guid))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Administrator")]
        Administrator,

        /// <summary>
        /// A corporate directory.
        /// </summary>
        [SQLTable("[CorporateDirectory]", "[ShortLabel]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_CorporateDirectory")]
        CorporateDirectory,

        /// <summary>
        /// An Turret alert.
        /// </summary>
        [SQLTable("[Alert]", "[Title]", "[AlertNumber]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Alert")]
        Alert,

        /// <summary>
        /// A personal directory.
        /// </summary>
        [SQLTable("[PersonalDirectory]", "[ShortLabel]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_PersonalDirectory")]
        PersonalDirectory,

        /// <summary>
        /// A user level channel associated with a VelraRix user which restricts access to panels
        /// </summary>
        [SQLTable("[UserChannel]", "[ChannelNumber]", "[ChannelNumber]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_UserChannel")]
        UserChannel,

        /// <summary>
        /// A WAN Link
        /// </summary>
        [SQLTable("[WANLink]", "[ID]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_WANLink")]
        WANLink,

        /// <summary>
        /// A Sub Voice Service (Virtual Multicast Address)
        /// </summary>
        [SQLTable("[SubVoiceService]", "[ID]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SubVoiceService")]
        SubVoiceService,

        /// <summary>
        /// A VLAN
        /// </summary>
        [SQLTable("[VLAN]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_VLAN")]
        VLAN,

        /// <summary>
        /// An entity that can be managed
        /// </summary>
        [SQLTable("[aspnet_Roles]", "[RoleName]", "[RoleId]", typeof(System.Guid))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SystemRole")]
        SystemRole,

        /// <summary>
        /// An entity that can be managed
        /// </summary>
        [SQLTable("[Site]", "[Name]", "[AssociatedRoleId]", typeof(System.Guid))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SiteRole")]
        SiteRole,

        /// <summary>
        /// A Windows administrator.
        /// </summary>
        [SQLTable("[windows_Users]", "[AccountName]", "[UserId]", typeof(System.Guid))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Administrator")]
        WindowsAdministrator,


        /// <summary>
        /// An CMS Server
        /// </summary>
        [SQLTable("[CMSServer]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_CMSServer")]
        CMSServer,

        /// <summary>
        /// An CDS Server
        /// </summary>
        [SQLTable("[CDSServer]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_CDSServer")]
        CDSServer

        /// <summary>
        /// An VoiceRecorder Server
        /// </summary>
        ,
        /// <summary>
        /// VoiceRecorder takes the next implicit value after CDSServer, which is 29. Every member
        /// from Group (0) up to Report gets its number from its position. Inserting, removing or
        /// reordering a member above Report therefore renumbers everything after it up to Report.
        /// Any stored or exchanged numeric value would then map to the wrong record type. Report is
        /// pinned at 58, and the 58 implicit members before it currently fill 0 to 57 exactly. One
        /// more member above Report would make that member and Report both equal 58. Members after
        /// Report continue from 59, so they only shift when something is added between Report and
        /// them.
        /// </summary>
        [SQLTable("[VoiceRecorder]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_VoiceRecorder")]
        VoiceRecorder,

        /// <summary>
        /// An NTP Server
        /// </summary>
        [SQLTable("[NTPServer]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_NTPServer")]
        NTPServer,

        /// <summary>
        /// An TFTP Server
        /// </summary>
        [SQLTable("[FileServer]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_TFTPServer")]
        TFTPServer,

        /// <summary>
        /// An SNMP Manager
        /// </summary>
        [SQLTable("[SNMPManager]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SNMPManager")]
        SNMPManager,

        /// <summary>
        /// A DNS Server
        /// </summary>
        [SQLTable("[DNSServer]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_DNSServer")]
        DNSServer,

        /// <summary>
        /// A Default Gateway
        /// </summary>
        [SQLTable("[DefaultGateway]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_DefaultGateway")]
        DefaultGateway,

        /// <summary>
        /// A Translation Service
        /// </summary>
        [SQLTable("[TranslationService]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_TranslationService")]
        TranslationService,

        /// <summary>
        /// An RTP Connection
        /// </summary>
        [SQLTable("[RTPConnection]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_RTPConnection")]
        RTPConnection,

        /// <summary>
        /// A Call Logging Destination
        /// </summary>
        [SQLTable("[CallLogging]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_CallLogging")]
        CallLogging,

        /// <summary>
        /// A CMS Connection
        /// </summary>
        [SQLTable("[CMSConnection]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_CMSConnection")]
        CMSConnection,

        /// <summary>
        /// Media SB RTP Configuration
        /// </summary>
        [SQLTable("[MediaSbRTP]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_MediaSbRTP")]
        MediaSbRTP

        /// <summary>
        /// Media - RTP/SIP Connection
        /// </summary>
        ,
        /// <summary>
        /// MediaRTPSIP is 40 and MediaRTPGateway is 41, both by position. Like MediaSbRTP (39),
        /// each maps to its own table, keyed by an int [ID] with [Name] as the display column.
        /// </summary>
        [SQLTable("[MediaRTPSIP]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_MediaRTPSIP")]
        MediaRTPSIP

        /// <summary>
        /// Media - RTP/Gateway Connection
        /// </summary>
        ,
        /// <summary>
        /// MediaRTPGateway follows MediaRTPSIP by position. Keep the pair in this order, or their
        /// numeric values swap.
        /// </summary>
        [SQLTable("[MediaRTPGateway]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_MediaRTPGateway")]
        MediaRTPGateway

        /// <summary>
        /// A Turret Ethernet Configuration
        /// </summary>
        ,
        /// <summary>
        /// TurretEthernet (42) and IntercomEthernet (43) carry identical SQLTable and UIDescription
        /// attributes. Lookups driven only by those attributes cannot tell them apart, so only the
        /// enum value separates turret rows from intercom rows in [Ethernet]. Several other groups
        /// follow the same pattern. TurretUserRecording, ID712UserRecording, SE708UserRecording and
        /// ID704UserRecording all share [UserRecording] and one resource key. TFTPServer and
        /// SFTPServer share [FileServer]. KeyEntry and Tile share [KeyEntry]. Snmp and
        /// SipPolicy_Snmp share [Snmp] and one resource key. User and UserTemplate both map to
        /// [User]. SiteRole reads [Site] but keys on the Guid [AssociatedRoleId] rather than the
        /// int [ID] used by Site.
        /// </summary>
        [SQLTable("[Ethernet]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Ethernet")]
        TurretEthernet,


        /// <summary>
        /// An Intercom (SE704, ID712 or 708) Ethernet Configuration
        /// </summary>
        [SQLTable("[Ethernet]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Ethernet")]
        IntercomEthernet,


        /// <summary>
        /// A Domain
        /// </summary>
        [SQLTable("[Domain]", "[Name]", "[ID]", typeof(int), "[SB534N_ID]")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Domain")]
        Domain,

        /// <summary>
        /// A Region Link
        /// </summary>
        [SQLTable("[RegionLink]", "[Name]", "[ID]", typeof(int), "[SB534N_ID]")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_RegionLink")]
        RegionLink,

        /// <summary>
        /// AuditLog
        /// </summary>
        [SQLTable("[AuditLog]", "[Action]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_AuditLog")]
        AuditLog,

        /// <summary>
        /// Privileges
        /// </summary>
        [SQLTable("[Privileges]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Privileges")]
        Privileges,

        /// <summary>
        /// Preferences
        /// </summary>
        [SQLTable("[Preferences]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Preferences")]
        Preferences,

        /// <summary>
        /// Voicemail
        /// </summary>
        [SQLTable("[Voicemail]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Voicemail")]
        Voicemail,

        /// <summary>
        /// SpeakerPageNaming
        /// </summary>
        [SQLTable("[SpeakerPageNaming]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SpeakerPageNaming")]
        SpeakerPageNaming,

        /// <summary>
        /// KeyPage
        /// </summary>
        [SQLTable("[KeyPage]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_KeyPage")]
        KeyPage,

        /// <summary>
        /// Page
        /// </summary>
        [SQLTable("[Page]", "[PageName]", "[PageNumber]", typeof(System.Int16))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Page")]
        Page,

        /// <summary>
        /// UserTurretLayout
        /// </summary>
        UserTurretLayout,

        /// <summary>
        /// KeyLayout
        /// </summary>
        [SQLTable("[KeyLayout]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_KeyLayout")]
        KeyLayout,

        /// <summary>
        /// T1_Trunk
        /// </summary>
        [SQLTable("[T1_Trunk]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_T1_Trunk")]
        T1_Trunk,

        /// <summary>
        /// E1_Trunk
        /// </summary>
        [SQLTable("[E1_Trunk]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_E1_Trunk")]
        E1_Trunk,

        /// <summary>
        /// CAS_Signalling
        /// </summary>
        [SQLTable("[CAS_Signalling]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_CAS_Signalling")]
        CAS_Signalling,

        /// <summary>
        /// Report
        /// </summary>
        [SQLTable("sys.procedures", "[name]", "[object_id]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Report")]
        Report = 58,

        /// <summary>
        /// A speed dial
        /// </summary>
        [SQLTable("[SpeedDial]", "[KeyIndex]", "[KeyIndex]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SpeedDial")]
        SpeedDial,

        /// <summary>
        /// A key entry
        /// </summary>
        [SQLTable("[KeyEntry]", "[KeyIndex]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_KeyEntry")]
        KeyEntry,

        /// <summary>
        /// A system record
        /// </summary>
        [SQLTable("[System]", "[KeyValue]", "[KeyValue]", typeof(string))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_System")]
        System,

        /// <summary>
        /// A auto sync record
        /// </summary>
        [SQLTable("[AutoSync]", "[ID]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_AutoSync")]
        AutoSync,

        /// <summary>
        /// A auto sync record
        /// </summary>
        [SQLTable("[SB534NAutoSync]", "[ID]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SB534NAutoSync")]
        SB534NAutoSync,

        /// <summary>
        /// An Integration Server
        /// </summary>
        [SQLTable("[IntegrationServer]", "[PCName]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_IntegrationServer")]
        IntegrationServer,
        /// <summary>
        /// An SMTP Server
        /// </summary>
        [SQLTable("[SMTPServer]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SMTPServer")]
        SMTPServer,

        /// <summary>
        /// A Maintenance Laptop
        /// </summary>
        [SQLTable("[MaintenanceServer]", "[PCName]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_MaintenanceServer")]
        MaintenanceServer,

        /// <summary>
        /// An LDAP Directory
        /// </summary>
        [SQLTable("[LDAPDirectory]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_LDAPDirectory")]
        LDAPDirectory,

        /// <summary>
        /// A Syslog Server
        /// </summary>
        [SQLTable("[SystemLogServer]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SyslogServer")]
        SysLogServer,

        /// <summary>
        /// An SNMP Relay
        /// </summary>
        [SQLTable("[SNMPRelay]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SNMPRelay")]
        SNMPRelay,

        /// <summary>
        /// A request
        /// </summary>
        [SQLTable("[CommsRequest]", "[ID]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_CommsRequest")]
        CommsRequest,

        /// <summary>
        /// A request  for device
        /// </summary>
        [SQLTable("[CommsDeviceRequest]", "[ID]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_DeviceRequest")]
        DeviceRequest,

        /// <summary>
        /// A COMIT Server
        /// </summary>
        [SQLTable("[ComITServer]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_ComITServer")]
        ComITServer,

        /// <summary>
        /// A WebRTC Gateway
        /// </summary>
        [SQLTable("[WebRTCGateway]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_WebRTCGateway")]
        WebRTCGateway,
        /// <summary>
        /// A CloudBase Collection
        /// </summary>
        [SQLTable("[CloudBaseCollection]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_CloudBaseCollection")]
        CloudBaseCollection,
        /// <summary>
        /// A CloudBase Server
        /// </summary>
        [SQLTable("[CloudBaseServer]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_CloudBaseServer")]
        CloudBaseServer,

        /// <summary>
        /// A Turret Custom Audio
        /// </summary>
        [SQLTable("[CustomTurretAudio]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_CustomTurretAudio")]
        CustomTurretAudio,

        /// <summary>
        /// A SNMP
        /// </summary>
        [SQLTable("[Snmp]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Snmp")]
        Snmp,

        /// <summary>
        /// An Intercom (ID712 or SE709) Custom Audio
        /// </summary>
        [SQLTable("[CustomID712Audio]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_CustomID712Audio")]
        CustomID712Audio,

        /// <summary>
        /// A SoftClient Web Server
        /// </summary>
        [SQLTable("[SoftClientWebServer]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SoftClientWebServer")]
        SoftClientWebServer,

        /// <summary>
        /// A Turret Tile
        /// </summary>
        [SQLTable("[KeyEntry]", "[KeyIndex]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Tile")]
        Tile,

        /// <summary>
        /// A Turret User Recording
        /// </summary>
        [SQLTable("[UserRecording]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_UserRecording")]
        TurretUserRecording,

        /// <summary>
        /// An Intercom (ID712) User Recording
        /// </summary>
        [SQLTable("[UserRecording]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_UserRecording")]
        ID712UserRecording,

        /// <summary>
        /// An Intercom (708=SE708) User Recording
        /// </summary>
        [SQLTable("[UserRecording]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_UserRecording")]
        SE708UserRecording,

        /// <summary>
        /// Device Recording
        /// </summary>
        [SQLTable("[Recording]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_DeviceRecording")]
        DeviceRecording,

        /// <summary>
        /// A sip trunk
        /// </summary>
        [SQLTable("[SipPolicy_SipTrunk]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SipTrunk_Policy")]
        SipTrunkPolicy,

        /// <summary>
        /// A sip trunk for speaker
        /// </summary>
        [SQLTable("[SipPolicy_SipTrunk]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SpeakerSipTrunk_Policy")]
        SpeakerSipTrunkPolicy,

        /// <summary>
        /// A Media Rtp Sip
        /// </summary>
        [SQLTable("[SipPolicy_MediaRtpSip]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SipPolicy_MediaRtpSip")]
        SipPolicy_MediaRtpSip,

        /// <summary>
        /// LODS Schedule
        /// </summary>
        [SQLTable("[LogoffSchedule]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_LogoffSchedule")]
        LogoffSchedule,

        /// <summary>
        /// CMS Scheduler
        /// </summary>
        [SQLTable("[SchedulerServer]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_CMSSchedulerServer")]
        CMSSchedulerServer,

        /// <summary>
        /// An intercom 4 wire (ID704) User Recording
        /// </summary>
        [SQLTable("[UserRecording]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_UserRecording")]
        ID704UserRecording,

        /// <summary>
        /// A SipTrunk Policy Snmp
        /// </summary>
        [SQLTable("[Snmp]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Snmp")]
        SipPolicy_Snmp,

        /// <summary>
        /// A PBX RTP Connection Link
        /// </summary>
        [SQLTable("[PBX_RTPConnectionLink]", "[ID]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_PBX_RTPConnectionLink")]
        PBX_RTPConnectionLink,

        /// <summary>
        /// A device mac address range
        /// </summary>
        [SQLTable("[MACAddressRange]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_MACAddressRange")]
        MacAddressRange,

        /// <summary>
        /// A user to windows user mapping
        /// </summary>
        [SQLTable("[UserAccountMap]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_UserAccountMapping")]
        UserAccountMapping,

        /// <summary>
        /// An Active directory domain
        /// </summary>
        [SQLTable("[ActiveDirectoryDomain]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_ActiveDirectoryDomain")]
        ActiveDirectoryDomain,

        /// <summary>
        /// An API agent
        /// </summary>
        [SQLTable("[CMSApi_Users]", "[UserName]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_APIAccount")]
        APIAccount,

        /// <summary>
        /// An API Role
        /// </summary>
        [SQLTable("[CMSApi_Roles]", "[Name]", "[Id]", typeof(System.Guid))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_APIStandardRole")]
        APIStandardRole,

        /// <summary>
        /// An SFTP Server
        /// </summary>
        [SQLTable("[FileServer]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SFTPServer")]
        SFTPServer,
        /// <summary>
        /// A sip trunk mappings
        /// </summary>
        [SQLTable("[SipTrunkMappings]", "[ID]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SipTrunkMappings")]
        SipTrunkMappings,
        /// <summary>
        /// A Pbx Licence
        /// </summary>
        [SQLTable("[PBXLicence]", "[ID]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_PBXLicence")]
        PBXLicence,

        /// <summary>
        /// A device of any kind.
        /// </summary>
        [SQLTable("[Device]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Devices")]
        Devices,

        /// <summary>
        /// A cascade Ethernet configuration.
        /// </summary>
        [SQLTable("[Ethernet]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_EthernetCascade")]
        EthernetCascade,

        /// <summary>
        /// An FTP file server address.
        /// </summary>
        [SQLTable("[FileServer]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_FileServerAddressFTP")]
        FileServerAddressFTP,

        /// <summary>
        /// An HTTP file server address.
        /// </summary>
        [SQLTable("[FileServer]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_FileServerAddressHTTP")]
        FileServerAddressHTTP,

        /// <summary>
        /// A trunk device; rows flagged ToBeDeleted are treated as absent.
        /// </summary>
        [SQLTable("[Device]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Trunk")]
        Trunk,

        /// <summary>
        /// A field of a SIP policy SNMP element.
        /// </summary>
        [SQLTable("[Snmp]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SnmpPolicy_SnmpPolicyElement_SnmpPolicyField")]
        SnmpPolicy_SnmpPolicyElement_SnmpPolicyField,

        /// <summary>
        /// A Registrar device.
        /// </summary>
        [SQLTable("[Device]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Registrar")]
        Registrar,

        /// <summary>
        /// A SipUserAgent device.
        /// </summary>
        [SQLTable("[Device]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_SipUserAgent")]
        SipUserAgent,

        /// <summary>
        /// A Proxy device.
        /// </summary>
        [SQLTable("[Device]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Proxy")]
        Proxy,

        /// <summary>
        /// A StandaloneRouter device.
        /// </summary>
        [SQLTable("[Device]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_StandaloneRouter")]
        StandaloneRouter,

        /// <summary>
        /// A Gatekeeper device.
        /// </summary>
        [SQLTable("[Device]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Gatekeeper")]
        Gatekeeper,

        /// <summary>
        /// A ProxyServer device.
        /// </summary>
        [SQLTable("[Device]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_ProxyServer")]
        ProxyServer,

        /// <summary>
        /// A StandaloneCBX device.
        /// </summary>
        [SQLTable("[Device]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_StandaloneCBX")]
        StandaloneCBX,

        /// <summary>
        /// A PlayMessageServer device.
        /// </summary>
        [SQLTable("[Device]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_PlayMessageServer")]
        PlayMessageServer,

        /// <summary>
        /// A ConferenceServer device.
        /// </summary>
        [SQLTable("[Device]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_ConferenceServer")]
        ConferenceServer,

        /// <summary>
        /// A ManagementPoint device.
        /// </summary>
        [SQLTable("[Device]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_ManagementPoint")]
        ManagementPoint,

        /// <summary>
        /// An IIMS_Import device.
        /// </summary>
        [SQLTable("[Device]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_IIMS_Import")]
        IIMS_Import,

        /// <summary>
        /// An IP_CodecCfg device.
        /// </summary>
        [SQLTable("[Device]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_IP_CodecCfg")]
        IP_CodecCfg,

        /// <summary>
        /// A ContentMgmt device.
        /// </summary>
        [SQLTable("[Device]", "[Name]", "[ID]", typeof(int))]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_ContentMgmt")]
        ContentMgmt,

        /// <summary>
        /// A Wall Paper Capabilities Policy.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_WallPaperCapabilitiesPolicy")]
        WallPaperCapabilitiesPolicy,

        /// <summary>
        /// A Virtual Appearance.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_VirtualAppearance")]
        VirtualAppearance,

        /// <summary>
        /// A Third Party Device Address.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_ThirdPartyDeviceAddress")]
        ThirdPartyDeviceAddress,

        /// <summary>
        /// A TTS Address.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_TTSAddress")]
        TTSAddress,

        /// <summary>
        /// A Routing Proxy.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_RoutingProxy")]
        RoutingProxy,

        /// <summary>
        /// A Recording User Policy.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_RecordingUserPolicy")]
        RecordingUserPolicy,

        /// <summary>
        /// A Recording Storage Server.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_RecordingStorageServer")]
        RecordingStorageServer,

        /// <summary>
        /// A Recording Session Server.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_RecordingSessionServer")]
        RecordingSessionServer,

        /// <summary>
        /// A Recording Session Policy.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_RecordingSessionPolicy")]
        RecordingSessionPolicy,

        /// <summary>
        /// A Recording Participation Policy.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_RecordingParticipationPolicy")]
        RecordingParticipationPolicy,

        /// <summary>
        /// A Recording Collection Policy.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_RecordingCollectionPolicy")]
        RecordingCollectionPolicy,

        /// <summary>
        /// A Queuing Sip Device.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_QueuingSipDevice")]
        QueuingSipDevice,

        /// <summary>
        /// A NOT CMS.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_NOT_CMS")]
        NOT_CMS,

        /// <summary>
        /// A Message On Hold Policy.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_MessageOnHoldPolicy")]
        MessageOnHoldPolicy,

        /// <summary>
        /// A Jabber User.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_JabberUser")]
        JabberUser,

        /// <summary>
        /// A Jabber Customer.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_JabberCustomer")]
        JabberCustomer,

        /// <summary>
        /// An Informa Cast Sender Server.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_InformaCastSenderServer")]
        InformaCastSenderServer,

        /// <summary>
        /// An Informa Cast Sender Policy.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_InformaCastSenderPolicy")]
        InformaCastSenderPolicy,

        /// <summary>
        /// An Info Vision Server List Policy.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_InfoVisionServerListPolicy")]
        InfoVisionServerListPolicy,

        /// <summary>
        /// An IP Clock Config Policy.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_IPClockConfigPolicy")]
        IPClockConfigPolicy,

        /// <summary>
        /// A File Server Policy.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_FileServerPolicy")]
        FileServerPolicy,

        /// <summary>
        /// A File Server Capabilities Policy.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_FileServerCapabilitiesPolicy")]
        FileServerCapabilitiesPolicy,

        /// <summary>
        /// A Device Policy Firmware Update.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_DevicePolicyFirmwareUpdate")]
        DevicePolicyFirmwareUpdate,

        /// <summary>
        /// A Device Policy.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_DevicePolicy")]
        DevicePolicy,

        /// <summary>
        /// A Conferencing Server Capabilities Policy.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_ConferencingServerCapabilitiesPolicy")]
        ConferencingServerCapabilitiesPolicy,

        /// <summary>
        /// A Conferencing Policy.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_ConferencingPolicy")]
        ConferencingPolicy,

        /// <summary>
        /// A Codec.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Codec")]
        Codec,

        /// <summary>
        /// A Call Recording Manager.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_CallRecordingManager")]
        CallRecordingManager,

        /// <summary>
        /// An Asset Diagnostic Server Address.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_AssetDiagnosticServerAddress")]
        AssetDiagnosticServerAddress,

        /// <summary>
        /// An Agent Sip Device.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_AgentSipDevice")]
        AgentSipDevice,

        /// <summary>
        /// An Address.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_Address")]
        Address,

        /// <summary>
        /// An Access Gateway.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordType_AccessGateway")]
        AccessGateway
    }
}
