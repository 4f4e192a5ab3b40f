namespace Resources {
    using System;


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.StronglyTypedResourceProxyBuilder", "17.0.0.0")]

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]

    internal class iManager {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal iManager() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.iManager", global::System.Reflection.Assembly.Load("App_GlobalResources"));
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string AddText {
            get {
                return ResourceManager.GetString("AddText", resourceCulture);
            }
        }

        internal static string AdminEmailText {
            get {
                return ResourceManager.GetString("AdminEmailText", resourceCulture);
            }
        }

        internal static string AdminNameText {
            get {
                return ResourceManager.GetString("AdminNameText", resourceCulture);
            }
        }

        internal static string AlertUseKeyStyleText {
            get {
                return ResourceManager.GetString("AlertUseKeyStyleText", resourceCulture);
            }
        }

        internal static string AllFilterText {
            get {
                return ResourceManager.GetString("AllFilterText", resourceCulture);
            }
        }

        internal static string AnyFilterText {
            get {
                return ResourceManager.GetString("AnyFilterText", resourceCulture);
            }
        }

        internal static string AppearanceMutingModeGlobalText {
            get {
                return ResourceManager.GetString("AppearanceMutingModeGlobalText", resourceCulture);
            }
        }

        internal static string AppearanceMutingModeOffText {
            get {
                return ResourceManager.GetString("AppearanceMutingModeOffText", resourceCulture);
            }
        }

        internal static string AppearanceMutingModeText {
            get {
                return ResourceManager.GetString("AppearanceMutingModeText", resourceCulture);
            }
        }

        internal static string AppearanceType_Intercom {
            get {
                return ResourceManager.GetString("AppearanceType_Intercom", resourceCulture);
            }
        }

        internal static string AppearanceType_PBX {
            get {
                return ResourceManager.GetString("AppearanceType_PBX", resourceCulture);
            }
        }

        internal static string AppearanceType_VoiceService {
            get {
                return ResourceManager.GetString("AppearanceType_VoiceService", resourceCulture);
            }
        }

        internal static string AppearanceType_VPW {
            get {
                return ResourceManager.GetString("AppearanceType_VPW", resourceCulture);
            }
        }

        internal static string AttentionRequiredTooltip {
            get {
                return ResourceManager.GetString("AttentionRequiredTooltip", resourceCulture);
            }
        }

        internal static string AutoLocateCMSText {
            get {
                return ResourceManager.GetString("AutoLocateCMSText", resourceCulture);
            }
        }

        internal static string AutoLocateText {
            get {
                return ResourceManager.GetString("AutoLocateText", resourceCulture);
            }
        }

        internal static string BackupOfflineWarning {
            get {
                return ResourceManager.GetString("BackupOfflineWarning", resourceCulture);
            }
        }

        internal static string BackupOnlineWarning {
            get {
                return ResourceManager.GetString("BackupOnlineWarning", resourceCulture);
            }
        }

        internal static string ChannelNumberText {
            get {
                return ResourceManager.GetString("ChannelNumberText", resourceCulture);
            }
        }

        internal static string CloudBaseCodecServer {
            get {
                return ResourceManager.GetString("CloudBaseCodecServer", resourceCulture);
            }
        }

        internal static string CloudBaseDeviceServer {
            get {
                return ResourceManager.GetString("CloudBaseDeviceServer", resourceCulture);
            }
        }

        internal static string CloudBaseDSPServer {
            get {
                return ResourceManager.GetString("CloudBaseDSPServer", resourceCulture);
            }
        }

        internal static string CloudBaseServerStatus_CodecServerError {
            get {
                return ResourceManager.GetString("CloudBaseServerStatus_CodecServerError", resourceCulture);
            }
        }

        internal static string CloudBaseServerStatus_DeviceServerError {
            get {
                return ResourceManager.GetString("CloudBaseServerStatus_DeviceServerError", resourceCulture);
            }
        }

        internal static string CloudBaseServerStatus_DSPServerError {
            get {
                return ResourceManager.GetString("CloudBaseServerStatus_DSPServerError", resourceCulture);
            }
        }

        internal static string CloudBaseServerStatus_OutOfService {
            get {
                return ResourceManager.GetString("CloudBaseServerStatus_OutOfService", resourceCulture);
            }
        }

        internal static string CloudBaseServerStatus_OutOfSync {
            get {
                return ResourceManager.GetString("CloudBaseServerStatus_OutOfSync", resourceCulture);
            }
        }

        internal static string CloudBaseServerStatus_StoredRequests {
            get {
                return ResourceManager.GetString("CloudBaseServerStatus_StoredRequests", resourceCulture);
            }
        }

        internal static string CMSGridColumnResizeTooltip {
            get {
                return ResourceManager.GetString("CMSGridColumnResizeTooltip", resourceCulture);
            }
        }

        internal static string CMSGridSortTooltip {
            get {
                return ResourceManager.GetString("CMSGridSortTooltip", resourceCulture);
            }
        }

        internal static string ConfirmActionTitle {
            get {
                return ResourceManager.GetString("ConfirmActionTitle", resourceCulture);
            }
        }

        internal static string ConfirmAreYouSureYouWantToContinue {
            get {
                return ResourceManager.GetString("ConfirmAreYouSureYouWantToContinue", resourceCulture);
            }
        }

        internal static string ConfirmChangeGeneratePortOverridesRangeMessage {
            get {
                return ResourceManager.GetString("ConfirmChangeGeneratePortOverridesRangeMessage", resourceCulture);
            }
        }

        internal static string ConfirmChangeICSControllerConfirmationWarning {
            get {
                return ResourceManager.GetString("ConfirmChangeICSControllerConfirmationWarning", resourceCulture);
            }
        }

        internal static string ConfirmConnectionSourceChangeMessage {
            get {
                return ResourceManager.GetString("ConfirmConnectionSourceChangeMessage", resourceCulture);
            }
        }

        internal static string ConfirmDeleteMultiple {
            get {
                return ResourceManager.GetString("ConfirmDeleteMultiple", resourceCulture);
            }
        }

        internal static string ConfirmDeleteSingle {
            get {
                return ResourceManager.GetString("ConfirmDeleteSingle", resourceCulture);
            }
        }

        internal static string ConfirmDeviceWebPageModeMessage {
            get {
                return ResourceManager.GetString("ConfirmDeviceWebPageModeMessage", resourceCulture);
            }
        }

        internal static string ConfirmDigitalTrunkTypeChangeMessage {
            get {
                return ResourceManager.GetString("ConfirmDigitalTrunkTypeChangeMessage", resourceCulture);
            }
        }

        internal static string ConfirmDisableIntercomDMVSMessage {
            get {
                return ResourceManager.GetString("ConfirmDisableIntercomDMVSMessage", resourceCulture);
            }
        }

        internal static string ConfirmEnableGeneratePortOverridesMessage {
            get {
                return ResourceManager.GetString("ConfirmEnableGeneratePortOverridesMessage", resourceCulture);
            }
        }

        internal static string ConfirmEnableIntercomDMVSMessage {
            get {
                return ResourceManager.GetString("ConfirmEnableIntercomDMVSMessage", resourceCulture);
            }
        }

        internal static string ConfirmEncryptionPassword {
            get {
                return ResourceManager.GetString("ConfirmEncryptionPassword", resourceCulture);
            }
        }

        internal static string ConfirmForceLineResetMessage {
            get {
                return ResourceManager.GetString("ConfirmForceLineResetMessage", resourceCulture);
            }
        }

        internal static string ConfirmIG124GatewayModeMessage {
            get {
                return ResourceManager.GetString("ConfirmIG124GatewayModeMessage", resourceCulture);
            }
        }

        internal static string ConfirmIG330TxCodecChangedToG723 {
            get {
                return ResourceManager.GetString("ConfirmIG330TxCodecChangedToG723", resourceCulture);
            }
        }

        internal static string ConfirmIntercomPin {
            get {
                return ResourceManager.GetString("ConfirmIntercomPin", resourceCulture);
            }
        }

        internal static string ConfirmISeriesGatewayModeMessage {
            get {
                return ResourceManager.GetString("ConfirmISeriesGatewayModeMessage", resourceCulture);
            }
        }

        internal static string ConfirmISeriesPin {
            get {
                return ResourceManager.GetString("ConfirmISeriesPin", resourceCulture);
            }
        }

        internal static string ConfirmNoDefaultGateway {
            get {
                return ResourceManager.GetString("ConfirmNoDefaultGateway", resourceCulture);
            }
        }

        internal static string ConfirmPassword {
            get {
                return ResourceManager.GetString("ConfirmPassword", resourceCulture);
            }
        }

        internal static string ConfirmPortOverrideDeallocation {
            get {
                return ResourceManager.GetString("ConfirmPortOverrideDeallocation", resourceCulture);
            }
        }

        internal static string ConfirmPortOverrideReallocation {
            get {
                return ResourceManager.GetString("ConfirmPortOverrideReallocation", resourceCulture);
            }
        }

        internal static string ConfirmProvisioningProtocolChangedToDMVS {
            get {
                return ResourceManager.GetString("ConfirmProvisioningProtocolChangedToDMVS", resourceCulture);
            }
        }

        internal static string ConfirmSIPServerPortNumberChangeMessage {
            get {
                return ResourceManager.GetString("ConfirmSIPServerPortNumberChangeMessage", resourceCulture);
            }
        }

        internal static string ConfirmUnseatMultiple {
            get {
                return ResourceManager.GetString("ConfirmUnseatMultiple", resourceCulture);
            }
        }

        internal static string ConfirmUpdateTitle {
            get {
                return ResourceManager.GetString("ConfirmUpdateTitle", resourceCulture);
            }
        }

        internal static string CorporateDirectoryEntriesPendingDeletion {
            get {
                return ResourceManager.GetString("CorporateDirectoryEntriesPendingDeletion", resourceCulture);
            }
        }

        internal static string CorporateDirectoryStatus_PendingDeletion {
            get {
                return ResourceManager.GetString("CorporateDirectoryStatus_PendingDeletion", resourceCulture);
            }
        }

        internal static string CustomFilterText {
            get {
                return ResourceManager.GetString("CustomFilterText", resourceCulture);
            }
        }

        internal static string DefaultText {
            get {
                return ResourceManager.GetString("DefaultText", resourceCulture);
            }
        }

        internal static string Default_NoSelectionText {
            get {
                return ResourceManager.GetString("Default_NoSelectionText", resourceCulture);
            }
        }

        internal static string Default_NoSelectionValue {
            get {
                return ResourceManager.GetString("Default_NoSelectionValue", resourceCulture);
            }
        }

        internal static string Default_NotSetText {
            get {
                return ResourceManager.GetString("Default_NotSetText", resourceCulture);
            }
        }

        internal static string Default_NotSetValue {
            get {
                return ResourceManager.GetString("Default_NotSetValue", resourceCulture);
            }
        }

        internal static string DeleteConfirmationTitleText {
            get {
                return ResourceManager.GetString("DeleteConfirmationTitleText", resourceCulture);
            }
        }

        internal static string DeleteText {
            get {
                return ResourceManager.GetString("DeleteText", resourceCulture);
            }
        }

        internal static string DeleteWillMoveDevices {
            get {
                return ResourceManager.GetString("DeleteWillMoveDevices", resourceCulture);
            }
        }

        internal static string DeviceLinkAriaAddressStartText {
            get {
                return ResourceManager.GetString("DeviceLinkAriaAddressStartText", resourceCulture);
            }
        }

        internal static string DeviceLinkEndText {
            get {
                return ResourceManager.GetString("DeviceLinkEndText", resourceCulture);
            }
        }

        internal static string DeviceLinkHostingStartText {
            get {
                return ResourceManager.GetString("DeviceLinkHostingStartText", resourceCulture);
            }
        }

        internal static string DeviceLinkHostStartText {
            get {
                return ResourceManager.GetString("DeviceLinkHostStartText", resourceCulture);
            }
        }

        internal static string DeviceStatus_BackupOffline {
            get {
                return ResourceManager.GetString("DeviceStatus_BackupOffline", resourceCulture);
            }
        }

        internal static string DeviceStatus_BackupOnline {
            get {
                return ResourceManager.GetString("DeviceStatus_BackupOnline", resourceCulture);
            }
        }

        internal static string DeviceStatus_CodecMismatch {
            get {
                return ResourceManager.GetString("DeviceStatus_CodecMismatch", resourceCulture);
            }
        }

        internal static string DeviceStatus_DiagnosticsRunning {
            get {
                return ResourceManager.GetString("DeviceStatus_DiagnosticsRunning", resourceCulture);
            }
        }

        internal static string DeviceStatus_DMVSWarning {
            get {
                return ResourceManager.GetString("DeviceStatus_DMVSWarning", resourceCulture);
            }
        }

        internal static string DeviceStatus_FKStatus {
            get {
                return ResourceManager.GetString("DeviceStatus_FKStatus", resourceCulture);
            }
        }

        internal static string DeviceStatus_G723Incompatibility {
            get {
                return ResourceManager.GetString("DeviceStatus_G723Incompatibility", resourceCulture);
            }
        }

        internal static string DeviceStatus_IDUCXError {
            get {
                return ResourceManager.GetString("DeviceStatus_IDUCXError", resourceCulture);
            }
        }

        internal static string DeviceStatus_IncompatibleFirmware {
            get {
                return ResourceManager.GetString("DeviceStatus_IncompatibleFirmware", resourceCulture);
            }
        }

        internal static string DeviceStatus_IPConflict {
            get {
                return ResourceManager.GetString("DeviceStatus_IPConflict", resourceCulture);
            }
        }

        internal static string DeviceStatus_JitterBufferSizeIncompatibility {
            get {
                return ResourceManager.GetString("DeviceStatus_JitterBufferSizeIncompatibility", resourceCulture);
            }
        }

        internal static string DeviceStatus_OutOfService {
            get {
                return ResourceManager.GetString("DeviceStatus_OutOfService", resourceCulture);
            }
        }

        internal static string DeviceStatus_OutOfSync {
            get {
                return ResourceManager.GetString("DeviceStatus_OutOfSync", resourceCulture);
            }
        }

        internal static string DeviceStatus_OutOfSyncNoReset {
            get {
                return ResourceManager.GetString("DeviceStatus_OutOfSyncNoReset", resourceCulture);
            }
        }

        internal static string DeviceStatus_PrimaryMaintenance {
            get {
                return ResourceManager.GetString("DeviceStatus_PrimaryMaintenance", resourceCulture);
            }
        }

        internal static string DeviceStatus_PrimaryOffline {
            get {
                return ResourceManager.GetString("DeviceStatus_PrimaryOffline", resourceCulture);
            }
        }

        internal static string DeviceStatus_PrimaryOnline {
            get {
                return ResourceManager.GetString("DeviceStatus_PrimaryOnline", resourceCulture);
            }
        }

        internal static string DeviceStatus_ProcessingPowerExceeded {
            get {
                return ResourceManager.GetString("DeviceStatus_ProcessingPowerExceeded", resourceCulture);
            }
        }

        internal static string DeviceStatus_StoredRequests {
            get {
                return ResourceManager.GetString("DeviceStatus_StoredRequests", resourceCulture);
            }
        }

        internal static string DeviceStatus_WrongDevice {
            get {
                return ResourceManager.GetString("DeviceStatus_WrongDevice", resourceCulture);
            }
        }

        internal static string DeviceText {
            get {
                return ResourceManager.GetString("DeviceText", resourceCulture);
            }
        }

        internal static string Directory_Corporate {
            get {
                return ResourceManager.GetString("Directory_Corporate", resourceCulture);
            }
        }

        internal static string Directory_GroupCall {
            get {
                return ResourceManager.GetString("Directory_GroupCall", resourceCulture);
            }
        }

        internal static string Directory_Personal {
            get {
                return ResourceManager.GetString("Directory_Personal", resourceCulture);
            }
        }

        internal static string Directory_Personal_New {
            get {
                return ResourceManager.GetString("Directory_Personal_New", resourceCulture);
            }
        }

        internal static string EditText {
            get {
                return ResourceManager.GetString("EditText", resourceCulture);
            }
        }

        internal static string EmptyFilterText {
            get {
                return ResourceManager.GetString("EmptyFilterText", resourceCulture);
            }
        }

        internal static string ExpiredLicenceText {
            get {
                return ResourceManager.GetString("ExpiredLicenceText", resourceCulture);
            }
        }

        internal static string GotoButtonTooltip {
            get {
                return ResourceManager.GetString("GotoButtonTooltip", resourceCulture);
            }
        }

        internal static string GotoRecordAndPageButtonTooltip {
            get {
                return ResourceManager.GetString("GotoRecordAndPageButtonTooltip", resourceCulture);
            }
        }

        internal static string GotoRecordButtonTooltip {
            get {
                return ResourceManager.GetString("GotoRecordButtonTooltip", resourceCulture);
            }
        }

        internal static string GridType_DevicePolicy {
            get {
                return ResourceManager.GetString("GridType_DevicePolicy", resourceCulture);
            }
        }

        internal static string GridType_LANMixedMulticast {
            get {
                return ResourceManager.GetString("GridType_LANMixedMulticast", resourceCulture);
            }
        }

        internal static string GridType_NetworkService {
            get {
                return ResourceManager.GetString("GridType_NetworkService", resourceCulture);
            }
        }

        internal static string GridType_SipPolicy {
            get {
                return ResourceManager.GetString("GridType_SipPolicy", resourceCulture);
            }
        }

        internal static string GridType_SystemService {
            get {
                return ResourceManager.GetString("GridType_SystemService", resourceCulture);
            }
        }

        internal static string GridType_UserPolicy {
            get {
                return ResourceManager.GetString("GridType_UserPolicy", resourceCulture);
            }
        }

        internal static string GridType_VoiceServiceProvisioning {
            get {
                return ResourceManager.GetString("GridType_VoiceServiceProvisioning", resourceCulture);
            }
        }

        internal static string HeaderValue {
            get {
                return ResourceManager.GetString("HeaderValue", resourceCulture);
            }
        }

        internal static string ICBWebSite {
            get {
                return ResourceManager.GetString("ICBWebSite", resourceCulture);
            }
        }

        internal static string ICSStatus_OutOfService {
            get {
                return ResourceManager.GetString("ICSStatus_OutOfService", resourceCulture);
            }
        }

        internal static string ICSStatus_OutOfSync {
            get {
                return ResourceManager.GetString("ICSStatus_OutOfSync", resourceCulture);
            }
        }

        internal static string iCSWebSite {
            get {
                return ResourceManager.GetString("iCSWebSite", resourceCulture);
            }
        }

        internal static string iD808_KeyUnavailableText {
            get {
                return ResourceManager.GetString("iD808_KeyUnavailableText", resourceCulture);
            }
        }

        internal static string IGSWebSite {
            get {
                return ResourceManager.GetString("IGSWebSite", resourceCulture);
            }
        }

        internal static string iManagerTitle {
            get {
                return ResourceManager.GetString("iManagerTitle", resourceCulture);
            }
        }

        internal static string IncompleteRTPConnectionsConfigurationText {
            get {
                return ResourceManager.GetString("IncompleteRTPConnectionsConfigurationText", resourceCulture);
            }
        }

        internal static string IntegrationServerOutOfContactWarningText {
            get {
                return ResourceManager.GetString("IntegrationServerOutOfContactWarningText", resourceCulture);
            }
        }

        internal static string InvalidLicenceText {
            get {
                return ResourceManager.GetString("InvalidLicenceText", resourceCulture);
            }
        }

        internal static string KeyLayoutMode_KeyAdd {
            get {
                return ResourceManager.GetString("KeyLayoutMode_KeyAdd", resourceCulture);
            }
        }

        internal static string KeyLayoutMode_KeyCopy {
            get {
                return ResourceManager.GetString("KeyLayoutMode_KeyCopy", resourceCulture);
            }
        }

        internal static string KeyLayoutMode_KeyEdit {
            get {
                return ResourceManager.GetString("KeyLayoutMode_KeyEdit", resourceCulture);
            }
        }

        internal static string KeyLayoutMode_KeyInsert {
            get {
                return ResourceManager.GetString("KeyLayoutMode_KeyInsert", resourceCulture);
            }
        }

        internal static string KeyLayoutMode_KeyMove {
            get {
                return ResourceManager.GetString("KeyLayoutMode_KeyMove", resourceCulture);
            }
        }

        internal static string LastLDAPSyncWarning {
            get {
                return ResourceManager.GetString("LastLDAPSyncWarning", resourceCulture);
            }
        }

        internal static string LastMaintenanceWarning {
            get {
                return ResourceManager.GetString("LastMaintenanceWarning", resourceCulture);
            }
        }

        internal static string LastSB534NSyncDurationWarning {
            get {
                return ResourceManager.GetString("LastSB534NSyncDurationWarning", resourceCulture);
            }
        }

        internal static string LDAPDirectoryMappingChangedWarning {
            get {
                return ResourceManager.GetString("LDAPDirectoryMappingChangedWarning", resourceCulture);
            }
        }

        internal static string LicenceText {
            get {
                return ResourceManager.GetString("LicenceText", resourceCulture);
            }
        }

        internal static string LicensingActivationCodeText {
            get {
                return ResourceManager.GetString("LicensingActivationCodeText", resourceCulture);
            }
        }

        internal static string LicensingClearButtonText {
            get {
                return ResourceManager.GetString("LicensingClearButtonText", resourceCulture);
            }
        }

        internal static string LicensingConfiguredCountText {
            get {
                return ResourceManager.GetString("LicensingConfiguredCountText", resourceCulture);
            }
        }

        internal static string LicensingCurrentUserCountText {
            get {
                return ResourceManager.GetString("LicensingCurrentUserCountText", resourceCulture);
            }
        }

        internal static string LicensingProductKeyText {
            get {
                return ResourceManager.GetString("LicensingProductKeyText", resourceCulture);
            }
        }

        internal static string LicensingStatusCountGridText {
            get {
                return ResourceManager.GetString("LicensingStatusCountGridText", resourceCulture);
            }
        }

        internal static string LicensingStatusDefaultLicenceText {
            get {
                return ResourceManager.GetString("LicensingStatusDefaultLicenceText", resourceCulture);
            }
        }

        internal static string LicensingStatusDefaultText {
            get {
                return ResourceManager.GetString("LicensingStatusDefaultText", resourceCulture);
            }
        }

        internal static string LicensingStatusExpiredLicenceText {
            get {
                return ResourceManager.GetString("LicensingStatusExpiredLicenceText", resourceCulture);
            }
        }

        internal static string LicensingStatusExpiredText {
            get {
                return ResourceManager.GetString("LicensingStatusExpiredText", resourceCulture);
            }
        }

        internal static string LicensingStatusExpiringText {
            get {
                return ResourceManager.GetString("LicensingStatusExpiringText", resourceCulture);
            }
        }

        internal static string LicensingStatusInvalidLicenceText {
            get {
                return ResourceManager.GetString("LicensingStatusInvalidLicenceText", resourceCulture);
            }
        }

        internal static string LicensingStatusInvalidText {
            get {
                return ResourceManager.GetString("LicensingStatusInvalidText", resourceCulture);
            }
        }

        internal static string LicensingStatusLicensedForExternalConnectionsText {
            get {
                return ResourceManager.GetString("LicensingStatusLicensedForExternalConnectionsText", resourceCulture);
            }
        }

        internal static string LicensingStatusText {
            get {
                return ResourceManager.GetString("LicensingStatusText", resourceCulture);
            }
        }

        internal static string LicensingStatusValidText {
            get {
                return ResourceManager.GetString("LicensingStatusValidText", resourceCulture);
            }
        }

        internal static string LicensingValidUntilExpiresInText {
            get {
                return ResourceManager.GetString("LicensingValidUntilExpiresInText", resourceCulture);
            }
        }

        internal static string LicensingValidUntilText {
            get {
                return ResourceManager.GetString("LicensingValidUntilText", resourceCulture);
            }
        }

        internal static string ListItemDingle {
            get {
                return ResourceManager.GetString("ListItemDingle", resourceCulture);
            }
        }

        internal static string LoginTitle {
            get {
                return ResourceManager.GetString("LoginTitle", resourceCulture);
            }
        }

        internal static string MaintenanceServerOutOfContactWarningText {
            get {
                return ResourceManager.GetString("MaintenanceServerOutOfContactWarningText", resourceCulture);
            }
        }

        internal static string MaxSeatedUsersExceeded {
            get {
                return ResourceManager.GetString("MaxSeatedUsersExceeded", resourceCulture);
            }
        }

        internal static string MillisecondsText {
            get {
                return ResourceManager.GetString("MillisecondsText", resourceCulture);
            }
        }

        internal static string MinutesText {
            get {
                return ResourceManager.GetString("MinutesText", resourceCulture);
            }
        }

        internal static string MinuteText {
            get {
                return ResourceManager.GetString("MinuteText", resourceCulture);
            }
        }

        internal static string MultipleAddressesText {
            get {
                return ResourceManager.GetString("MultipleAddressesText", resourceCulture);
            }
        }

        internal static string MultipleAddressesValue {
            get {
                return ResourceManager.GetString("MultipleAddressesValue", resourceCulture);
            }
        }

        internal static string MultiplePermissionsText {
            get {
                return ResourceManager.GetString("MultiplePermissionsText", resourceCulture);
            }
        }

        internal static string MultiplePermissionsValue {
            get {
                return ResourceManager.GetString("MultiplePermissionsValue", resourceCulture);
            }
        }

        internal static string MultipleRowsSelected {
            get {
                return ResourceManager.GetString("MultipleRowsSelected", resourceCulture);
            }
        }

        internal static string NameText {
            get {
                return ResourceManager.GetString("NameText", resourceCulture);
            }
        }

        internal static string NetworkAddressText {
            get {
                return ResourceManager.GetString("NetworkAddressText", resourceCulture);
            }
        }

        internal static string NewPassword {
            get {
                return ResourceManager.GetString("NewPassword", resourceCulture);
            }
        }

        internal static string NewText {
            get {
                return ResourceManager.GetString("NewText", resourceCulture);
            }
        }

        internal static string NoChangeText {
            get {
                return ResourceManager.GetString("NoChangeText", resourceCulture);
            }
        }

        internal static string NoEntriesText {
            get {
                return ResourceManager.GetString("NoEntriesText", resourceCulture);
            }
        }

        internal static string NoFailureMessageText {
            get {
                return ResourceManager.GetString("NoFailureMessageText", resourceCulture);
            }
        }

        internal static string NoFailuresText {
            get {
                return ResourceManager.GetString("NoFailuresText", resourceCulture);
            }
        }

        internal static string NoText {
            get {
                return ResourceManager.GetString("NoText", resourceCulture);
            }
        }

        internal static string NotSeatedText {
            get {
                return ResourceManager.GetString("NotSeatedText", resourceCulture);
            }
        }

        internal static string OldPasswordText {
            get {
                return ResourceManager.GetString("OldPasswordText", resourceCulture);
            }
        }

        internal static string OnboardDeviceWebSite {
            get {
                return ResourceManager.GetString("OnboardDeviceWebSite", resourceCulture);
            }
        }

        internal static string OperationWarningText {
            get {
                return ResourceManager.GetString("OperationWarningText", resourceCulture);
            }
        }

        internal static string Or534NIntercomCalls {
            get {
                return ResourceManager.GetString("Or534NIntercomCalls", resourceCulture);
            }
        }

        internal static string PasswordExistsText {
            get {
                return ResourceManager.GetString("PasswordExistsText", resourceCulture);
            }
        }

        internal static string PbxLicensingLicenceRequiredWarningText {
            get {
                return ResourceManager.GetString("PbxLicensingLicenceRequiredWarningText", resourceCulture);
            }
        }

        internal static string PermissionsText {
            get {
                return ResourceManager.GetString("PermissionsText", resourceCulture);
            }
        }

        internal static string PermissionText {
            get {
                return ResourceManager.GetString("PermissionText", resourceCulture);
            }
        }

        internal static string PortText {
            get {
                return ResourceManager.GetString("PortText", resourceCulture);
            }
        }

        internal static string PrimaryMaintenanceWarning {
            get {
                return ResourceManager.GetString("PrimaryMaintenanceWarning", resourceCulture);
            }
        }

        internal static string PrimaryOfflineWarning {
            get {
                return ResourceManager.GetString("PrimaryOfflineWarning", resourceCulture);
            }
        }

        internal static string PrimaryOnlineWarning {
            get {
                return ResourceManager.GetString("PrimaryOnlineWarning", resourceCulture);
            }
        }

        internal static string PrivilegeRestrictedText {
            get {
                return ResourceManager.GetString("PrivilegeRestrictedText", resourceCulture);
            }
        }

        internal static string PurgeUsersConfirmationWarning {
            get {
                return ResourceManager.GetString("PurgeUsersConfirmationWarning", resourceCulture);
            }
        }

        internal static string RegionLinkStatus_IncompleteConfiguration {
            get {
                return ResourceManager.GetString("RegionLinkStatus_IncompleteConfiguration", resourceCulture);
            }
        }

        internal static string RegionLinkText {
            get {
                return ResourceManager.GetString("RegionLinkText", resourceCulture);
            }
        }

        internal static string RegionText {
            get {
                return ResourceManager.GetString("RegionText", resourceCulture);
            }
        }

        internal static string ReloadText {
            get {
                return ResourceManager.GetString("ReloadText", resourceCulture);
            }
        }

        internal static string RemoveText {
            get {
                return ResourceManager.GetString("RemoveText", resourceCulture);
            }
        }

        internal static string SB534NIntercom {
            get {
                return ResourceManager.GetString("SB534NIntercom", resourceCulture);
            }
        }

        internal static string SB534NSyncFailureWarning {
            get {
                return ResourceManager.GetString("SB534NSyncFailureWarning", resourceCulture);
            }
        }

        internal static string SeatText {
            get {
                return ResourceManager.GetString("SeatText", resourceCulture);
            }
        }

        internal static string SecondsText {
            get {
                return ResourceManager.GetString("SecondsText", resourceCulture);
            }
        }

        internal static string SecondText {
            get {
                return ResourceManager.GetString("SecondText", resourceCulture);
            }
        }

        internal static string SFTPNotSupportedWarningLabelText {
            get {
                return ResourceManager.GetString("SFTPNotSupportedWarningLabelText", resourceCulture);
            }
        }

        internal static string Shortcut_Menu {
            get {
                return ResourceManager.GetString("Shortcut_Menu", resourceCulture);
            }
        }

        internal static string Shortcut_Page {
            get {
                return ResourceManager.GetString("Shortcut_Page", resourceCulture);
            }
        }

        internal static string SiteText {
            get {
                return ResourceManager.GetString("SiteText", resourceCulture);
            }
        }

        internal static string SystemServiceStatus_CmsCommunicationsServer_LastCloudBaseSyncDuration {
            get {
                return ResourceManager.GetString("SystemServiceStatus_CmsCommunicationsServer_LastCloudBaseSyncDuration", resourceCulture);
            }
        }

        internal static string SystemServiceStatus_CmsCommunicationsServer_LastICSSyncDuration {
            get {
                return ResourceManager.GetString("SystemServiceStatus_CmsCommunicationsServer_LastICSSyncDuration", resourceCulture);
            }
        }

        internal static string SystemServiceStatus_CmsCommunicationsServer_OutOfContact {
            get {
                return ResourceManager.GetString("SystemServiceStatus_CmsCommunicationsServer_OutOfContact", resourceCulture);
            }
        }

        internal static string SystemServiceStatus_CmsIntegrationServer_OutOfContact {
            get {
                return ResourceManager.GetString("SystemServiceStatus_CmsIntegrationServer_OutOfContact", resourceCulture);
            }
        }

        internal static string SystemServiceStatus_CmsMaintenanceServer_OutOfContact {
            get {
                return ResourceManager.GetString("SystemServiceStatus_CmsMaintenanceServer_OutOfContact", resourceCulture);
            }
        }

        internal static string SystemServiceStatus_CmsSchedulerServer_OutOfContact {
            get {
                return ResourceManager.GetString("SystemServiceStatus_CmsSchedulerServer_OutOfContact", resourceCulture);
            }
        }

        internal static string SystemServiceStatus_CmsServer_OutOfContact {
            get {
                return ResourceManager.GetString("SystemServiceStatus_CmsServer_OutOfContact", resourceCulture);
            }
        }

        internal static string TileLayoutMode_TileAdd {
            get {
                return ResourceManager.GetString("TileLayoutMode_TileAdd", resourceCulture);
            }
        }

        internal static string TileLayoutMode_TileEdit {
            get {
                return ResourceManager.GetString("TileLayoutMode_TileEdit", resourceCulture);
            }
        }

        internal static string TileLayoutMode_TileMove {
            get {
                return ResourceManager.GetString("TileLayoutMode_TileMove", resourceCulture);
            }
        }

        internal static string TrialLicenceExpiredText {
            get {
                return ResourceManager.GetString("TrialLicenceExpiredText", resourceCulture);
            }
        }

        internal static string TrialLicenceText {
            get {
                return ResourceManager.GetString("TrialLicenceText", resourceCulture);
            }
        }

        internal static string TurretLayoutMode_PageEdit {
            get {
                return ResourceManager.GetString("TurretLayoutMode_PageEdit", resourceCulture);
            }
        }

        internal static string TurretLayoutMode_SpeakerPageEdit {
            get {
                return ResourceManager.GetString("TurretLayoutMode_SpeakerPageEdit", resourceCulture);
            }
        }

        internal static string TurretLayoutMode_Unknown {
            get {
                return ResourceManager.GetString("TurretLayoutMode_Unknown", resourceCulture);
            }
        }

        internal static string UICASSignalingType_D4PLARE1 {
            get {
                return ResourceManager.GetString("UICASSignalingType_D4PLARE1", resourceCulture);
            }
        }

        internal static string UICASSignalingType_D4PLART1 {
            get {
                return ResourceManager.GetString("UICASSignalingType_D4PLART1", resourceCulture);
            }
        }

        internal static string UICASSignalingType_RingdownE1 {
            get {
                return ResourceManager.GetString("UICASSignalingType_RingdownE1", resourceCulture);
            }
        }

        internal static string UICASSignalingType_RingdownT1 {
            get {
                return ResourceManager.GetString("UICASSignalingType_RingdownT1", resourceCulture);
            }
        }

        internal static string UIKeyType_CallActivity {
            get {
                return ResourceManager.GetString("UIKeyType_CallActivity", resourceCulture);
            }
        }

        internal static string UIKeyType_Dynamic {
            get {
                return ResourceManager.GetString("UIKeyType_Dynamic", resourceCulture);
            }
        }

        internal static string UIKeyType_Function {
            get {
                return ResourceManager.GetString("UIKeyType_Function", resourceCulture);
            }
        }

        internal static string UIKeyType_Handset1 {
            get {
                return ResourceManager.GetString("UIKeyType_Handset1", resourceCulture);
            }
        }

        internal static string UIKeyType_Handset2 {
            get {
                return ResourceManager.GetString("UIKeyType_Handset2", resourceCulture);
            }
        }

        internal static string UIKeyType_Hidden {
            get {
                return ResourceManager.GetString("UIKeyType_Hidden", resourceCulture);
            }
        }

        internal static string UIKeyType_IntercomAppearance {
            get {
                return ResourceManager.GetString("UIKeyType_IntercomAppearance", resourceCulture);
            }
        }

        internal static string UIKeyType_Paginating {
            get {
                return ResourceManager.GetString("UIKeyType_Paginating", resourceCulture);
            }
        }

        internal static string UIKeyType_PBXAppearance {
            get {
                return ResourceManager.GetString("UIKeyType_PBXAppearance", resourceCulture);
            }
        }

        internal static string UIKeyType_Shortcut {
            get {
                return ResourceManager.GetString("UIKeyType_Shortcut", resourceCulture);
            }
        }

        internal static string UIKeyType_SoftFunction {
            get {
                return ResourceManager.GetString("UIKeyType_SoftFunction", resourceCulture);
            }
        }

        internal static string UIKeyType_SoftGroupTalk {
            get {
                return ResourceManager.GetString("UIKeyType_SoftGroupTalk", resourceCulture);
            }
        }

        internal static string UIKeyType_SpeakerChannel {
            get {
                return ResourceManager.GetString("UIKeyType_SpeakerChannel", resourceCulture);
            }
        }

        internal static string UIKeyType_SpeedDial {
            get {
                return ResourceManager.GetString("UIKeyType_SpeedDial", resourceCulture);
            }
        }

        internal static string UIKeyType_Unassigned {
            get {
                return ResourceManager.GetString("UIKeyType_Unassigned", resourceCulture);
            }
        }

        internal static string UIKeyType_VirtualPrivateWire {
            get {
                return ResourceManager.GetString("UIKeyType_VirtualPrivateWire", resourceCulture);
            }
        }

        internal static string UIKeyType_VoiceService {
            get {
                return ResourceManager.GetString("UIKeyType_VoiceService", resourceCulture);
            }
        }

        internal static string UITileType_CallActivity {
            get {
                return ResourceManager.GetString("UITileType_CallActivity", resourceCulture);
            }
        }

        internal static string UITileType_Handset {
            get {
                return ResourceManager.GetString("UITileType_Handset", resourceCulture);
            }
        }

        internal static string UITileType_IntercomAppearance {
            get {
                return ResourceManager.GetString("UITileType_IntercomAppearance", resourceCulture);
            }
        }

        internal static string UnlinkEntriesConfirmationWarning {
            get {
                return ResourceManager.GetString("UnlinkEntriesConfirmationWarning", resourceCulture);
            }
        }

        internal static string UnseatConfirmationTitleText {
            get {
                return ResourceManager.GetString("UnseatConfirmationTitleText", resourceCulture);
            }
        }

        internal static string UnseatText {
            get {
                return ResourceManager.GetString("UnseatText", resourceCulture);
            }
        }

        internal static string UseIP4AddressCMSText {
            get {
                return ResourceManager.GetString("UseIP4AddressCMSText", resourceCulture);
            }
        }

        internal static string UserText {
            get {
                return ResourceManager.GetString("UserText", resourceCulture);
            }
        }

        internal static string UserType_Template {
            get {
                return ResourceManager.GetString("UserType_Template", resourceCulture);
            }
        }

        internal static string UserType_User {
            get {
                return ResourceManager.GetString("UserType_User", resourceCulture);
            }
        }

        internal static string ValidProductKeyText {
            get {
                return ResourceManager.GetString("ValidProductKeyText", resourceCulture);
            }
        }

        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }

        internal static string VirtualPagePrefixText {
            get {
                return ResourceManager.GetString("VirtualPagePrefixText", resourceCulture);
            }
        }

        internal static string VoiceServiceText {
            get {
                return ResourceManager.GetString("VoiceServiceText", resourceCulture);
            }
        }

        internal static string warnElement {
            get {
                return ResourceManager.GetString("warnElement", resourceCulture);
            }
        }

        internal static string WarningOnAllowMultipleCallsChanged {
            get {
                return ResourceManager.GetString("WarningOnAllowMultipleCallsChanged", resourceCulture);
            }
        }

        internal static string YesText {
            get {
                return ResourceManager.GetString("YesText", resourceCulture);
            }
        }
    }
}
