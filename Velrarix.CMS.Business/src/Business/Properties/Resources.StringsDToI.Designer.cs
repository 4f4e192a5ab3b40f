namespace Velrarix.CMS.Business.Properties {
    internal partial class Resources {
        
        internal static string DeviceID712 {
            get {
                return ResourceManager.GetString("DeviceID712", resourceCulture);
            }
        }
        
        internal static string DeviceID808 {
            get {
                return ResourceManager.GetString("DeviceID808", resourceCulture);
            }
        }
        
        internal static string DeviceID924 {
            get {
                return ResourceManager.GetString("DeviceID924", resourceCulture);
            }
        }
        
        internal static string DeviceIDUCX {
            get {
                return ResourceManager.GetString("DeviceIDUCX", resourceCulture);
            }
        }
        
        internal static string DeviceIG114 {
            get {
                return ResourceManager.GetString("DeviceIG114", resourceCulture);
            }
        }
        
        internal static string DeviceIG124 {
            get {
                return ResourceManager.GetString("DeviceIG124", resourceCulture);
            }
        }
        
        internal static string DeviceIG214 {
            get {
                return ResourceManager.GetString("DeviceIG214", resourceCulture);
            }
        }
        
        internal static string DeviceIG330 {
            get {
                return ResourceManager.GetString("DeviceIG330", resourceCulture);
            }
        }
        
        internal static string DeviceIsOutOfServiceException {
            get {
                return ResourceManager.GetString("DeviceIsOutOfServiceException", resourceCulture);
            }
        }
        
        internal static string DeviceNotOnRegion {
            get {
                return ResourceManager.GetString("DeviceNotOnRegion", resourceCulture);
            }
        }
        
        internal static string DeviceNotOnSite {
            get {
                return ResourceManager.GetString("DeviceNotOnSite", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_CallLogging {
            get {
                return ResourceManager.GetString("DevicePolicyType_CallLogging", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_CAS_Signalling {
            get {
                return ResourceManager.GetString("DevicePolicyType_CAS_Signalling", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_CMSConnection {
            get {
                return ResourceManager.GetString("DevicePolicyType_CMSConnection", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_CustomID712Audio {
            get {
                return ResourceManager.GetString("DevicePolicyType_CustomID712Audio", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_CustomTurretAudio {
            get {
                return ResourceManager.GetString("DevicePolicyType_CustomTurretAudio", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_DeviceRecording {
            get {
                return ResourceManager.GetString("DevicePolicyType_DeviceRecording", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_E1_Trunk {
            get {
                return ResourceManager.GetString("DevicePolicyType_E1_Trunk", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_Ethernet {
            get {
                return ResourceManager.GetString("DevicePolicyType_Ethernet", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_LogoffSchedule {
            get {
                return ResourceManager.GetString("DevicePolicyType_LogoffSchedule", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_MACAddressRange {
            get {
                return ResourceManager.GetString("DevicePolicyType_MACAddressRange", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_MediaRTPGateway {
            get {
                return ResourceManager.GetString("DevicePolicyType_MediaRTPGateway", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_MediaRTPSIP {
            get {
                return ResourceManager.GetString("DevicePolicyType_MediaRTPSIP", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_MediaSbRTP {
            get {
                return ResourceManager.GetString("DevicePolicyType_MediaSbRTP", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_Snmp {
            get {
                return ResourceManager.GetString("DevicePolicyType_Snmp", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_T1_Trunk {
            get {
                return ResourceManager.GetString("DevicePolicyType_T1_Trunk", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_TurretEthernet {
            get {
                return ResourceManager.GetString("DevicePolicyType_TurretEthernet", resourceCulture);
            }
        }
        
        internal static string DevicePolicyType_VLAN {
            get {
                return ResourceManager.GetString("DevicePolicyType_VLAN", resourceCulture);
            }
        }
        
        internal static string DeviceSE708 {
            get {
                return ResourceManager.GetString("DeviceSE708", resourceCulture);
            }
        }
        
        internal static string DeviceUnableToContactCMS {
            get {
                return ResourceManager.GetString("DeviceUnableToContactCMS", resourceCulture);
            }
        }
        
        internal static string DeviceWrongDigitalTrunkType {
            get {
                return ResourceManager.GetString("DeviceWrongDigitalTrunkType", resourceCulture);
            }
        }
        
        internal static string DiagnosticServerDoesntExist {
            get {
                return ResourceManager.GetString("DiagnosticServerDoesntExist", resourceCulture);
            }
        }
        
        internal static string DialPlanDoesntExist {
            get {
                return ResourceManager.GetString("DialPlanDoesntExist", resourceCulture);
            }
        }
        
        internal static string DigitalChannelDoesntExist {
            get {
                return ResourceManager.GetString("DigitalChannelDoesntExist", resourceCulture);
            }
        }
        
        internal static string DigitalChannelNumberOutOfRange {
            get {
                return ResourceManager.GetString("DigitalChannelNumberOutOfRange", resourceCulture);
            }
        }
        
        internal static string DigitalChannelParamsNotRequired {
            get {
                return ResourceManager.GetString("DigitalChannelParamsNotRequired", resourceCulture);
            }
        }
        
        internal static string DigitalChannelParamsRequired {
            get {
                return ResourceManager.GetString("DigitalChannelParamsRequired", resourceCulture);
            }
        }
        
        internal static string DigitalTrunkRequiredFor534NIntercomCalls {
            get {
                return ResourceManager.GetString("DigitalTrunkRequiredFor534NIntercomCalls", resourceCulture);
            }
        }
        
        internal static string DirectoryEntryDDI {
            get {
                return ResourceManager.GetString("DirectoryEntryDDI", resourceCulture);
            }
        }
        
        internal static string DirectoryEntryGeneral {
            get {
                return ResourceManager.GetString("DirectoryEntryGeneral", resourceCulture);
            }
        }
        
        internal static string DirectoryEntryGroupCall {
            get {
                return ResourceManager.GetString("DirectoryEntryGroupCall", resourceCulture);
            }
        }
        
        internal static string DirectoryEntryHome {
            get {
                return ResourceManager.GetString("DirectoryEntryHome", resourceCulture);
            }
        }
        
        internal static string DirectoryEntryIntercom {
            get {
                return ResourceManager.GetString("DirectoryEntryIntercom", resourceCulture);
            }
        }
        
        internal static string DirectoryEntryMainOffice {
            get {
                return ResourceManager.GetString("DirectoryEntryMainOffice", resourceCulture);
            }
        }
        
        internal static string DirectoryEntryMobile {
            get {
                return ResourceManager.GetString("DirectoryEntryMobile", resourceCulture);
            }
        }
        
        internal static string DirectoryEntryToneToLine {
            get {
                return ResourceManager.GetString("DirectoryEntryToneToLine", resourceCulture);
            }
        }
        
        internal static string DirectoryShortcut {
            get {
                return ResourceManager.GetString("DirectoryShortcut", resourceCulture);
            }
        }
        
        internal static string DirectorySubEntryAddressCantBeEmpty {
            get {
                return ResourceManager.GetString("DirectorySubEntryAddressCantBeEmpty", resourceCulture);
            }
        }
        
        internal static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        internal static string DisconnectionDelayLong {
            get {
                return ResourceManager.GetString("DisconnectionDelayLong", resourceCulture);
            }
        }
        
        internal static string DisconnectionDelayMedium {
            get {
                return ResourceManager.GetString("DisconnectionDelayMedium", resourceCulture);
            }
        }
        
        internal static string DisconnectionDelayOff {
            get {
                return ResourceManager.GetString("DisconnectionDelayOff", resourceCulture);
            }
        }
        
        internal static string DisconnectionDelayShort {
            get {
                return ResourceManager.GetString("DisconnectionDelayShort", resourceCulture);
            }
        }
        
        internal static string DMVSConfigurationMaxRtpStreamsExceeded {
            get {
                return ResourceManager.GetString("DMVSConfigurationMaxRtpStreamsExceeded", resourceCulture);
            }
        }
        
        internal static string DMVSConfigurationMultipleDMVSChannelsOnRegion {
            get {
                return ResourceManager.GetString("DMVSConfigurationMultipleDMVSChannelsOnRegion", resourceCulture);
            }
        }
        
        internal static string DMVSConfigurationNoDMVSConnections {
            get {
                return ResourceManager.GetString("DMVSConfigurationNoDMVSConnections", resourceCulture);
            }
        }
        
        internal static string DMVSConfigurationNoDMVSWithSbRTPConnections {
            get {
                return ResourceManager.GetString("DMVSConfigurationNoDMVSWithSbRTPConnections", resourceCulture);
            }
        }
        
        internal static string DMVSConfigurationNoPeerGateway {
            get {
                return ResourceManager.GetString("DMVSConfigurationNoPeerGateway", resourceCulture);
            }
        }
        
        internal static string DNSServerAddressInUse {
            get {
                return ResourceManager.GetString("DNSServerAddressInUse", resourceCulture);
            }
        }
        
        internal static string DNSServerDoesntExist {
            get {
                return ResourceManager.GetString("DNSServerDoesntExist", resourceCulture);
            }
        }
        
        internal static string DNSServerInUse {
            get {
                return ResourceManager.GetString("DNSServerInUse", resourceCulture);
            }
        }
        
        internal static string DomainDoesntExist {
            get {
                return ResourceManager.GetString("DomainDoesntExist", resourceCulture);
            }
        }
        
        internal static string DoNotDisturbFunction {
            get {
                return ResourceManager.GetString("DoNotDisturbFunction", resourceCulture);
            }
        }
        
        internal static string DSPServerPortAllocationModeConflict {
            get {
                return ResourceManager.GetString("DSPServerPortAllocationModeConflict", resourceCulture);
            }
        }
        
        internal static string DuplexFull {
            get {
                return ResourceManager.GetString("DuplexFull", resourceCulture);
            }
        }
        
        internal static string DuplexHalf {
            get {
                return ResourceManager.GetString("DuplexHalf", resourceCulture);
            }
        }
        
        internal static string DuplicateDialRule {
            get {
                return ResourceManager.GetString("DuplicateDialRule", resourceCulture);
            }
        }
        
        internal static string DuplicatePagedKeyIdentity {
            get {
                return ResourceManager.GetString("DuplicatePagedKeyIdentity", resourceCulture);
            }
        }
        
        internal static string DuplicatePeerGateway {
            get {
                return ResourceManager.GetString("DuplicatePeerGateway", resourceCulture);
            }
        }
        
        internal static string DuplicateRegistrarIP6Address {
            get {
                return ResourceManager.GetString("DuplicateRegistrarIP6Address", resourceCulture);
            }
        }
        
        internal static string DynamicKey {
            get {
                return ResourceManager.GetString("DynamicKey", resourceCulture);
            }
        }
        
        internal static string E1_Framing_CRC4 {
            get {
                return ResourceManager.GetString("E1_Framing_CRC4", resourceCulture);
            }
        }
        
        internal static string E1_Framing_None {
            get {
                return ResourceManager.GetString("E1_Framing_None", resourceCulture);
            }
        }
        
        internal static string E1_Trunk {
            get {
                return ResourceManager.GetString("E1_Trunk", resourceCulture);
            }
        }
        
        internal static string E1_TrunkDoesntExist {
            get {
                return ResourceManager.GetString("E1_TrunkDoesntExist", resourceCulture);
            }
        }
        
        internal static string EMDirectionEOutMIn {
            get {
                return ResourceManager.GetString("EMDirectionEOutMIn", resourceCulture);
            }
        }
        
        internal static string EMDirectionMOutEIn {
            get {
                return ResourceManager.GetString("EMDirectionMOutEIn", resourceCulture);
            }
        }
        
        internal static string EMOperationConOutConIn {
            get {
                return ResourceManager.GetString("EMOperationConOutConIn", resourceCulture);
            }
        }
        
        internal static string EMOperationConOutRingIn {
            get {
                return ResourceManager.GetString("EMOperationConOutRingIn", resourceCulture);
            }
        }
        
        internal static string EMOperationRingInRingOut {
            get {
                return ResourceManager.GetString("EMOperationRingInRingOut", resourceCulture);
            }
        }
        
        internal static string EMOperationRingOutConIn {
            get {
                return ResourceManager.GetString("EMOperationRingOutConIn", resourceCulture);
            }
        }
        
        internal static string EMTypeI {
            get {
                return ResourceManager.GetString("EMTypeI", resourceCulture);
            }
        }
        
        internal static string EMTypeII {
            get {
                return ResourceManager.GetString("EMTypeII", resourceCulture);
            }
        }
        
        internal static string EMTypeIII {
            get {
                return ResourceManager.GetString("EMTypeIII", resourceCulture);
            }
        }
        
        internal static string EMTypeV {
            get {
                return ResourceManager.GetString("EMTypeV", resourceCulture);
            }
        }
        
        internal static string EntryExternalIdOutOfRange {
            get {
                return ResourceManager.GetString("EntryExternalIdOutOfRange", resourceCulture);
            }
        }
        
        internal static string EnvironmentProfileOffice {
            get {
                return ResourceManager.GetString("EnvironmentProfileOffice", resourceCulture);
            }
        }
        
        internal static string EnvironmentProfileTrader1 {
            get {
                return ResourceManager.GetString("EnvironmentProfileTrader1", resourceCulture);
            }
        }
        
        internal static string EnvironmentProfileTrader2 {
            get {
                return ResourceManager.GetString("EnvironmentProfileTrader2", resourceCulture);
            }
        }
        
        internal static string EthernetDoesntExist {
            get {
                return ResourceManager.GetString("EthernetDoesntExist", resourceCulture);
            }
        }
        
        internal static string EthernetMode100Full {
            get {
                return ResourceManager.GetString("EthernetMode100Full", resourceCulture);
            }
        }
        
        internal static string EthernetModeAuto {
            get {
                return ResourceManager.GetString("EthernetModeAuto", resourceCulture);
            }
        }
        
        internal static string EthernetModeDisabled {
            get {
                return ResourceManager.GetString("EthernetModeDisabled", resourceCulture);
            }
        }
        
        internal static string EthernetModeLoopThrough {
            get {
                return ResourceManager.GetString("EthernetModeLoopThrough", resourceCulture);
            }
        }
        
        internal static string EthernetModeManual {
            get {
                return ResourceManager.GetString("EthernetModeManual", resourceCulture);
            }
        }
        
        internal static string EthernetModeRedundancy {
            get {
                return ResourceManager.GetString("EthernetModeRedundancy", resourceCulture);
            }
        }
        
        internal static string EthernetPortsPolicySingle {
            get {
                return ResourceManager.GetString("EthernetPortsPolicySingle", resourceCulture);
            }
        }
        
        internal static string EthernetPortsPolicyTurret {
            get {
                return ResourceManager.GetString("EthernetPortsPolicyTurret", resourceCulture);
            }
        }
        
        internal static string ExpansionUnitTypeiE801 {
            get {
                return ResourceManager.GetString("ExpansionUnitTypeiE801", resourceCulture);
            }
        }
        
        internal static string ExpansionUnitTypeiE816 {
            get {
                return ResourceManager.GetString("ExpansionUnitTypeiE816", resourceCulture);
            }
        }
        
        internal static string ExpansionUnitTypeNone {
            get {
                return ResourceManager.GetString("ExpansionUnitTypeNone", resourceCulture);
            }
        }
        
        internal static string ExpiredLicence {
            get {
                return ResourceManager.GetString("ExpiredLicence", resourceCulture);
            }
        }
        
        internal static string ExternalAccountTypeActiveDirectory {
            get {
                return ResourceManager.GetString("ExternalAccountTypeActiveDirectory", resourceCulture);
            }
        }
        
        internal static string ExternalAccountTypeMicrosoft {
            get {
                return ResourceManager.GetString("ExternalAccountTypeMicrosoft", resourceCulture);
            }
        }
        
        internal static string FailedToApplyTemplateToUnknownUser {
            get {
                return ResourceManager.GetString("FailedToApplyTemplateToUnknownUser", resourceCulture);
            }
        }
        
        internal static string FailedToApplyTemplateToUser {
            get {
                return ResourceManager.GetString("FailedToApplyTemplateToUser", resourceCulture);
            }
        }
        
        internal static string FailedToCreateSB534NEndBatch {
            get {
                return ResourceManager.GetString("FailedToCreateSB534NEndBatch", resourceCulture);
            }
        }
        
        internal static string FailedToCreateSB534NStartBatch {
            get {
                return ResourceManager.GetString("FailedToCreateSB534NStartBatch", resourceCulture);
            }
        }
        
        internal static string FailedToGenerateLogonDetails {
            get {
                return ResourceManager.GetString("FailedToGenerateLogonDetails", resourceCulture);
            }
        }
        
        internal static string FailedToGenerateNewActivationKey_CmsSystem {
            get {
                return ResourceManager.GetString("FailedToGenerateNewActivationKey_CmsSystem", resourceCulture);
            }
        }
        
        internal static string FailedToGenerateNewActivationKey_PbxExternalConnections {
            get {
                return ResourceManager.GetString("FailedToGenerateNewActivationKey_PbxExternalConnections", resourceCulture);
            }
        }
        
        internal static string FailedToGeneratePortOverrides {
            get {
                return ResourceManager.GetString("FailedToGeneratePortOverrides", resourceCulture);
            }
        }
        
        internal static string FailedToMoveDeviceWithConnections {
            get {
                return ResourceManager.GetString("FailedToMoveDeviceWithConnections", resourceCulture);
            }
        }
        
        internal static string FailedToMoveDeviceWithRegionLinks {
            get {
                return ResourceManager.GetString("FailedToMoveDeviceWithRegionLinks", resourceCulture);
            }
        }
        
        internal static string FailedToMoveLanMixingDevice {
            get {
                return ResourceManager.GetString("FailedToMoveLanMixingDevice", resourceCulture);
            }
        }
        
        internal static string FailedToMoveRedundancyDevice {
            get {
                return ResourceManager.GetString("FailedToMoveRedundancyDevice", resourceCulture);
            }
        }
        
        internal static string FailedToMoveUserToRegion {
            get {
                return ResourceManager.GetString("FailedToMoveUserToRegion", resourceCulture);
            }
        }
        
        internal static string FeatureKeyHoot {
            get {
                return ResourceManager.GetString("FeatureKeyHoot", resourceCulture);
            }
        }
        
        internal static string FeatureKeyIPGateway {
            get {
                return ResourceManager.GetString("FeatureKeyIPGateway", resourceCulture);
            }
        }
        
        internal static string FeatureKeyIPRelay {
            get {
                return ResourceManager.GetString("FeatureKeyIPRelay", resourceCulture);
            }
        }
        
        internal static string FeatureKeyNone {
            get {
                return ResourceManager.GetString("FeatureKeyNone", resourceCulture);
            }
        }
        
        internal static string FeatureKeyOneChannel {
            get {
                return ResourceManager.GetString("FeatureKeyOneChannel", resourceCulture);
            }
        }
        
        internal static string FeatureKeyRingDown {
            get {
                return ResourceManager.GetString("FeatureKeyRingDown", resourceCulture);
            }
        }
        
        internal static string FileServerDoesntExist {
            get {
                return ResourceManager.GetString("FileServerDoesntExist", resourceCulture);
            }
        }
        
        internal static string G729Restriction {
            get {
                return ResourceManager.GetString("G729Restriction", resourceCulture);
            }
        }
        
        internal static string GatewayAlreadyConfigured {
            get {
                return ResourceManager.GetString("GatewayAlreadyConfigured", resourceCulture);
            }
        }
        
        internal static string GatewayConfigured {
            get {
                return ResourceManager.GetString("GatewayConfigured", resourceCulture);
            }
        }
        
        internal static string GatewayFull {
            get {
                return ResourceManager.GetString("GatewayFull", resourceCulture);
            }
        }
        
        internal static string GatewayMode3HUB {
            get {
                return ResourceManager.GetString("GatewayMode3HUB", resourceCulture);
            }
        }
        
        internal static string GatewayMode3MESH {
            get {
                return ResourceManager.GetString("GatewayMode3MESH", resourceCulture);
            }
        }
        
        internal static string GatewayMode5HUB {
            get {
                return ResourceManager.GetString("GatewayMode5HUB", resourceCulture);
            }
        }
        
        internal static string GatewayMode5MESH {
            get {
                return ResourceManager.GetString("GatewayMode5MESH", resourceCulture);
            }
        }
        
        internal static string GatewayModeNotIG330Compatible {
            get {
                return ResourceManager.GetString("GatewayModeNotIG330Compatible", resourceCulture);
            }
        }
        
        internal static string GatewayModeNotSupported {
            get {
                return ResourceManager.GetString("GatewayModeNotSupported", resourceCulture);
            }
        }
        
        internal static string GatewayModeOff {
            get {
                return ResourceManager.GetString("GatewayModeOff", resourceCulture);
            }
        }
        
        internal static string GatewayModeRelay {
            get {
                return ResourceManager.GetString("GatewayModeRelay", resourceCulture);
            }
        }
        
        internal static string GatewayModesDontMatch {
            get {
                return ResourceManager.GetString("GatewayModesDontMatch", resourceCulture);
            }
        }
        
        internal static string GatewayModeTwo {
            get {
                return ResourceManager.GetString("GatewayModeTwo", resourceCulture);
            }
        }
        
        internal static string GatewayNoFreeWanChannel {
            get {
                return ResourceManager.GetString("GatewayNoFreeWanChannel", resourceCulture);
            }
        }
        
        internal static string GCSubEntryTypeInCDImportFile {
            get {
                return ResourceManager.GetString("GCSubEntryTypeInCDImportFile", resourceCulture);
            }
        }
        
        internal static string GeneratePortOverrideOnApplyUserTemplateWarning {
            get {
                return ResourceManager.GetString("GeneratePortOverrideOnApplyUserTemplateWarning", resourceCulture);
            }
        }
        
        internal static string GeneratePortOverrideOnApplyWarning {
            get {
                return ResourceManager.GetString("GeneratePortOverrideOnApplyWarning", resourceCulture);
            }
        }
        
        internal static string GeneratePortOverrideOnAssignWarning {
            get {
                return ResourceManager.GetString("GeneratePortOverrideOnAssignWarning", resourceCulture);
            }
        }
        
        internal static string GeneratePortOverrideOnDeleteWarning {
            get {
                return ResourceManager.GetString("GeneratePortOverrideOnDeleteWarning", resourceCulture);
            }
        }
        
        internal static string GeneratePortOverrideOnReallocateWarning {
            get {
                return ResourceManager.GetString("GeneratePortOverrideOnReallocateWarning", resourceCulture);
            }
        }
        
        internal static string GeneratePortOverrideOnSeatWarning {
            get {
                return ResourceManager.GetString("GeneratePortOverrideOnSeatWarning", resourceCulture);
            }
        }
        
        internal static string GlitchFilterHigh {
            get {
                return ResourceManager.GetString("GlitchFilterHigh", resourceCulture);
            }
        }
        
        internal static string GlitchFilterLow {
            get {
                return ResourceManager.GetString("GlitchFilterLow", resourceCulture);
            }
        }
        
        internal static string GlitchFilterMedium {
            get {
                return ResourceManager.GetString("GlitchFilterMedium", resourceCulture);
            }
        }
        
        internal static string GlitchFilterOff {
            get {
                return ResourceManager.GetString("GlitchFilterOff", resourceCulture);
            }
        }
        
        internal static string Gooseneck {
            get {
                return ResourceManager.GetString("Gooseneck", resourceCulture);
            }
        }
        
        internal static string GooseneckExclusive {
            get {
                return ResourceManager.GetString("GooseneckExclusive", resourceCulture);
            }
        }
        
        internal static string GroupAppearancePermissionNotValid {
            get {
                return ResourceManager.GetString("GroupAppearancePermissionNotValid", resourceCulture);
            }
        }
        
        internal static string Handset {
            get {
                return ResourceManager.GetString("Handset", resourceCulture);
            }
        }
        
        internal static string Handset1 {
            get {
                return ResourceManager.GetString("Handset1", resourceCulture);
            }
        }
        
        internal static string Handset1Appearance {
            get {
                return ResourceManager.GetString("Handset1Appearance", resourceCulture);
            }
        }
        
        internal static string Handset2 {
            get {
                return ResourceManager.GetString("Handset2", resourceCulture);
            }
        }
        
        internal static string Handset2Appearance {
            get {
                return ResourceManager.GetString("Handset2Appearance", resourceCulture);
            }
        }
        
        internal static string HandsetCBMicrophone {
            get {
                return ResourceManager.GetString("HandsetCBMicrophone", resourceCulture);
            }
        }
        
        internal static string HandsetModeChannel1 {
            get {
                return ResourceManager.GetString("HandsetModeChannel1", resourceCulture);
            }
        }
        
        internal static string HandsetModeChannel2 {
            get {
                return ResourceManager.GetString("HandsetModeChannel2", resourceCulture);
            }
        }
        
        internal static string HandsetModeChannel3 {
            get {
                return ResourceManager.GetString("HandsetModeChannel3", resourceCulture);
            }
        }
        
        internal static string HandsetModeChannel4 {
            get {
                return ResourceManager.GetString("HandsetModeChannel4", resourceCulture);
            }
        }
        
        internal static string HandsetModeOff {
            get {
                return ResourceManager.GetString("HandsetModeOff", resourceCulture);
            }
        }
        
        internal static string HandsetModeOn {
            get {
                return ResourceManager.GetString("HandsetModeOn", resourceCulture);
            }
        }
        
        internal static string HandsetModePushToAnswer1 {
            get {
                return ResourceManager.GetString("HandsetModePushToAnswer1", resourceCulture);
            }
        }
        
        internal static string HandsetModePushToAnswer2 {
            get {
                return ResourceManager.GetString("HandsetModePushToAnswer2", resourceCulture);
            }
        }
        
        internal static string HandsetModePushToMute {
            get {
                return ResourceManager.GetString("HandsetModePushToMute", resourceCulture);
            }
        }
        
        internal static string HandsetModePushToTalk {
            get {
                return ResourceManager.GetString("HandsetModePushToTalk", resourceCulture);
            }
        }
        
        internal static string HandsetModeToggleToAnswer1 {
            get {
                return ResourceManager.GetString("HandsetModeToggleToAnswer1", resourceCulture);
            }
        }
        
        internal static string HandsetModeToggleToAnswer2 {
            get {
                return ResourceManager.GetString("HandsetModeToggleToAnswer2", resourceCulture);
            }
        }
        
        internal static string HandsetModeToggleToAnswer3 {
            get {
                return ResourceManager.GetString("HandsetModeToggleToAnswer3", resourceCulture);
            }
        }
        
        internal static string HandsetNone {
            get {
                return ResourceManager.GetString("HandsetNone", resourceCulture);
            }
        }
        
        internal static string HandsetOnOffSwitch {
            get {
                return ResourceManager.GetString("HandsetOnOffSwitch", resourceCulture);
            }
        }
        
        internal static string HandsetPrivacyDefaultOff {
            get {
                return ResourceManager.GetString("HandsetPrivacyDefaultOff", resourceCulture);
            }
        }
        
        internal static string HandsetPrivacyDefaultOn {
            get {
                return ResourceManager.GetString("HandsetPrivacyDefaultOn", resourceCulture);
            }
        }
        
        internal static string HandsetPushButton {
            get {
                return ResourceManager.GetString("HandsetPushButton", resourceCulture);
            }
        }
        
        internal static string Handsfree {
            get {
                return ResourceManager.GetString("Handsfree", resourceCulture);
            }
        }
        
        internal static string HashAlgorithmMD5 {
            get {
                return ResourceManager.GetString("HashAlgorithmMD5", resourceCulture);
            }
        }
        
        internal static string HashAlgorithmSHA {
            get {
                return ResourceManager.GetString("HashAlgorithmSHA", resourceCulture);
            }
        }
        
        internal static string Headset {
            get {
                return ResourceManager.GetString("Headset", resourceCulture);
            }
        }
        
        internal static string HootChannelVoiceServiceDoesntExist {
            get {
                return ResourceManager.GetString("HootChannelVoiceServiceDoesntExist", resourceCulture);
            }
        }
        
        internal static string HootLatchingWarning120SEC {
            get {
                return ResourceManager.GetString("HootLatchingWarning120SEC", resourceCulture);
            }
        }
        
        internal static string HootLatchingWarning150SEC {
            get {
                return ResourceManager.GetString("HootLatchingWarning150SEC", resourceCulture);
            }
        }
        
        internal static string HootLatchingWarning180SEC {
            get {
                return ResourceManager.GetString("HootLatchingWarning180SEC", resourceCulture);
            }
        }
        
        internal static string HootLatchingWarning210SEC {
            get {
                return ResourceManager.GetString("HootLatchingWarning210SEC", resourceCulture);
            }
        }
        
        internal static string HootLatchingWarning240SEC {
            get {
                return ResourceManager.GetString("HootLatchingWarning240SEC", resourceCulture);
            }
        }
        
        internal static string HootLatchingWarning270SEC {
            get {
                return ResourceManager.GetString("HootLatchingWarning270SEC", resourceCulture);
            }
        }
        
        internal static string HootLatchingWarning300SEC {
            get {
                return ResourceManager.GetString("HootLatchingWarning300SEC", resourceCulture);
            }
        }
        
        internal static string HootLatchingWarning30SEC {
            get {
                return ResourceManager.GetString("HootLatchingWarning30SEC", resourceCulture);
            }
        }
        
        internal static string HootLatchingWarning60SEC {
            get {
                return ResourceManager.GetString("HootLatchingWarning60SEC", resourceCulture);
            }
        }
        
        internal static string HootLatchingWarning90SEC {
            get {
                return ResourceManager.GetString("HootLatchingWarning90SEC", resourceCulture);
            }
        }
        
        internal static string HS1Softkey {
            get {
                return ResourceManager.GetString("HS1Softkey", resourceCulture);
            }
        }
        
        internal static string HS2Softkey {
            get {
                return ResourceManager.GetString("HS2Softkey", resourceCulture);
            }
        }
        
        internal static string ICSAddressAlreadyInUse {
            get {
                return ResourceManager.GetString("ICSAddressAlreadyInUse", resourceCulture);
            }
        }
        
        internal static string IcsAppearanceOnSecondaryPbx {
            get {
                return ResourceManager.GetString("IcsAppearanceOnSecondaryPbx", resourceCulture);
            }
        }
        
        internal static string IcsConflictingSipTrunksAddresses {
            get {
                return ResourceManager.GetString("IcsConflictingSipTrunksAddresses", resourceCulture);
            }
        }
        
        internal static string IcsControllerDoesntExist {
            get {
                return ResourceManager.GetString("IcsControllerDoesntExist", resourceCulture);
            }
        }
        
        internal static string IcsFileTransferOptions_All {
            get {
                return ResourceManager.GetString("IcsFileTransferOptions_All", resourceCulture);
            }
        }
        
        internal static string IcsFileTransferOptions_HTTP {
            get {
                return ResourceManager.GetString("IcsFileTransferOptions_HTTP", resourceCulture);
            }
        }
        
        internal static string IcsFileTransferOptions_TFTP {
            get {
                return ResourceManager.GetString("IcsFileTransferOptions_TFTP", resourceCulture);
            }
        }
        
        internal static string IcsHasSecondaryPbx {
            get {
                return ResourceManager.GetString("IcsHasSecondaryPbx", resourceCulture);
            }
        }
        
        internal static string IcsSecondaryPbxAlreadyInUse {
            get {
                return ResourceManager.GetString("IcsSecondaryPbxAlreadyInUse", resourceCulture);
            }
        }
        
        internal static string IcsSecondaryPbxHasAppearances {
            get {
                return ResourceManager.GetString("IcsSecondaryPbxHasAppearances", resourceCulture);
            }
        }
        
        internal static string ID704RecordingDoesntExist {
            get {
                return ResourceManager.GetString("ID704RecordingDoesntExist", resourceCulture);
            }
        }
        
        internal static string ID712RecordingDoesntExist {
            get {
                return ResourceManager.GetString("ID712RecordingDoesntExist", resourceCulture);
            }
        }
    }
}
