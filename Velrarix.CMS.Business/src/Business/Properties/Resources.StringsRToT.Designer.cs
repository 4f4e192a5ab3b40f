namespace Velrarix.CMS.Business.Properties {
    internal partial class Resources {
        
        internal static string RecordType_RegionLink {
            get {
                return ResourceManager.GetString("RecordType_RegionLink", resourceCulture);
            }
        }
        
        internal static string RecordType_RegionVoiceService {
            get {
                return ResourceManager.GetString("RecordType_RegionVoiceService", resourceCulture);
            }
        }
        
        internal static string RecordType_Report {
            get {
                return ResourceManager.GetString("RecordType_Report", resourceCulture);
            }
        }
        
        internal static string RecordType_RTPChannel {
            get {
                return ResourceManager.GetString("RecordType_RTPChannel", resourceCulture);
            }
        }
        
        internal static string RecordType_RTPConnection {
            get {
                return ResourceManager.GetString("RecordType_RTPConnection", resourceCulture);
            }
        }
        
        internal static string RecordType_SB534NAutoSync {
            get {
                return ResourceManager.GetString("RecordType_SB534NAutoSync", resourceCulture);
            }
        }
        
        internal static string RecordType_SFTPServer {
            get {
                return ResourceManager.GetString("RecordType_SFTPServer", resourceCulture);
            }
        }
        
        internal static string RecordType_SipPolicy_MediaRtpSip {
            get {
                return ResourceManager.GetString("RecordType_SipPolicy_MediaRtpSip", resourceCulture);
            }
        }
        
        internal static string RecordType_SIPServer {
            get {
                return ResourceManager.GetString("RecordType_SIPServer", resourceCulture);
            }
        }
        
        internal static string RecordType_SipTrunk {
            get {
                return ResourceManager.GetString("RecordType_SipTrunk", resourceCulture);
            }
        }
        
        internal static string RecordType_SipTrunk_Policy {
            get {
                return ResourceManager.GetString("RecordType_SipTrunk_Policy", resourceCulture);
            }
        }
        
        internal static string RecordType_SipTrunkMappings {
            get {
                return ResourceManager.GetString("RecordType_SipTrunkMappings", resourceCulture);
            }
        }
        
        internal static string RecordType_Site {
            get {
                return ResourceManager.GetString("RecordType_Site", resourceCulture);
            }
        }
        
        internal static string RecordType_SiteRole {
            get {
                return ResourceManager.GetString("RecordType_SiteRole", resourceCulture);
            }
        }
        
        internal static string RecordType_SMTPServer {
            get {
                return ResourceManager.GetString("RecordType_SMTPServer", resourceCulture);
            }
        }
        
        internal static string RecordType_Snmp {
            get {
                return ResourceManager.GetString("RecordType_Snmp", resourceCulture);
            }
        }
        
        internal static string RecordType_SNMPManager {
            get {
                return ResourceManager.GetString("RecordType_SNMPManager", resourceCulture);
            }
        }
        
        internal static string RecordType_SNMPRelay {
            get {
                return ResourceManager.GetString("RecordType_SNMPRelay", resourceCulture);
            }
        }
        
        internal static string RecordType_SoftClientWebServer {
            get {
                return ResourceManager.GetString("RecordType_SoftClientWebServer", resourceCulture);
            }
        }
        
        internal static string RecordType_SpeakerPageNaming {
            get {
                return ResourceManager.GetString("RecordType_SpeakerPageNaming", resourceCulture);
            }
        }
        
        internal static string RecordType_SpeakerSipTrunk_Policy {
            get {
                return ResourceManager.GetString("RecordType_SpeakerSipTrunk_Policy", resourceCulture);
            }
        }
        
        internal static string RecordType_SpeedDial {
            get {
                return ResourceManager.GetString("RecordType_SpeedDial", resourceCulture);
            }
        }
        
        internal static string RecordType_SubVoiceService {
            get {
                return ResourceManager.GetString("RecordType_SubVoiceService", resourceCulture);
            }
        }
        
        internal static string RecordType_SyslogServer {
            get {
                return ResourceManager.GetString("RecordType_SyslogServer", resourceCulture);
            }
        }
        
        internal static string RecordType_System {
            get {
                return ResourceManager.GetString("RecordType_System", resourceCulture);
            }
        }
        
        internal static string RecordType_SystemRole {
            get {
                return ResourceManager.GetString("RecordType_SystemRole", resourceCulture);
            }
        }
        
        internal static string RecordType_T1_Trunk {
            get {
                return ResourceManager.GetString("RecordType_T1_Trunk", resourceCulture);
            }
        }
        
        internal static string RecordType_TFTPServer {
            get {
                return ResourceManager.GetString("RecordType_TFTPServer", resourceCulture);
            }
        }
        
        internal static string RecordType_Tile {
            get {
                return ResourceManager.GetString("RecordType_Tile", resourceCulture);
            }
        }
        
        internal static string RecordType_TranslationService {
            get {
                return ResourceManager.GetString("RecordType_TranslationService", resourceCulture);
            }
        }
        
        internal static string RecordType_User {
            get {
                return ResourceManager.GetString("RecordType_User", resourceCulture);
            }
        }
        
        internal static string RecordType_UserAccountMapping {
            get {
                return ResourceManager.GetString("RecordType_UserAccountMapping", resourceCulture);
            }
        }
        
        internal static string RecordType_UserChannel {
            get {
                return ResourceManager.GetString("RecordType_UserChannel", resourceCulture);
            }
        }
        
        internal static string RecordType_UserRecording {
            get {
                return ResourceManager.GetString("RecordType_UserRecording", resourceCulture);
            }
        }
        
        internal static string RecordType_UserTemplate {
            get {
                return ResourceManager.GetString("RecordType_UserTemplate", resourceCulture);
            }
        }
        
        internal static string RecordType_VLAN {
            get {
                return ResourceManager.GetString("RecordType_VLAN", resourceCulture);
            }
        }
        
        internal static string RecordType_Voicemail {
            get {
                return ResourceManager.GetString("RecordType_Voicemail", resourceCulture);
            }
        }
        
        internal static string RecordType_VoiceRecorder {
            get {
                return ResourceManager.GetString("RecordType_VoiceRecorder", resourceCulture);
            }
        }
        
        internal static string RecordType_VoiceService {
            get {
                return ResourceManager.GetString("RecordType_VoiceService", resourceCulture);
            }
        }
        
        internal static string RecordType_WANChannel {
            get {
                return ResourceManager.GetString("RecordType_WANChannel", resourceCulture);
            }
        }
        
        internal static string RecordType_WANLink {
            get {
                return ResourceManager.GetString("RecordType_WANLink", resourceCulture);
            }
        }
        
        internal static string RecordType_WebRTCGateway {
            get {
                return ResourceManager.GetString("RecordType_WebRTCGateway", resourceCulture);
            }
        }
        
        internal static string RecordTypeAppearance {
            get {
                return ResourceManager.GetString("RecordTypeAppearance", resourceCulture);
            }
        }
        
        internal static string RecordTypeGroupCall {
            get {
                return ResourceManager.GetString("RecordTypeGroupCall", resourceCulture);
            }
        }
        
        internal static string RecordTypeIntercomAppearance {
            get {
                return ResourceManager.GetString("RecordTypeIntercomAppearance", resourceCulture);
            }
        }
        
        internal static string RecordTypeVoiceService {
            get {
                return ResourceManager.GetString("RecordTypeVoiceService", resourceCulture);
            }
        }
        
        internal static string RecordTypeVpw {
            get {
                return ResourceManager.GetString("RecordTypeVpw", resourceCulture);
            }
        }
        
        internal static string RegionDoesntExist {
            get {
                return ResourceManager.GetString("RegionDoesntExist", resourceCulture);
            }
        }
        
        internal static string RegionHasDeletedDevices {
            get {
                return ResourceManager.GetString("RegionHasDeletedDevices", resourceCulture);
            }
        }
        
        internal static string RegionHasDevices {
            get {
                return ResourceManager.GetString("RegionHasDevices", resourceCulture);
            }
        }
        
        internal static string RegionLinkAlreadyOnDeviceChannel {
            get {
                return ResourceManager.GetString("RegionLinkAlreadyOnDeviceChannel", resourceCulture);
            }
        }
        
        internal static string RegionLinkDoesntExist {
            get {
                return ResourceManager.GetString("RegionLinkDoesntExist", resourceCulture);
            }
        }
        
        internal static string RegistarIP6AddressConflict {
            get {
                return ResourceManager.GetString("RegistarIP6AddressConflict", resourceCulture);
            }
        }
        
        internal static string RegistrarIP6AddressLinkToSipTrunk {
            get {
                return ResourceManager.GetString("RegistrarIP6AddressLinkToSipTrunk", resourceCulture);
            }
        }
        
        internal static string RelaySNMPVersion1 {
            get {
                return ResourceManager.GetString("RelaySNMPVersion1", resourceCulture);
            }
        }
        
        internal static string RelaySNMPVersion2 {
            get {
                return ResourceManager.GetString("RelaySNMPVersion2", resourceCulture);
            }
        }
        
        internal static string RemoteLoopbackChannelDoesntExist {
            get {
                return ResourceManager.GetString("RemoteLoopbackChannelDoesntExist", resourceCulture);
            }
        }
        
        internal static string RequestFromDifferentUserMessage {
            get {
                return ResourceManager.GetString("RequestFromDifferentUserMessage", resourceCulture);
            }
        }
        
        internal static string RingContinuous {
            get {
                return ResourceManager.GetString("RingContinuous", resourceCulture);
            }
        }
        
        internal static string Ringdown_Custom {
            get {
                return ResourceManager.GetString("Ringdown_Custom", resourceCulture);
            }
        }
        
        internal static string RingDuration10 {
            get {
                return ResourceManager.GetString("RingDuration10", resourceCulture);
            }
        }
        
        internal static string RingDuration120 {
            get {
                return ResourceManager.GetString("RingDuration120", resourceCulture);
            }
        }
        
        internal static string RingDuration60 {
            get {
                return ResourceManager.GetString("RingDuration60", resourceCulture);
            }
        }
        
        internal static string RingDurationOFF {
            get {
                return ResourceManager.GetString("RingDurationOFF", resourceCulture);
            }
        }
        
        internal static string RingDurationON {
            get {
                return ResourceManager.GetString("RingDurationON", resourceCulture);
            }
        }
        
        internal static string RingExternal {
            get {
                return ResourceManager.GetString("RingExternal", resourceCulture);
            }
        }
        
        internal static string RingingCadenceGapLong {
            get {
                return ResourceManager.GetString("RingingCadenceGapLong", resourceCulture);
            }
        }
        
        internal static string RingingCadenceGapMedium {
            get {
                return ResourceManager.GetString("RingingCadenceGapMedium", resourceCulture);
            }
        }
        
        internal static string RingingCadenceGapOff {
            get {
                return ResourceManager.GetString("RingingCadenceGapOff", resourceCulture);
            }
        }
        
        internal static string RingingCadenceGapShort {
            get {
                return ResourceManager.GetString("RingingCadenceGapShort", resourceCulture);
            }
        }
        
        internal static string RingingMutePeriodLong {
            get {
                return ResourceManager.GetString("RingingMutePeriodLong", resourceCulture);
            }
        }
        
        internal static string RingingMutePeriodMedium {
            get {
                return ResourceManager.GetString("RingingMutePeriodMedium", resourceCulture);
            }
        }
        
        internal static string RingingMutePeriodOff {
            get {
                return ResourceManager.GetString("RingingMutePeriodOff", resourceCulture);
            }
        }
        
        internal static string RingingMutePeriodShort {
            get {
                return ResourceManager.GetString("RingingMutePeriodShort", resourceCulture);
            }
        }
        
        internal static string RingInternal {
            get {
                return ResourceManager.GetString("RingInternal", resourceCulture);
            }
        }
        
        internal static string RingMode_External {
            get {
                return ResourceManager.GetString("RingMode_External", resourceCulture);
            }
        }
        
        internal static string RingMode_Internal {
            get {
                return ResourceManager.GetString("RingMode_Internal", resourceCulture);
            }
        }
        
        internal static string RingOnce {
            get {
                return ResourceManager.GetString("RingOnce", resourceCulture);
            }
        }
        
        internal static string RingTone1 {
            get {
                return ResourceManager.GetString("RingTone1", resourceCulture);
            }
        }
        
        internal static string RingTone2 {
            get {
                return ResourceManager.GetString("RingTone2", resourceCulture);
            }
        }
        
        internal static string RingVolume1 {
            get {
                return ResourceManager.GetString("RingVolume1", resourceCulture);
            }
        }
        
        internal static string RingVolume10 {
            get {
                return ResourceManager.GetString("RingVolume10", resourceCulture);
            }
        }
        
        internal static string RingVolume2 {
            get {
                return ResourceManager.GetString("RingVolume2", resourceCulture);
            }
        }
        
        internal static string RingVolume3 {
            get {
                return ResourceManager.GetString("RingVolume3", resourceCulture);
            }
        }
        
        internal static string RingVolume4 {
            get {
                return ResourceManager.GetString("RingVolume4", resourceCulture);
            }
        }
        
        internal static string RingVolume5 {
            get {
                return ResourceManager.GetString("RingVolume5", resourceCulture);
            }
        }
        
        internal static string RingVolume6 {
            get {
                return ResourceManager.GetString("RingVolume6", resourceCulture);
            }
        }
        
        internal static string RingVolume7 {
            get {
                return ResourceManager.GetString("RingVolume7", resourceCulture);
            }
        }
        
        internal static string RingVolume8 {
            get {
                return ResourceManager.GetString("RingVolume8", resourceCulture);
            }
        }
        
        internal static string RingVolume9 {
            get {
                return ResourceManager.GetString("RingVolume9", resourceCulture);
            }
        }
        
        internal static string RingVolumeHigh {
            get {
                return ResourceManager.GetString("RingVolumeHigh", resourceCulture);
            }
        }
        
        internal static string RingVolumeLow {
            get {
                return ResourceManager.GetString("RingVolumeLow", resourceCulture);
            }
        }
        
        internal static string RingVolumeMedium {
            get {
                return ResourceManager.GetString("RingVolumeMedium", resourceCulture);
            }
        }
        
        internal static string RingVolumeRingOff {
            get {
                return ResourceManager.GetString("RingVolumeRingOff", resourceCulture);
            }
        }
        
        internal static string RtpChannelDoesntExist {
            get {
                return ResourceManager.GetString("RtpChannelDoesntExist", resourceCulture);
            }
        }
        
        internal static string RTPConnectionDoesntExist {
            get {
                return ResourceManager.GetString("RTPConnectionDoesntExist", resourceCulture);
            }
        }
        
        internal static string RtpMediaSipWithSipTrunkPolicyProtocolConflictException {
            get {
                return ResourceManager.GetString("RtpMediaSipWithSipTrunkPolicyProtocolConflictException", resourceCulture);
            }
        }
        
        internal static string SB534NDatabaseDoesNotExist {
            get {
                return ResourceManager.GetString("SB534NDatabaseDoesNotExist", resourceCulture);
            }
        }
        
        internal static string SbRtpBandwidthLow {
            get {
                return ResourceManager.GetString("SbRtpBandwidthLow", resourceCulture);
            }
        }
        
        internal static string SbRtpBandwidthStandard {
            get {
                return ResourceManager.GetString("SbRtpBandwidthStandard", resourceCulture);
            }
        }
        
        internal static string SbRtpChannelDoesntExist {
            get {
                return ResourceManager.GetString("SbRtpChannelDoesntExist", resourceCulture);
            }
        }
        
        internal static string SbRtpChannelParamsNotRequired {
            get {
                return ResourceManager.GetString("SbRtpChannelParamsNotRequired", resourceCulture);
            }
        }
        
        internal static string SbRtpChannelParamsNotRequiredForDMVS {
            get {
                return ResourceManager.GetString("SbRtpChannelParamsNotRequiredForDMVS", resourceCulture);
            }
        }
        
        internal static string SbRtpChannelParamsRequired {
            get {
                return ResourceManager.GetString("SbRtpChannelParamsRequired", resourceCulture);
            }
        }
        
        internal static string SbRtpMediaPolicyInactivityTimeout1000ms {
            get {
                return ResourceManager.GetString("SbRtpMediaPolicyInactivityTimeout1000ms", resourceCulture);
            }
        }
        
        internal static string SbRtpMediaPolicyInactivityTimeout1500ms {
            get {
                return ResourceManager.GetString("SbRtpMediaPolicyInactivityTimeout1500ms", resourceCulture);
            }
        }
        
        internal static string SbRtpMediaPolicyInactivityTimeout2000ms {
            get {
                return ResourceManager.GetString("SbRtpMediaPolicyInactivityTimeout2000ms", resourceCulture);
            }
        }
        
        internal static string SbRtpMediaPolicyInactivityTimeout2500ms {
            get {
                return ResourceManager.GetString("SbRtpMediaPolicyInactivityTimeout2500ms", resourceCulture);
            }
        }
        
        internal static string SbRtpMediaPolicyInactivityTimeout3000ms {
            get {
                return ResourceManager.GetString("SbRtpMediaPolicyInactivityTimeout3000ms", resourceCulture);
            }
        }
        
        internal static string SbRtpMediaPolicyInactivityTimeout500ms {
            get {
                return ResourceManager.GetString("SbRtpMediaPolicyInactivityTimeout500ms", resourceCulture);
            }
        }
        
        internal static string SbRtpVersion23 {
            get {
                return ResourceManager.GetString("SbRtpVersion23", resourceCulture);
            }
        }
        
        internal static string SbRtpVersion30 {
            get {
                return ResourceManager.GetString("SbRtpVersion30", resourceCulture);
            }
        }
        
        internal static string SchemeSIP {
            get {
                return ResourceManager.GetString("SchemeSIP", resourceCulture);
            }
        }
        
        internal static string SchemeSIPS {
            get {
                return ResourceManager.GetString("SchemeSIPS", resourceCulture);
            }
        }
        
        internal static string SE708RecordingDoesntExist {
            get {
                return ResourceManager.GetString("SE708RecordingDoesntExist", resourceCulture);
            }
        }
        
        internal static string SeatedDeviceCantUpdateIP {
            get {
                return ResourceManager.GetString("SeatedDeviceCantUpdateIP", resourceCulture);
            }
        }
        
        internal static string SeatingCantSeatUserAtDevice {
            get {
                return ResourceManager.GetString("SeatingCantSeatUserAtDevice", resourceCulture);
            }
        }
        
        internal static string SeatingCantSeatUserAtIntercomWhenNotSeatedInSB534N {
            get {
                return ResourceManager.GetString("SeatingCantSeatUserAtIntercomWhenNotSeatedInSB534N", resourceCulture);
            }
        }
        
        internal static string SeatingCantSeatUserWhenSeatedAtSB534N {
            get {
                return ResourceManager.GetString("SeatingCantSeatUserWhenSeatedAtSB534N", resourceCulture);
            }
        }
        
        internal static string SeatingInvalidDevice {
            get {
                return ResourceManager.GetString("SeatingInvalidDevice", resourceCulture);
            }
        }
        
        internal static string SeatingInvalidUser {
            get {
                return ResourceManager.GetString("SeatingInvalidUser", resourceCulture);
            }
        }
        
        internal static string SeatingRecordingConfigurationIncompleteException {
            get {
                return ResourceManager.GetString("SeatingRecordingConfigurationIncompleteException", resourceCulture);
            }
        }
        
        internal static string SeatingRecordingNotConfiguredException {
            get {
                return ResourceManager.GetString("SeatingRecordingNotConfiguredException", resourceCulture);
            }
        }
        
        internal static string SeatingRecordingPortsAllocationConflict {
            get {
                return ResourceManager.GetString("SeatingRecordingPortsAllocationConflict", resourceCulture);
            }
        }
        
        internal static string SeatingRecordingPortsAllocationFailed {
            get {
                return ResourceManager.GetString("SeatingRecordingPortsAllocationFailed", resourceCulture);
            }
        }
        
        internal static string SeatingSB534NSiteDoesNotExistAccess {
            get {
                return ResourceManager.GetString("SeatingSB534NSiteDoesNotExistAccess", resourceCulture);
            }
        }
        
        internal static string SeatingSB534NUserDoesNotExistAccess {
            get {
                return ResourceManager.GetString("SeatingSB534NUserDoesNotExistAccess", resourceCulture);
            }
        }
        
        internal static string SeatingUserDoesNotHavePermissionToCollectionException {
            get {
                return ResourceManager.GetString("SeatingUserDoesNotHavePermissionToCollectionException", resourceCulture);
            }
        }
        
        internal static string SFTPNotSupportedWarningLabelText {
            get {
                return ResourceManager.GetString("SFTPNotSupportedWarningLabelText", resourceCulture);
            }
        }
        
        internal static string SipPolicy_MediaRtpSipDoesntExist {
            get {
                return ResourceManager.GetString("SipPolicy_MediaRtpSipDoesntExist", resourceCulture);
            }
        }
        
        internal static string SipPolicyType_MediaRtpSip {
            get {
                return ResourceManager.GetString("SipPolicyType_MediaRtpSip", resourceCulture);
            }
        }
        
        internal static string SipPolicyType_SipTrunk {
            get {
                return ResourceManager.GetString("SipPolicyType_SipTrunk", resourceCulture);
            }
        }
        
        internal static string SipPolicyType_SNMP {
            get {
                return ResourceManager.GetString("SipPolicyType_SNMP", resourceCulture);
            }
        }
        
        internal static string SipPolicyType_VelrarixSipTrunk {
            get {
                return ResourceManager.GetString("SipPolicyType_VelrarixSipTrunk", resourceCulture);
            }
        }
        
        internal static string SipTrunkAddressAlreadyInUse {
            get {
                return ResourceManager.GetString("SipTrunkAddressAlreadyInUse", resourceCulture);
            }
        }
        
        internal static string SipTrunkDoesntExist {
            get {
                return ResourceManager.GetString("SipTrunkDoesntExist", resourceCulture);
            }
        }
        
        internal static string SipTrunkMrdSipSignallingMode_Cisco123 {
            get {
                return ResourceManager.GetString("SipTrunkMrdSipSignallingMode_Cisco123", resourceCulture);
            }
        }
        
        internal static string SipTrunkMrdSipSignallingMode_SipInfo {
            get {
                return ResourceManager.GetString("SipTrunkMrdSipSignallingMode_SipInfo", resourceCulture);
            }
        }
        
        internal static string SipTrunkPolicyDoesNotExist {
            get {
                return ResourceManager.GetString("SipTrunkPolicyDoesNotExist", resourceCulture);
            }
        }
        
        internal static string SipTrunkPolicyWithRTPMediaProtocolConflictException {
            get {
                return ResourceManager.GetString("SipTrunkPolicyWithRTPMediaProtocolConflictException", resourceCulture);
            }
        }
        
        internal static string SipTrunkPolicyWithSipTrunkCannotBeDeletedException {
            get {
                return ResourceManager.GetString("SipTrunkPolicyWithSipTrunkCannotBeDeletedException", resourceCulture);
            }
        }
        
        internal static string SipTrunkRingGroupExternal {
            get {
                return ResourceManager.GetString("SipTrunkRingGroupExternal", resourceCulture);
            }
        }
        
        internal static string SipTrunkRingGroupInternal {
            get {
                return ResourceManager.GetString("SipTrunkRingGroupInternal", resourceCulture);
            }
        }
        
        internal static string SiteDeleteFailed {
            get {
                return ResourceManager.GetString("SiteDeleteFailed", resourceCulture);
            }
        }
        
        internal static string SiteDoesntExist {
            get {
                return ResourceManager.GetString("SiteDoesntExist", resourceCulture);
            }
        }
        
        internal static string SiteHasDeletedDevices {
            get {
                return ResourceManager.GetString("SiteHasDeletedDevices", resourceCulture);
            }
        }
        
        internal static string SiteHasDevices {
            get {
                return ResourceManager.GetString("SiteHasDevices", resourceCulture);
            }
        }
        
        internal static string SiteInsertFailed {
            get {
                return ResourceManager.GetString("SiteInsertFailed", resourceCulture);
            }
        }
        
        internal static string SiteRemoveDevices {
            get {
                return ResourceManager.GetString("SiteRemoveDevices", resourceCulture);
            }
        }
        
        internal static string SiteRoleDeleteFailed {
            get {
                return ResourceManager.GetString("SiteRoleDeleteFailed", resourceCulture);
            }
        }
        
        internal static string SiteRoleInsertFailed {
            get {
                return ResourceManager.GetString("SiteRoleInsertFailed", resourceCulture);
            }
        }
        
        internal static string SiteRoleSiteMapUpdateFailed {
            get {
                return ResourceManager.GetString("SiteRoleSiteMapUpdateFailed", resourceCulture);
            }
        }
        
        internal static string SMTPServerDoesntExist {
            get {
                return ResourceManager.GetString("SMTPServerDoesntExist", resourceCulture);
            }
        }
        
        internal static string SnmpDoesntExist {
            get {
                return ResourceManager.GetString("SnmpDoesntExist", resourceCulture);
            }
        }
        
        internal static string SNMPEncryptionAES {
            get {
                return ResourceManager.GetString("SNMPEncryptionAES", resourceCulture);
            }
        }
        
        internal static string SNMPEncryptionDES {
            get {
                return ResourceManager.GetString("SNMPEncryptionDES", resourceCulture);
            }
        }
        
        internal static string SNMPEncryptionOff {
            get {
                return ResourceManager.GetString("SNMPEncryptionOff", resourceCulture);
            }
        }
        
        internal static string SNMPManagerDoesntExist {
            get {
                return ResourceManager.GetString("SNMPManagerDoesntExist", resourceCulture);
            }
        }
        
        internal static string SNMPRelayDoesntExist {
            get {
                return ResourceManager.GetString("SNMPRelayDoesntExist", resourceCulture);
            }
        }
        
        internal static string SNMPRelayMode_Disabled {
            get {
                return ResourceManager.GetString("SNMPRelayMode_Disabled", resourceCulture);
            }
        }
        
        internal static string SNMPRelayMode_Headset1 {
            get {
                return ResourceManager.GetString("SNMPRelayMode_Headset1", resourceCulture);
            }
        }
        
        internal static string SNMPRelayMode_Headset2 {
            get {
                return ResourceManager.GetString("SNMPRelayMode_Headset2", resourceCulture);
            }
        }
        
        internal static string SNMPVersion2 {
            get {
                return ResourceManager.GetString("SNMPVersion2", resourceCulture);
            }
        }
        
        internal static string SNMPVersion3 {
            get {
                return ResourceManager.GetString("SNMPVersion3", resourceCulture);
            }
        }
        
        internal static string SoftClientWebServerDoesntExist {
            get {
                return ResourceManager.GetString("SoftClientWebServerDoesntExist", resourceCulture);
            }
        }
        
        internal static string SoftFunction {
            get {
                return ResourceManager.GetString("SoftFunction", resourceCulture);
            }
        }
        
        internal static string SoftGroupTalkLabelForGangedGroup {
            get {
                return ResourceManager.GetString("SoftGroupTalkLabelForGangedGroup", resourceCulture);
            }
        }
        
        internal static string SpeakerChannelKey {
            get {
                return ResourceManager.GetString("SpeakerChannelKey", resourceCulture);
            }
        }
        
        internal static string SpeakerKeyInvalidLinkedAppearance {
            get {
                return ResourceManager.GetString("SpeakerKeyInvalidLinkedAppearance", resourceCulture);
            }
        }
        
        internal static string SpeakerPageNamingDoesntExist {
            get {
                return ResourceManager.GetString("SpeakerPageNamingDoesntExist", resourceCulture);
            }
        }
        
        internal static string SpeakerPageOutOfRange {
            get {
                return ResourceManager.GetString("SpeakerPageOutOfRange", resourceCulture);
            }
        }
        
        internal static string SpeakerPageShortcut {
            get {
                return ResourceManager.GetString("SpeakerPageShortcut", resourceCulture);
            }
        }
        
        internal static string SpeedDialDoesntExist {
            get {
                return ResourceManager.GetString("SpeedDialDoesntExist", resourceCulture);
            }
        }
        
        internal static string SpeedDialTypeGroupCall {
            get {
                return ResourceManager.GetString("SpeedDialTypeGroupCall", resourceCulture);
            }
        }
        
        internal static string SpeedDialTypeUser {
            get {
                return ResourceManager.GetString("SpeedDialTypeUser", resourceCulture);
            }
        }
        
        internal static string StartAddressCannotExceedEndAddress {
            get {
                return ResourceManager.GetString("StartAddressCannotExceedEndAddress", resourceCulture);
            }
        }
        
        internal static string StaticIpOnlyNetworkService {
            get {
                return ResourceManager.GetString("StaticIpOnlyNetworkService", resourceCulture);
            }
        }
        
        internal static string SubEntryExternalIdOutOfRange {
            get {
                return ResourceManager.GetString("SubEntryExternalIdOutOfRange", resourceCulture);
            }
        }
        
        internal static string SubVoiceServiceDoesntExist {
            get {
                return ResourceManager.GetString("SubVoiceServiceDoesntExist", resourceCulture);
            }
        }
        
        internal static string SysLogServerDoesntExist {
            get {
                return ResourceManager.GetString("SysLogServerDoesntExist", resourceCulture);
            }
        }
        
        internal static string SystemServiceType_IntegrationServer {
            get {
                return ResourceManager.GetString("SystemServiceType_IntegrationServer", resourceCulture);
            }
        }
        
        internal static string SystemServiceType_MaintenanceServer {
            get {
                return ResourceManager.GetString("SystemServiceType_MaintenanceServer", resourceCulture);
            }
        }
        
        internal static string SystemServiceType_SchedulerServer {
            get {
                return ResourceManager.GetString("SystemServiceType_SchedulerServer", resourceCulture);
            }
        }
        
        internal static string T1_Buildout_CSU_0DB {
            get {
                return ResourceManager.GetString("T1_Buildout_CSU_0DB", resourceCulture);
            }
        }
        
        internal static string T1_Buildout_CSU_15DB {
            get {
                return ResourceManager.GetString("T1_Buildout_CSU_15DB", resourceCulture);
            }
        }
        
        internal static string T1_Buildout_CSU_22DB {
            get {
                return ResourceManager.GetString("T1_Buildout_CSU_22DB", resourceCulture);
            }
        }
        
        internal static string T1_Buildout_CSU_7DB {
            get {
                return ResourceManager.GetString("T1_Buildout_CSU_7DB", resourceCulture);
            }
        }
        
        internal static string T1_Buildout_DSX_133 {
            get {
                return ResourceManager.GetString("T1_Buildout_DSX_133", resourceCulture);
            }
        }
        
        internal static string T1_Buildout_DSX_266 {
            get {
                return ResourceManager.GetString("T1_Buildout_DSX_266", resourceCulture);
            }
        }
        
        internal static string T1_Buildout_DSX_399 {
            get {
                return ResourceManager.GetString("T1_Buildout_DSX_399", resourceCulture);
            }
        }
        
        internal static string T1_Buildout_DSX_533 {
            get {
                return ResourceManager.GetString("T1_Buildout_DSX_533", resourceCulture);
            }
        }
        
        internal static string T1_Buildout_DSX_655 {
            get {
                return ResourceManager.GetString("T1_Buildout_DSX_655", resourceCulture);
            }
        }
        
        internal static string T1_Framing_D4_AMI {
            get {
                return ResourceManager.GetString("T1_Framing_D4_AMI", resourceCulture);
            }
        }
        
        internal static string T1_Framing_D4_B8ZS {
            get {
                return ResourceManager.GetString("T1_Framing_D4_B8ZS", resourceCulture);
            }
        }
        
        internal static string T1_Framing_ESF_AMI {
            get {
                return ResourceManager.GetString("T1_Framing_ESF_AMI", resourceCulture);
            }
        }
        
        internal static string T1_Framing_ESF_B8ZS {
            get {
                return ResourceManager.GetString("T1_Framing_ESF_B8ZS", resourceCulture);
            }
        }
        
        internal static string T1_Trunk {
            get {
                return ResourceManager.GetString("T1_Trunk", resourceCulture);
            }
        }
        
        internal static string T1_TrunkDoesntExist {
            get {
                return ResourceManager.GetString("T1_TrunkDoesntExist", resourceCulture);
            }
        }
        
        internal static string TalkLatching {
            get {
                return ResourceManager.GetString("TalkLatching", resourceCulture);
            }
        }
        
        internal static string TalkMomentary {
            get {
                return ResourceManager.GetString("TalkMomentary", resourceCulture);
            }
        }
        
        internal static string TargetGatewayAlreadyConfiguredAsPeer {
            get {
                return ResourceManager.GetString("TargetGatewayAlreadyConfiguredAsPeer", resourceCulture);
            }
        }
        
        internal static string TargetGatewayHasChannelsConfigured {
            get {
                return ResourceManager.GetString("TargetGatewayHasChannelsConfigured", resourceCulture);
            }
        }
        
        internal static string TargetPeerGatewayTaken {
            get {
                return ResourceManager.GetString("TargetPeerGatewayTaken", resourceCulture);
            }
        }
    }
}
