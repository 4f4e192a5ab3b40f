namespace Velrarix.CMS.Business.Properties
{
    internal partial class Resources
    {
        internal static string MergeUserNoSubEntryError
        {
            get
            {
                return ResourceManager.GetString("MergeUserNoSubEntryError", resourceCulture);
            }
        }
        internal static string MeshGatewayUniqueRegion
        {
            get
            {
                return ResourceManager.GetString("MeshGatewayUniqueRegion", resourceCulture);
            }
        }
        internal static string MicrosoftAccountMappingHasDomainSet
        {
            get
            {
                return ResourceManager.GetString("MicrosoftAccountMappingHasDomainSet", resourceCulture);
            }
        }
        internal static string MissedCallsShortcut
        {
            get
            {
                return ResourceManager.GetString("MissedCallsShortcut", resourceCulture);
            }
        }
        internal static string MixerMode_Hub
        {
            get
            {
                return ResourceManager.GetString("MixerMode_Hub", resourceCulture);
            }
        }
        internal static string MixerMode_Mesh
        {
            get
            {
                return ResourceManager.GetString("MixerMode_Mesh", resourceCulture);
            }
        }
        internal static string ModeAnswerbackGroup
        {
            get
            {
                return ResourceManager.GetString("ModeAnswerbackGroup", resourceCulture);
            }
        }
        internal static string ModeArd
        {
            get
            {
                return ResourceManager.GetString("ModeArd", resourceCulture);
            }
        }
        internal static string ModeAudioFeed
        {
            get
            {
                return ResourceManager.GetString("ModeAudioFeed", resourceCulture);
            }
        }
        internal static string ModeHoot
        {
            get
            {
                return ResourceManager.GetString("ModeHoot", resourceCulture);
            }
        }
        internal static string ModeMixingGroup
        {
            get
            {
                return ResourceManager.GetString("ModeMixingGroup", resourceCulture);
            }
        }
        internal static string ModeMrd
        {
            get
            {
                return ResourceManager.GetString("ModeMrd", resourceCulture);
            }
        }
        internal static string ModeOff
        {
            get
            {
                return ResourceManager.GetString("ModeOff", resourceCulture);
            }
        }
        internal static string ModeStandardGroup
        {
            get
            {
                return ResourceManager.GetString("ModeStandardGroup", resourceCulture);
            }
        }
        internal static string MoveToIdleHandsetBridgeHandset
        {
            get
            {
                return ResourceManager.GetString("MoveToIdleHandsetBridgeHandset", resourceCulture);
            }
        }
        internal static string MoveToIdleHandsetMoveCall
        {
            get
            {
                return ResourceManager.GetString("MoveToIdleHandsetMoveCall", resourceCulture);
            }
        }
        internal static string MulticastPoolUniqueAddress
        {
            get
            {
                return ResourceManager.GetString("MulticastPoolUniqueAddress", resourceCulture);
            }
        }
        internal static string MutingModeInvalid
        {
            get
            {
                return ResourceManager.GetString("MutingModeInvalid", resourceCulture);
            }
        }
        internal static string NetworkServiceAddressNotConfigured
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceAddressNotConfigured", resourceCulture);
            }
        }
        internal static string NetworkServiceType_CDSServer
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_CDSServer", resourceCulture);
            }
        }
        internal static string NetworkServiceType_CMSCommunicationsServer
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_CMSCommunicationsServer", resourceCulture);
            }
        }
        internal static string NetworkServiceType_CTIServer
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_CTIServer", resourceCulture);
            }
        }
        internal static string NetworkServiceType_DefaultGateway
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_DefaultGateway", resourceCulture);
            }
        }
        internal static string NetworkServiceType_DNSServer
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_DNSServer", resourceCulture);
            }
        }
        internal static string NetworkServiceType_FileServer
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_FileServer", resourceCulture);
            }
        }
        internal static string NetworkServiceType_LDAPDirectory
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_LDAPDirectory", resourceCulture);
            }
        }
        internal static string NetworkServiceType_NTPServer
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_NTPServer", resourceCulture);
            }
        }
        internal static string NetworkServiceType_RTPConnection
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_RTPConnection", resourceCulture);
            }
        }
        internal static string NetworkServiceType_SFTPServer
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_SFTPServer", resourceCulture);
            }
        }
        internal static string NetworkServiceType_SMTPServer
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_SMTPServer", resourceCulture);
            }
        }
        internal static string NetworkServiceType_SNMPControlledRelay
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_SNMPControlledRelay", resourceCulture);
            }
        }
        internal static string NetworkServiceType_SNMPManager
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_SNMPManager", resourceCulture);
            }
        }
        internal static string NetworkServiceType_SoftClientWebServer
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_SoftClientWebServer", resourceCulture);
            }
        }
        internal static string NetworkServiceType_SysLogServer
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_SysLogServer", resourceCulture);
            }
        }
        internal static string NetworkServiceType_TFTPServer
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_TFTPServer", resourceCulture);
            }
        }
        internal static string NetworkServiceType_TranslationService
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_TranslationService", resourceCulture);
            }
        }
        internal static string NetworkServiceType_VoiceRecorder
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_VoiceRecorder", resourceCulture);
            }
        }
        internal static string NetworkServiceType_WebRTCGateway
        {
            get
            {
                return ResourceManager.GetString("NetworkServiceType_WebRTCGateway", resourceCulture);
            }
        }
        internal static string NetworkShareConnectionError
        {
            get
            {
                return ResourceManager.GetString("NetworkShareConnectionError", resourceCulture);
            }
        }
        internal static string NetworkSpeedHundred
        {
            get
            {
                return ResourceManager.GetString("NetworkSpeedHundred", resourceCulture);
            }
        }
        internal static string NetworkSpeedTen
        {
            get
            {
                return ResourceManager.GetString("NetworkSpeedTen", resourceCulture);
            }
        }
        internal static string NeverSeatedAtITurret
        {
            get
            {
                return ResourceManager.GetString("NeverSeatedAtITurret", resourceCulture);
            }
        }
        internal static string NewPairedUserInvalid
        {
            get
            {
                return ResourceManager.GetString("NewPairedUserInvalid", resourceCulture);
            }
        }
        internal static string NoAppearancePermission
        {
            get
            {
                return ResourceManager.GetString("NoAppearancePermission", resourceCulture);
            }
        }
        internal static string NoAudioSourcesSet
        {
            get
            {
                return ResourceManager.GetString("NoAudioSourcesSet", resourceCulture);
            }
        }
        internal static string NodeAddressConflict
        {
            get
            {
                return ResourceManager.GetString("NodeAddressConflict", resourceCulture);
            }
        }
        internal static string NoEntriesInImportFile
        {
            get
            {
                return ResourceManager.GetString("NoEntriesInImportFile", resourceCulture);
            }
        }
        internal static string NoEntriesToExport
        {
            get
            {
                return ResourceManager.GetString("NoEntriesToExport", resourceCulture);
            }
        }
        internal static string NoFreePositionForInsert
        {
            get
            {
                return ResourceManager.GetString("NoFreePositionForInsert", resourceCulture);
            }
        }
        internal static string NoKeyEntryTypeForVoiceService
        {
            get
            {
                return ResourceManager.GetString("NoKeyEntryTypeForVoiceService", resourceCulture);
            }
        }
        internal static string NoKeyIndexForChannelNumber
        {
            get
            {
                return ResourceManager.GetString("NoKeyIndexForChannelNumber", resourceCulture);
            }
        }
        internal static string NoLDAPDirectoryTelephoneMappingSet
        {
            get
            {
                return ResourceManager.GetString("NoLDAPDirectoryTelephoneMappingSet", resourceCulture);
            }
        }
        internal static string NonAvayaPWAddressInUseByAvayaPW
        {
            get
            {
                return ResourceManager.GetString("NonAvayaPWAddressInUseByAvayaPW", resourceCulture);
            }
        }
        internal static string NonStandardAsciiCharactersError
        {
            get
            {
                return ResourceManager.GetString("NonStandardAsciiCharactersError", resourceCulture);
            }
        }
        internal static string NonStandardDisplayCharactersError
        {
            get
            {
                return ResourceManager.GetString("NonStandardDisplayCharactersError", resourceCulture);
            }
        }
        internal static string NonVpwAddressInUseByVpw
        {
            get
            {
                return ResourceManager.GetString("NonVpwAddressInUseByVpw", resourceCulture);
            }
        }
        internal static string NoPermissionForDefaultPBXApp
        {
            get
            {
                return ResourceManager.GetString("NoPermissionForDefaultPBXApp", resourceCulture);
            }
        }
        internal static string NotAvailable
        {
            get
            {
                return ResourceManager.GetString("NotAvailable", resourceCulture);
            }
        }
        internal static string NoTrunk
        {
            get
            {
                return ResourceManager.GetString("NoTrunk", resourceCulture);
            }
        }
        internal static string NOUSER
        {
            get
            {
                return ResourceManager.GetString("NOUSER", resourceCulture);
            }
        }
        internal static string NoUserOnDevice
        {
            get
            {
                return ResourceManager.GetString("NoUserOnDevice", resourceCulture);
            }
        }
        internal static string NT_Network
        {
            get
            {
                return ResourceManager.GetString("NT_Network", resourceCulture);
            }
        }
        internal static string NTPServerDoesntExist
        {
            get
            {
                return ResourceManager.GetString("NTPServerDoesntExist", resourceCulture);
            }
        }
        internal static string OldPairedUserInvalid
        {
            get
            {
                return ResourceManager.GetString("OldPairedUserInvalid", resourceCulture);
            }
        }
        internal static string OperationNotSupportedForUsers
        {
            get
            {
                return ResourceManager.GetString("OperationNotSupportedForUsers", resourceCulture);
            }
        }
        internal static string OperationNotSupportedForUserTemplates
        {
            get
            {
                return ResourceManager.GetString("OperationNotSupportedForUserTemplates", resourceCulture);
            }
        }
        internal static string OutboundCallsAllowAll
        {
            get
            {
                return ResourceManager.GetString("OutboundCallsAllowAll", resourceCulture);
            }
        }
        internal static string OutboundCallsAllowTransfersOnly
        {
            get
            {
                return ResourceManager.GetString("OutboundCallsAllowTransfersOnly", resourceCulture);
            }
        }
        internal static string OutboundCallsNone
        {
            get
            {
                return ResourceManager.GetString("OutboundCallsNone", resourceCulture);
            }
        }
        internal static string PageOutOfRange
        {
            get
            {
                return ResourceManager.GetString("PageOutOfRange", resourceCulture);
            }
        }
        internal static string PageShortcut
        {
            get
            {
                return ResourceManager.GetString("PageShortcut", resourceCulture);
            }
        }
        internal static string PaginatingKeyFirstPageOnly
        {
            get
            {
                return ResourceManager.GetString("PaginatingKeyFirstPageOnly", resourceCulture);
            }
        }
        internal static string PBX_RTPConnectionLinkDoesntExist
        {
            get
            {
                return ResourceManager.GetString("PBX_RTPConnectionLinkDoesntExist", resourceCulture);
            }
        }
        internal static string PBX_RTPConnectionLinkPortConflictException
        {
            get
            {
                return ResourceManager.GetString("PBX_RTPConnectionLinkPortConflictException", resourceCulture);
            }
        }
        internal static string PBX_RTPLinkPortDuplicate
        {
            get
            {
                return ResourceManager.GetString("PBX_RTPLinkPortDuplicate", resourceCulture);
            }
        }
        internal static string PBX_RTPLinkVSDuplicate
        {
            get
            {
                return ResourceManager.GetString("PBX_RTPLinkVSDuplicate", resourceCulture);
            }
        }
        internal static string PBXAddressDoesntExist
        {
            get
            {
                return ResourceManager.GetString("PBXAddressDoesntExist", resourceCulture);
            }
        }
        internal static string PBXAppearanceDoesntExist
        {
            get
            {
                return ResourceManager.GetString("PBXAppearanceDoesntExist", resourceCulture);
            }
        }
        internal static string PBXAppearanceDoesntMatchExisting
        {
            get
            {
                return ResourceManager.GetString("PBXAppearanceDoesntMatchExisting", resourceCulture);
            }
        }
        internal static string PBXAppearanceIsDefault
        {
            get
            {
                return ResourceManager.GetString("PBXAppearanceIsDefault", resourceCulture);
            }
        }
        internal static string PBXAppearanceIsOwned
        {
            get
            {
                return ResourceManager.GetString("PBXAppearanceIsOwned", resourceCulture);
            }
        }
        internal static string PBXAppearanceKeyEntryDoesntExist
        {
            get
            {
                return ResourceManager.GetString("PBXAppearanceKeyEntryDoesntExist", resourceCulture);
            }
        }
        internal static string PbxAsActiveBackupCannotBeDeleted
        {
            get
            {
                return ResourceManager.GetString("PbxAsActiveBackupCannotBeDeleted", resourceCulture);
            }
        }
        internal static string PBXDoesntExist
        {
            get
            {
                return ResourceManager.GetString("PBXDoesntExist", resourceCulture);
            }
        }
        internal static string PBXLocaleAustralia
        {
            get
            {
                return ResourceManager.GetString("PBXLocaleAustralia", resourceCulture);
            }
        }
        internal static string PBXLocaleBrazil
        {
            get
            {
                return ResourceManager.GetString("PBXLocaleBrazil", resourceCulture);
            }
        }
        internal static string PBXLocaleFrance
        {
            get
            {
                return ResourceManager.GetString("PBXLocaleFrance", resourceCulture);
            }
        }
        internal static string PBXLocaleGermany
        {
            get
            {
                return ResourceManager.GetString("PBXLocaleGermany", resourceCulture);
            }
        }
        internal static string PBXLocaleHolland
        {
            get
            {
                return ResourceManager.GetString("PBXLocaleHolland", resourceCulture);
            }
        }
        internal static string PBXLocaleHongKong
        {
            get
            {
                return ResourceManager.GetString("PBXLocaleHongKong", resourceCulture);
            }
        }
        internal static string PBXLocaleJapan
        {
            get
            {
                return ResourceManager.GetString("PBXLocaleJapan", resourceCulture);
            }
        }
        internal static string PBXLocaleNewZealand
        {
            get
            {
                return ResourceManager.GetString("PBXLocaleNewZealand", resourceCulture);
            }
        }
        internal static string PBXLocaleRussia
        {
            get
            {
                return ResourceManager.GetString("PBXLocaleRussia", resourceCulture);
            }
        }
        internal static string PBXLocaleSingapore
        {
            get
            {
                return ResourceManager.GetString("PBXLocaleSingapore", resourceCulture);
            }
        }
        internal static string PBXLocaleSweden
        {
            get
            {
                return ResourceManager.GetString("PBXLocaleSweden", resourceCulture);
            }
        }
        internal static string PBXLocaleSwitzerland
        {
            get
            {
                return ResourceManager.GetString("PBXLocaleSwitzerland", resourceCulture);
            }
        }
        internal static string PBXLocaleUK
        {
            get
            {
                return ResourceManager.GetString("PBXLocaleUK", resourceCulture);
            }
        }
        internal static string PBXLocaleUSA
        {
            get
            {
                return ResourceManager.GetString("PBXLocaleUSA", resourceCulture);
            }
        }
        internal static string PbxSipTrunkPortConflict
        {
            get
            {
                return ResourceManager.GetString("PbxSipTrunkPortConflict", resourceCulture);
            }
        }
        internal static string PBXTypeAsterisk
        {
            get
            {
                return ResourceManager.GetString("PBXTypeAsterisk", resourceCulture);
            }
        }
        internal static string PBXTypeAvaya
        {
            get
            {
                return ResourceManager.GetString("PBXTypeAvaya", resourceCulture);
            }
        }
        internal static string PBXTypeCisco
        {
            get
            {
                return ResourceManager.GetString("PBXTypeCisco", resourceCulture);
            }
        }
        internal static string PBXTypeDefault
        {
            get
            {
                return ResourceManager.GetString("PBXTypeDefault", resourceCulture);
            }
        }
        internal static string PBXTypeICS
        {
            get
            {
                return ResourceManager.GetString("PBXTypeICS", resourceCulture);
            }
        }
        internal static string PBXTypeMitel
        {
            get
            {
                return ResourceManager.GetString("PBXTypeMitel", resourceCulture);
            }
        }
        internal static string PbxWithAppearancesConfiguredCannotBeDeleted
        {
            get
            {
                return ResourceManager.GetString("PbxWithAppearancesConfiguredCannotBeDeleted", resourceCulture);
            }
        }
        internal static string PbxWithDialPlansConfiguredCannotBeDeleted
        {
            get
            {
                return ResourceManager.GetString("PbxWithDialPlansConfiguredCannotBeDeleted", resourceCulture);
            }
        }
        internal static string PbxWithSipTrunkCannotBeDeletedException
        {
            get
            {
                return ResourceManager.GetString("PbxWithSipTrunkCannotBeDeletedException", resourceCulture);
            }
        }
        internal static string PermissionAllow
        {
            get
            {
                return ResourceManager.GetString("PermissionAllow", resourceCulture);
            }
        }
        internal static string PermissionDeny
        {
            get
            {
                return ResourceManager.GetString("PermissionDeny", resourceCulture);
            }
        }
        internal static string PermissionListenOnly
        {
            get
            {
                return ResourceManager.GetString("PermissionListenOnly", resourceCulture);
            }
        }
        internal static string PermissionTalkListen
        {
            get
            {
                return ResourceManager.GetString("PermissionTalkListen", resourceCulture);
            }
        }
        internal static string PermissionTalkOnly
        {
            get
            {
                return ResourceManager.GetString("PermissionTalkOnly", resourceCulture);
            }
        }
        internal static string PermissionUseGroup
        {
            get
            {
                return ResourceManager.GetString("PermissionUseGroup", resourceCulture);
            }
        }
        internal static string PersonalDirectoryEntryDoesntExist
        {
            get
            {
                return ResourceManager.GetString("PersonalDirectoryEntryDoesntExist", resourceCulture);
            }
        }
        internal static string PersonalDirectoryKeyEntryDoesntExist
        {
            get
            {
                return ResourceManager.GetString("PersonalDirectoryKeyEntryDoesntExist", resourceCulture);
            }
        }
        internal static string PersonalDirectorySubEntryDoesntExist
        {
            get
            {
                return ResourceManager.GetString("PersonalDirectorySubEntryDoesntExist", resourceCulture);
            }
        }
        internal static string PreferencesDoesntExist
        {
            get
            {
                return ResourceManager.GetString("PreferencesDoesntExist", resourceCulture);
            }
        }
        internal static string PrimaryCodecServerPortAllocationModeConflict
        {
            get
            {
                return ResourceManager.GetString("PrimaryCodecServerPortAllocationModeConflict", resourceCulture);
            }
        }
        internal static string PrimaryDSPServerPortAllocationModeConflict
        {
            get
            {
                return ResourceManager.GetString("PrimaryDSPServerPortAllocationModeConflict", resourceCulture);
            }
        }
        internal static string PrimaryLDAPServerAddressNotSet
        {
            get
            {
                return ResourceManager.GetString("PrimaryLDAPServerAddressNotSet", resourceCulture);
            }
        }
        internal static string PriorityHigh
        {
            get
            {
                return ResourceManager.GetString("PriorityHigh", resourceCulture);
            }
        }
        internal static string PriorityHighest
        {
            get
            {
                return ResourceManager.GetString("PriorityHighest", resourceCulture);
            }
        }
        internal static string PriorityLow
        {
            get
            {
                return ResourceManager.GetString("PriorityLow", resourceCulture);
            }
        }
        internal static string PriorityMedium
        {
            get
            {
                return ResourceManager.GetString("PriorityMedium", resourceCulture);
            }
        }
        internal static string PrivacyAppearanceAlreadyOwned
        {
            get
            {
                return ResourceManager.GetString("PrivacyAppearanceAlreadyOwned", resourceCulture);
            }
        }
        internal static string PrivateWireModePushToSelect
        {
            get
            {
                return ResourceManager.GetString("PrivateWireModePushToSelect", resourceCulture);
            }
        }
        internal static string PrivateWireModePushToTalk
        {
            get
            {
                return ResourceManager.GetString("PrivateWireModePushToTalk", resourceCulture);
            }
        }
        internal static string PrivilegesDoesntExist
        {
            get
            {
                return ResourceManager.GetString("PrivilegesDoesntExist", resourceCulture);
            }
        }
        internal static string ProvisioningConnectionModeDisabled
        {
            get
            {
                return ResourceManager.GetString("ProvisioningConnectionModeDisabled", resourceCulture);
            }
        }
        internal static string ProvisioningConnectionModeInbound
        {
            get
            {
                return ResourceManager.GetString("ProvisioningConnectionModeInbound", resourceCulture);
            }
        }
        internal static string ProvisioningConnectionModeInboundOutbound
        {
            get
            {
                return ResourceManager.GetString("ProvisioningConnectionModeInboundOutbound", resourceCulture);
            }
        }
        internal static string ProvisioningConnectionModeOutbound
        {
            get
            {
                return ResourceManager.GetString("ProvisioningConnectionModeOutbound", resourceCulture);
            }
        }
        internal static string ProvisioningGateway
        {
            get
            {
                return ResourceManager.GetString("ProvisioningGateway", resourceCulture);
            }
        }
        internal static string ProvisioningProtocolDMVS
        {
            get
            {
                return ResourceManager.GetString("ProvisioningProtocolDMVS", resourceCulture);
            }
        }
        internal static string ProvisioningProtocolDMVSWithSbRTP
        {
            get
            {
                return ResourceManager.GetString("ProvisioningProtocolDMVSWithSbRTP", resourceCulture);
            }
        }
        internal static string ProvisioningProtocolSbRTP
        {
            get
            {
                return ResourceManager.GetString("ProvisioningProtocolSbRTP", resourceCulture);
            }
        }
        internal static string ProvisioningSipTrunk
        {
            get
            {
                return ResourceManager.GetString("ProvisioningSipTrunk", resourceCulture);
            }
        }
        internal static string QuietOfficeDeviceDisabled
        {
            get
            {
                return ResourceManager.GetString("QuietOfficeDeviceDisabled", resourceCulture);
            }
        }
        internal static string QuietOfficeDeviceHandsetHeadset1
        {
            get
            {
                return ResourceManager.GetString("QuietOfficeDeviceHandsetHeadset1", resourceCulture);
            }
        }
        internal static string QuietOfficeDeviceHandsetHeadset2
        {
            get
            {
                return ResourceManager.GetString("QuietOfficeDeviceHandsetHeadset2", resourceCulture);
            }
        }
        internal static string ReceiverConflictOnAnother
        {
            get
            {
                return ResourceManager.GetString("ReceiverConflictOnAnother", resourceCulture);
            }
        }
        internal static string ReceiverConflictOnThis
        {
            get
            {
                return ResourceManager.GetString("ReceiverConflictOnThis", resourceCulture);
            }
        }
        internal static string Record_On_Demand_Default_Off
        {
            get
            {
                return ResourceManager.GetString("Record_On_Demand_Default_Off", resourceCulture);
            }
        }
        internal static string Record_On_Demand_Default_On
        {
            get
            {
                return ResourceManager.GetString("Record_On_Demand_Default_On", resourceCulture);
            }
        }
        internal static string Recording_Always_On
        {
            get
            {
                return ResourceManager.GetString("Recording_Always_On", resourceCulture);
            }
        }
        internal static string RecordingDoesntExist
        {
            get
            {
                return ResourceManager.GetString("RecordingDoesntExist", resourceCulture);
            }
        }
        internal static string RecordingMode_AlwaysRecord
        {
            get
            {
                return ResourceManager.GetString("RecordingMode_AlwaysRecord", resourceCulture);
            }
        }
        internal static string RecordingMode_NeverRecord
        {
            get
            {
                return ResourceManager.GetString("RecordingMode_NeverRecord", resourceCulture);
            }
        }
        internal static string RecordingMode_RecordIfPossible
        {
            get
            {
                return ResourceManager.GetString("RecordingMode_RecordIfPossible", resourceCulture);
            }
        }
        internal static string RecordingPolicyTypeDevice
        {
            get
            {
                return ResourceManager.GetString("RecordingPolicyTypeDevice", resourceCulture);
            }
        }
        internal static string RecordingWarningToneFunction
        {
            get
            {
                return ResourceManager.GetString("RecordingWarningToneFunction", resourceCulture);
            }
        }
        internal static string RecordType_ActiveDirectoryDomain
        {
            get
            {
                return ResourceManager.GetString("RecordType_ActiveDirectoryDomain", resourceCulture);
            }
        }
        internal static string RecordType_Administrator
        {
            get
            {
                return ResourceManager.GetString("RecordType_Administrator", resourceCulture);
            }
        }
        internal static string RecordType_Alert
        {
            get
            {
                return ResourceManager.GetString("RecordType_Alert", resourceCulture);
            }
        }
        internal static string RecordType_APIAccount
        {
            get
            {
                return ResourceManager.GetString("RecordType_APIAccount", resourceCulture);
            }
        }
        internal static string RecordType_APIStandardRole
        {
            get
            {
                return ResourceManager.GetString("RecordType_APIStandardRole", resourceCulture);
            }
        }
        internal static string RecordType_AuditLog
        {
            get
            {
                return ResourceManager.GetString("RecordType_AuditLog", resourceCulture);
            }
        }
        internal static string RecordType_AutoSync
        {
            get
            {
                return ResourceManager.GetString("RecordType_AutoSync", resourceCulture);
            }
        }
        internal static string RecordType_CallLogging
        {
            get
            {
                return ResourceManager.GetString("RecordType_CallLogging", resourceCulture);
            }
        }
        internal static string RecordType_CAS_Signalling
        {
            get
            {
                return ResourceManager.GetString("RecordType_CAS_Signalling", resourceCulture);
            }
        }
        internal static string RecordType_CDSServer
        {
            get
            {
                return ResourceManager.GetString("RecordType_CDSServer", resourceCulture);
            }
        }
        internal static string RecordType_CloudBaseCollection
        {
            get
            {
                return ResourceManager.GetString("RecordType_CloudBaseCollection", resourceCulture);
            }
        }
        internal static string RecordType_CloudBaseServer
        {
            get
            {
                return ResourceManager.GetString("RecordType_CloudBaseServer", resourceCulture);
            }
        }
        internal static string RecordType_CMSConnection
        {
            get
            {
                return ResourceManager.GetString("RecordType_CMSConnection", resourceCulture);
            }
        }
        internal static string RecordType_CMSSchedulerServer
        {
            get
            {
                return ResourceManager.GetString("RecordType_CMSSchedulerServer", resourceCulture);
            }
        }
        internal static string RecordType_CMSServer
        {
            get
            {
                return ResourceManager.GetString("RecordType_CMSServer", resourceCulture);
            }
        }
        internal static string RecordType_ComITServer
        {
            get
            {
                return ResourceManager.GetString("RecordType_ComITServer", resourceCulture);
            }
        }
        internal static string RecordType_CommsRequest
        {
            get
            {
                return ResourceManager.GetString("RecordType_CommsRequest", resourceCulture);
            }
        }
        internal static string RecordType_CorporateDirectory
        {
            get
            {
                return ResourceManager.GetString("RecordType_CorporateDirectory", resourceCulture);
            }
        }
        internal static string RecordType_CustomID712Audio
        {
            get
            {
                return ResourceManager.GetString("RecordType_CustomID712Audio", resourceCulture);
            }
        }
        internal static string RecordType_CustomTurretAudio
        {
            get
            {
                return ResourceManager.GetString("RecordType_CustomTurretAudio", resourceCulture);
            }
        }
        internal static string RecordType_DefaultGateway
        {
            get
            {
                return ResourceManager.GetString("RecordType_DefaultGateway", resourceCulture);
            }
        }
        internal static string RecordType_Device
        {
            get
            {
                return ResourceManager.GetString("RecordType_Device", resourceCulture);
            }
        }
        internal static string RecordType_DeviceChannelGroup
        {
            get
            {
                return ResourceManager.GetString("RecordType_DeviceChannelGroup", resourceCulture);
            }
        }
        internal static string RecordType_DeviceRecording
        {
            get
            {
                return ResourceManager.GetString("RecordType_DeviceRecording", resourceCulture);
            }
        }
        internal static string RecordType_DeviceRequest
        {
            get
            {
                return ResourceManager.GetString("RecordType_DeviceRequest", resourceCulture);
            }
        }
        internal static string RecordType_DialRule
        {
            get
            {
                return ResourceManager.GetString("RecordType_DialRule", resourceCulture);
            }
        }
        internal static string RecordType_DNSServer
        {
            get
            {
                return ResourceManager.GetString("RecordType_DNSServer", resourceCulture);
            }
        }
        internal static string RecordType_Domain
        {
            get
            {
                return ResourceManager.GetString("RecordType_Domain", resourceCulture);
            }
        }
        internal static string RecordType_E1_Trunk
        {
            get
            {
                return ResourceManager.GetString("RecordType_E1_Trunk", resourceCulture);
            }
        }
        internal static string RecordType_Ethernet
        {
            get
            {
                return ResourceManager.GetString("RecordType_Ethernet", resourceCulture);
            }
        }
        internal static string RecordType_Group
        {
            get
            {
                return ResourceManager.GetString("RecordType_Group", resourceCulture);
            }
        }
        internal static string RecordType_IntegrationServer
        {
            get
            {
                return ResourceManager.GetString("RecordType_IntegrationServer", resourceCulture);
            }
        }
        internal static string RecordType_KeyEntry
        {
            get
            {
                return ResourceManager.GetString("RecordType_KeyEntry", resourceCulture);
            }
        }
        internal static string RecordType_KeyLayout
        {
            get
            {
                return ResourceManager.GetString("RecordType_KeyLayout", resourceCulture);
            }
        }
        internal static string RecordType_KeyPage
        {
            get
            {
                return ResourceManager.GetString("RecordType_KeyPage", resourceCulture);
            }
        }
        internal static string RecordType_LANChannel
        {
            get
            {
                return ResourceManager.GetString("RecordType_LANChannel", resourceCulture);
            }
        }
        internal static string RecordType_LDAPDirectory
        {
            get
            {
                return ResourceManager.GetString("RecordType_LDAPDirectory", resourceCulture);
            }
        }
        internal static string RecordType_LogoffSchedule
        {
            get
            {
                return ResourceManager.GetString("RecordType_LogoffSchedule", resourceCulture);
            }
        }
        internal static string RecordType_MACAddressRange
        {
            get
            {
                return ResourceManager.GetString("RecordType_MACAddressRange", resourceCulture);
            }
        }
        internal static string RecordType_MaintenanceServer
        {
            get
            {
                return ResourceManager.GetString("RecordType_MaintenanceServer", resourceCulture);
            }
        }
        internal static string RecordType_MediaRTPGateway
        {
            get
            {
                return ResourceManager.GetString("RecordType_MediaRTPGateway", resourceCulture);
            }
        }
        internal static string RecordType_MediaRTPSIP
        {
            get
            {
                return ResourceManager.GetString("RecordType_MediaRTPSIP", resourceCulture);
            }
        }
        internal static string RecordType_MediaSbRTP
        {
            get
            {
                return ResourceManager.GetString("RecordType_MediaSbRTP", resourceCulture);
            }
        }
        internal static string RecordType_NTPServer
        {
            get
            {
                return ResourceManager.GetString("RecordType_NTPServer", resourceCulture);
            }
        }
        internal static string RecordType_Page
        {
            get
            {
                return ResourceManager.GetString("RecordType_Page", resourceCulture);
            }
        }
        internal static string RecordType_PBX
        {
            get
            {
                return ResourceManager.GetString("RecordType_PBX", resourceCulture);
            }
        }
        internal static string RecordType_PBX_RTPConnectionLink
        {
            get
            {
                return ResourceManager.GetString("RecordType_PBX_RTPConnectionLink", resourceCulture);
            }
        }
        internal static string RecordType_PBXAppearance
        {
            get
            {
                return ResourceManager.GetString("RecordType_PBXAppearance", resourceCulture);
            }
        }
        internal static string RecordType_PBXLicence
        {
            get
            {
                return ResourceManager.GetString("RecordType_PBXLicence", resourceCulture);
            }
        }
        internal static string RecordType_PersonalDirectory
        {
            get
            {
                return ResourceManager.GetString("RecordType_PersonalDirectory", resourceCulture);
            }
        }
        internal static string RecordType_Preferences
        {
            get
            {
                return ResourceManager.GetString("RecordType_Preferences", resourceCulture);
            }
        }
        internal static string RecordType_Privileges
        {
            get
            {
                return ResourceManager.GetString("RecordType_Privileges", resourceCulture);
            }
        }
        internal static string RecordType_Region
        {
            get
            {
                return ResourceManager.GetString("RecordType_Region", resourceCulture);
            }
        }
    }
}
