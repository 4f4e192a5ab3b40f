namespace Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.StronglyTypedResourceProxyBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Grid {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Grid() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.Grid", global::System.Reflection.Assembly.Load("App_GlobalResources"));
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ActiveDirectoryDomainImgUrl {
            get {
                return ResourceManager.GetString("ActiveDirectoryDomainImgUrl", resourceCulture);
            }
        }
        
        internal static string AdministratorImgUrl {
            get {
                return ResourceManager.GetString("AdministratorImgUrl", resourceCulture);
            }
        }
        
        internal static string APIAccountsImgUrl {
            get {
                return ResourceManager.GetString("APIAccountsImgUrl", resourceCulture);
            }
        }
        
        internal static string AuditLogImgUrl {
            get {
                return ResourceManager.GetString("AuditLogImgUrl", resourceCulture);
            }
        }
        
        internal static string CallLoggingImgUrl {
            get {
                return ResourceManager.GetString("CallLoggingImgUrl", resourceCulture);
            }
        }
        
        internal static string CancelledImgUrl {
            get {
                return ResourceManager.GetString("CancelledImgUrl", resourceCulture);
            }
        }
        
        internal static string CASSignallingImgUrl {
            get {
                return ResourceManager.GetString("CASSignallingImgUrl", resourceCulture);
            }
        }
        
        internal static string CDSServerImgUrl {
            get {
                return ResourceManager.GetString("CDSServerImgUrl", resourceCulture);
            }
        }
        
        internal static string CheckBoxImgUrl {
            get {
                return ResourceManager.GetString("CheckBoxImgUrl", resourceCulture);
            }
        }
        
        internal static string CloudBaseCodecServerImgUrl {
            get {
                return ResourceManager.GetString("CloudBaseCodecServerImgUrl", resourceCulture);
            }
        }
        
        internal static string CloudBaseCollectionImgUrl {
            get {
                return ResourceManager.GetString("CloudBaseCollectionImgUrl", resourceCulture);
            }
        }
        
        internal static string CloudBaseDeviceServerImgUrl {
            get {
                return ResourceManager.GetString("CloudBaseDeviceServerImgUrl", resourceCulture);
            }
        }
        
        internal static string CloudBaseDSPServerImgUrl {
            get {
                return ResourceManager.GetString("CloudBaseDSPServerImgUrl", resourceCulture);
            }
        }
        
        internal static string CloudBaseServerCodecServerErrorImgUrl {
            get {
                return ResourceManager.GetString("CloudBaseServerCodecServerErrorImgUrl", resourceCulture);
            }
        }
        
        internal static string CloudBaseServerDeviceServerErrorImgUrl {
            get {
                return ResourceManager.GetString("CloudBaseServerDeviceServerErrorImgUrl", resourceCulture);
            }
        }
        
        internal static string CloudBaseServerDSPServerErrorImgUrl {
            get {
                return ResourceManager.GetString("CloudBaseServerDSPServerErrorImgUrl", resourceCulture);
            }
        }
        
        internal static string CloudBaseServerImgUrl {
            get {
                return ResourceManager.GetString("CloudBaseServerImgUrl", resourceCulture);
            }
        }
        
        internal static string CloudBaseServerOutOfServiceImgUrl {
            get {
                return ResourceManager.GetString("CloudBaseServerOutOfServiceImgUrl", resourceCulture);
            }
        }
        
        internal static string CloudBaseServerOutOfSyncImgUrl {
            get {
                return ResourceManager.GetString("CloudBaseServerOutOfSyncImgUrl", resourceCulture);
            }
        }
        
        internal static string CloudBaseServerStoredRequestImgUrl {
            get {
                return ResourceManager.GetString("CloudBaseServerStoredRequestImgUrl", resourceCulture);
            }
        }
        
        internal static string CMSCommunicationsServerImgUrl {
            get {
                return ResourceManager.GetString("CMSCommunicationsServerImgUrl", resourceCulture);
            }
        }
        
        internal static string CMSCommunicationsServerLastCloudBaseSyncDurationImgUrl {
            get {
                return ResourceManager.GetString("CMSCommunicationsServerLastCloudBaseSyncDurationImgUrl", resourceCulture);
            }
        }
        
        internal static string CMSCommunicationsServerLastICSSyncDurationImgUrl {
            get {
                return ResourceManager.GetString("CMSCommunicationsServerLastICSSyncDurationImgUrl", resourceCulture);
            }
        }
        
        internal static string CMSConnectionImgUrl {
            get {
                return ResourceManager.GetString("CMSConnectionImgUrl", resourceCulture);
            }
        }
        
        internal static string CMSIntegrationServerImgUrl {
            get {
                return ResourceManager.GetString("CMSIntegrationServerImgUrl", resourceCulture);
            }
        }
        
        internal static string CMSMaintenanceServerImgUrl {
            get {
                return ResourceManager.GetString("CMSMaintenanceServerImgUrl", resourceCulture);
            }
        }
        
        internal static string CMSSchedulerServerImgUrl {
            get {
                return ResourceManager.GetString("CMSSchedulerServerImgUrl", resourceCulture);
            }
        }
        
        internal static string CMSServerOutOfContactImgUrl {
            get {
                return ResourceManager.GetString("CMSServerOutOfContactImgUrl", resourceCulture);
            }
        }
        
        internal static string ComITServerImgUrl {
            get {
                return ResourceManager.GetString("ComITServerImgUrl", resourceCulture);
            }
        }
        
        internal static string CommsRequestsImgUrl {
            get {
                return ResourceManager.GetString("CommsRequestsImgUrl", resourceCulture);
            }
        }
        
        internal static string CorporateDirectoryAddEntryAltText {
            get {
                return ResourceManager.GetString("CorporateDirectoryAddEntryAltText", resourceCulture);
            }
        }
        
        internal static string CorporateDirectoryAddEntryImgUrl {
            get {
                return ResourceManager.GetString("CorporateDirectoryAddEntryImgUrl", resourceCulture);
            }
        }
        
        internal static string CorporateDirectoryAddSubEntryAltText {
            get {
                return ResourceManager.GetString("CorporateDirectoryAddSubEntryAltText", resourceCulture);
            }
        }
        
        internal static string CorporateDirectoryAddSubEntryImgUrl {
            get {
                return ResourceManager.GetString("CorporateDirectoryAddSubEntryImgUrl", resourceCulture);
            }
        }
        
        internal static string CorporateDirectoryImgUrl {
            get {
                return ResourceManager.GetString("CorporateDirectoryImgUrl", resourceCulture);
            }
        }
        
        internal static string CorporateDirectoryManualMatchImgUrl {
            get {
                return ResourceManager.GetString("CorporateDirectoryManualMatchImgUrl", resourceCulture);
            }
        }
        
        internal static string CorporateDirectoryUpdateSubEntryAltText {
            get {
                return ResourceManager.GetString("CorporateDirectoryUpdateSubEntryAltText", resourceCulture);
            }
        }
        
        internal static string CorporateDirectoryUpdateSubEntryImgUrl {
            get {
                return ResourceManager.GetString("CorporateDirectoryUpdateSubEntryImgUrl", resourceCulture);
            }
        }
        
        internal static string CustomTurretAudioImgUrl {
            get {
                return ResourceManager.GetString("CustomTurretAudioImgUrl", resourceCulture);
            }
        }
        
        internal static string DefaultGatewayImgUrl {
            get {
                return ResourceManager.GetString("DefaultGatewayImgUrl", resourceCulture);
            }
        }
        
        internal static string DeskStationID100ImgUrl {
            get {
                return ResourceManager.GetString("DeskStationID100ImgUrl", resourceCulture);
            }
        }
        
        internal static string DeskStationID101ImgUrl {
            get {
                return ResourceManager.GetString("DeskStationID101ImgUrl", resourceCulture);
            }
        }
        
        internal static string DeskStationID114ImgUrl {
            get {
                return ResourceManager.GetString("DeskStationID114ImgUrl", resourceCulture);
            }
        }
        
        internal static string DeskStationID704ImgUrl {
            get {
                return ResourceManager.GetString("DeskStationID704ImgUrl", resourceCulture);
            }
        }
        
        internal static string DeskStationID712ImgUrl {
            get {
                return ResourceManager.GetString("DeskStationID712ImgUrl", resourceCulture);
            }
        }
        
        internal static string DeskStationID808ImgUrl {
            get {
                return ResourceManager.GetString("DeskStationID808ImgUrl", resourceCulture);
            }
        }
        
        internal static string DeskStationID924ImgUrl {
            get {
                return ResourceManager.GetString("DeskStationID924ImgUrl", resourceCulture);
            }
        }
        
        internal static string DeskStationIDUCXImgUrl {
            get {
                return ResourceManager.GetString("DeskStationIDUCXImgUrl", resourceCulture);
            }
        }
        
        internal static string DeskStationImgUrl {
            get {
                return ResourceManager.GetString("DeskStationImgUrl", resourceCulture);
            }
        }
        
        internal static string DeskStationSE708ImgUrl {
            get {
                return ResourceManager.GetString("DeskStationSE708ImgUrl", resourceCulture);
            }
        }
        
        internal static string DeskstationWrongDeviceImgUrl {
            get {
                return ResourceManager.GetString("DeskstationWrongDeviceImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceBackupOfflineImgUrl {
            get {
                return ResourceManager.GetString("DeviceBackupOfflineImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceBackupOnlineImgUrl {
            get {
                return ResourceManager.GetString("DeviceBackupOnlineImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceCodecMismatchImgUrl {
            get {
                return ResourceManager.GetString("DeviceCodecMismatchImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceDiagnosticsRunningImgUrl {
            get {
                return ResourceManager.GetString("DeviceDiagnosticsRunningImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceDMVSWarningImgUrl {
            get {
                return ResourceManager.GetString("DeviceDMVSWarningImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceFeatureKeyImgUrl {
            get {
                return ResourceManager.GetString("DeviceFeatureKeyImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceG723IncompatibilityImgUrl {
            get {
                return ResourceManager.GetString("DeviceG723IncompatibilityImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceIncompatibleFirmwareImgUrl {
            get {
                return ResourceManager.GetString("DeviceIncompatibleFirmwareImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceIPConflictImgUrl {
            get {
                return ResourceManager.GetString("DeviceIPConflictImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceJitterBufferSizeIncompatibilityImgUrl {
            get {
                return ResourceManager.GetString("DeviceJitterBufferSizeIncompatibilityImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceMaintenanceImgUrl {
            get {
                return ResourceManager.GetString("DeviceMaintenanceImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceOutOfServiceImgUrl {
            get {
                return ResourceManager.GetString("DeviceOutOfServiceImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceOutOfSyncImgUrl {
            get {
                return ResourceManager.GetString("DeviceOutOfSyncImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceOutOfSyncNoResetImgUrl {
            get {
                return ResourceManager.GetString("DeviceOutOfSyncNoResetImgUrl", resourceCulture);
            }
        }
        
        internal static string DevicePrimaryOfflineImgUrl {
            get {
                return ResourceManager.GetString("DevicePrimaryOfflineImgUrl", resourceCulture);
            }
        }
        
        internal static string DevicePrimaryOnlineImgUrl {
            get {
                return ResourceManager.GetString("DevicePrimaryOnlineImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceProcessingPowerExceededImgUrl {
            get {
                return ResourceManager.GetString("DeviceProcessingPowerExceededImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceRequestsImgUrl {
            get {
                return ResourceManager.GetString("DeviceRequestsImgUrl", resourceCulture);
            }
        }
        
        internal static string DeviceStoredRequestImgUrl {
            get {
                return ResourceManager.GetString("DeviceStoredRequestImgUrl", resourceCulture);
            }
        }
        
        internal static string DialRuleImgUrl {
            get {
                return ResourceManager.GetString("DialRuleImgUrl", resourceCulture);
            }
        }
        
        internal static string DigitalTrunkE1ImgUrl {
            get {
                return ResourceManager.GetString("DigitalTrunkE1ImgUrl", resourceCulture);
            }
        }
        
        internal static string DigitalTrunkT1ImgUrl {
            get {
                return ResourceManager.GetString("DigitalTrunkT1ImgUrl", resourceCulture);
            }
        }
        
        internal static string DNSServerImgUrl {
            get {
                return ResourceManager.GetString("DNSServerImgUrl", resourceCulture);
            }
        }
        
        internal static string DomainImgUrl {
            get {
                return ResourceManager.GetString("DomainImgUrl", resourceCulture);
            }
        }
        
        internal static string EthernetImgUrl {
            get {
                return ResourceManager.GetString("EthernetImgUrl", resourceCulture);
            }
        }
        
        internal static string EthernetPortImgUrl {
            get {
                return ResourceManager.GetString("EthernetPortImgUrl", resourceCulture);
            }
        }
        
        internal static string GatewayIG114ImgUrl {
            get {
                return ResourceManager.GetString("GatewayIG114ImgUrl", resourceCulture);
            }
        }
        
        internal static string GatewayIG124ImgUrl {
            get {
                return ResourceManager.GetString("GatewayIG124ImgUrl", resourceCulture);
            }
        }
        
        internal static string GatewayIG214ImgUrl {
            get {
                return ResourceManager.GetString("GatewayIG214ImgUrl", resourceCulture);
            }
        }
        
        internal static string GatewayIG330ImgUrl {
            get {
                return ResourceManager.GetString("GatewayIG330ImgUrl", resourceCulture);
            }
        }
        
        internal static string GatewayImgUrl {
            get {
                return ResourceManager.GetString("GatewayImgUrl", resourceCulture);
            }
        }
        
        internal static string GatewayWrongDeviceImgUrl {
            get {
                return ResourceManager.GetString("GatewayWrongDeviceImgUrl", resourceCulture);
            }
        }
        
        internal static string ICSOutOfServiceImgUrl {
            get {
                return ResourceManager.GetString("ICSOutOfServiceImgUrl", resourceCulture);
            }
        }
        
        internal static string ICSOutOfSyncImgUrl {
            get {
                return ResourceManager.GetString("ICSOutOfSyncImgUrl", resourceCulture);
            }
        }
        
        internal static string IDUCXErrorImgUrl {
            get {
                return ResourceManager.GetString("IDUCXErrorImgUrl", resourceCulture);
            }
        }
        
        internal static string ImagesBaseDir {
            get {
                return ResourceManager.GetString("ImagesBaseDir", resourceCulture);
            }
        }
        
        internal static string InUse_OnTurretKeyImgUrl {
            get {
                return ResourceManager.GetString("InUse_OnTurretKeyImgUrl", resourceCulture);
            }
        }
        
        internal static string InUse_OnTurretKeyTooltip {
            get {
                return ResourceManager.GetString("InUse_OnTurretKeyTooltip", resourceCulture);
            }
        }
        
        internal static string InUse_OnUserChannelImgUrl {
            get {
                return ResourceManager.GetString("InUse_OnUserChannelImgUrl", resourceCulture);
            }
        }
        
        internal static string InUse_OnUserChannelTooltip {
            get {
                return ResourceManager.GetString("InUse_OnUserChannelTooltip", resourceCulture);
            }
        }
        
        internal static string KeyPageNamingImgUrl {
            get {
                return ResourceManager.GetString("KeyPageNamingImgUrl", resourceCulture);
            }
        }
        
        internal static string LanMixedMulticastsImgUrl {
            get {
                return ResourceManager.GetString("LanMixedMulticastsImgUrl", resourceCulture);
            }
        }
        
        internal static string LDAPDirectoryImgUrl {
            get {
                return ResourceManager.GetString("LDAPDirectoryImgUrl", resourceCulture);
            }
        }
        
        internal static string lDeviceConnectionImgUrl {
            get {
                return ResourceManager.GetString("lDeviceConnectionImgUrl", resourceCulture);
            }
        }
        
        internal static string LogoffScheduleImgUrl {
            get {
                return ResourceManager.GetString("LogoffScheduleImgUrl", resourceCulture);
            }
        }
        
        internal static string MACAddressRangeImgUrl {
            get {
                return ResourceManager.GetString("MACAddressRangeImgUrl", resourceCulture);
            }
        }
        
        internal static string MediaRTPGatewayImgUrl {
            get {
                return ResourceManager.GetString("MediaRTPGatewayImgUrl", resourceCulture);
            }
        }
        
        internal static string MediaRTPSIPImgUrl {
            get {
                return ResourceManager.GetString("MediaRTPSIPImgUrl", resourceCulture);
            }
        }
        
        internal static string MediaSbRTPImgUrl {
            get {
                return ResourceManager.GetString("MediaSbRTPImgUrl", resourceCulture);
            }
        }
        
        internal static string MergeUsersActionCancelledAltText {
            get {
                return ResourceManager.GetString("MergeUsersActionCancelledAltText", resourceCulture);
            }
        }
        
        internal static string NTPServerImgUrl {
            get {
                return ResourceManager.GetString("NTPServerImgUrl", resourceCulture);
            }
        }
        
        internal static string PagerFirstDisabledImgUrl {
            get {
                return ResourceManager.GetString("PagerFirstDisabledImgUrl", resourceCulture);
            }
        }
        
        internal static string PagerLastDisabledImgUrl {
            get {
                return ResourceManager.GetString("PagerLastDisabledImgUrl", resourceCulture);
            }
        }
        
        internal static string PagerNextDisabledImgUrl {
            get {
                return ResourceManager.GetString("PagerNextDisabledImgUrl", resourceCulture);
            }
        }
        
        internal static string PagerNextPagesTooltipText {
            get {
                return ResourceManager.GetString("PagerNextPagesTooltipText", resourceCulture);
            }
        }
        
        internal static string PagerPageCountText {
            get {
                return ResourceManager.GetString("PagerPageCountText", resourceCulture);
            }
        }
        
        internal static string PagerPageLabelText {
            get {
                return ResourceManager.GetString("PagerPageLabelText", resourceCulture);
            }
        }
        
        internal static string PagerPreviousDisabledImgUrl {
            get {
                return ResourceManager.GetString("PagerPreviousDisabledImgUrl", resourceCulture);
            }
        }
        
        internal static string PagerPreviousPagesTooltipText {
            get {
                return ResourceManager.GetString("PagerPreviousPagesTooltipText", resourceCulture);
            }
        }
        
        internal static string PagerReloadImgUrl {
            get {
                return ResourceManager.GetString("PagerReloadImgUrl", resourceCulture);
            }
        }
        
        internal static string PagerReloadTooltipText {
            get {
                return ResourceManager.GetString("PagerReloadTooltipText", resourceCulture);
            }
        }
        
        internal static string PagerRowCountText {
            get {
                return ResourceManager.GetString("PagerRowCountText", resourceCulture);
            }
        }
        
        internal static string PagerSearchImgUrl {
            get {
                return ResourceManager.GetString("PagerSearchImgUrl", resourceCulture);
            }
        }
        
        internal static string PagerSearchTooltipText {
            get {
                return ResourceManager.GetString("PagerSearchTooltipText", resourceCulture);
            }
        }
        
        internal static string PBXAppearanceImgUrl {
            get {
                return ResourceManager.GetString("PBXAppearanceImgUrl", resourceCulture);
            }
        }
        
        internal static string PBXAppearanceNoOwnerAltText {
            get {
                return ResourceManager.GetString("PBXAppearanceNoOwnerAltText", resourceCulture);
            }
        }
        
        internal static string PBXAppearanceNoOwnerImgUrl {
            get {
                return ResourceManager.GetString("PBXAppearanceNoOwnerImgUrl", resourceCulture);
            }
        }
        
        internal static string PBXAsteriskImgUrl {
            get {
                return ResourceManager.GetString("PBXAsteriskImgUrl", resourceCulture);
            }
        }
        
        internal static string PBXAvayaImgUrl {
            get {
                return ResourceManager.GetString("PBXAvayaImgUrl", resourceCulture);
            }
        }
        
        internal static string PBXCiscoImgUrl {
            get {
                return ResourceManager.GetString("PBXCiscoImgUrl", resourceCulture);
            }
        }
        
        internal static string PBXICSImgUrl {
            get {
                return ResourceManager.GetString("PBXICSImgUrl", resourceCulture);
            }
        }
        
        internal static string PBXImgUrl {
            get {
                return ResourceManager.GetString("PBXImgUrl", resourceCulture);
            }
        }
        
        internal static string PBXMitelImgUrl {
            get {
                return ResourceManager.GetString("PBXMitelImgUrl", resourceCulture);
            }
        }
        
        internal static string PendingDeletionImgUrl {
            get {
                return ResourceManager.GetString("PendingDeletionImgUrl", resourceCulture);
            }
        }
        
        internal static string PreferencesImgUrl {
            get {
                return ResourceManager.GetString("PreferencesImgUrl", resourceCulture);
            }
        }
        
        internal static string PrivilegesImgUrl {
            get {
                return ResourceManager.GetString("PrivilegesImgUrl", resourceCulture);
            }
        }
        
        internal static string RecordingImgUrl {
            get {
                return ResourceManager.GetString("RecordingImgUrl", resourceCulture);
            }
        }
        
        internal static string RegionImgUrl {
            get {
                return ResourceManager.GetString("RegionImgUrl", resourceCulture);
            }
        }
        
        internal static string RegionLinkImgUrl {
            get {
                return ResourceManager.GetString("RegionLinkImgUrl", resourceCulture);
            }
        }
        
        internal static string RegionLinkIncompleteConfigurationAltText {
            get {
                return ResourceManager.GetString("RegionLinkIncompleteConfigurationAltText", resourceCulture);
            }
        }
        
        internal static string RegionLinkIncompleteConfigurationImgUrl {
            get {
                return ResourceManager.GetString("RegionLinkIncompleteConfigurationImgUrl", resourceCulture);
            }
        }
        
        internal static string RelayImgUrl {
            get {
                return ResourceManager.GetString("RelayImgUrl", resourceCulture);
            }
        }
        
        internal static string ReportsImgUrl {
            get {
                return ResourceManager.GetString("ReportsImgUrl", resourceCulture);
            }
        }
        
        internal static string RTPConnectionIncompleteConfigurationImgUrl {
            get {
                return ResourceManager.GetString("RTPConnectionIncompleteConfigurationImgUrl", resourceCulture);
            }
        }
        
        internal static string RTPConnectionIncompleteConfigurationText {
            get {
                return ResourceManager.GetString("RTPConnectionIncompleteConfigurationText", resourceCulture);
            }
        }
        
        internal static string SbRTPConflictAltText {
            get {
                return ResourceManager.GetString("SbRTPConflictAltText", resourceCulture);
            }
        }
        
        internal static string SbRTPConflictImgUrl {
            get {
                return ResourceManager.GetString("SbRTPConflictImgUrl", resourceCulture);
            }
        }
        
        internal static string SecuritySiteRoleImgUrl {
            get {
                return ResourceManager.GetString("SecuritySiteRoleImgUrl", resourceCulture);
            }
        }
        
        internal static string SecuritySystemRoleImgUrl {
            get {
                return ResourceManager.GetString("SecuritySystemRoleImgUrl", resourceCulture);
            }
        }
        
        internal static string SFTPServerImgUrl {
            get {
                return ResourceManager.GetString("SFTPServerImgUrl", resourceCulture);
            }
        }
        
        internal static string SipTrunkImgUrl {
            get {
                return ResourceManager.GetString("SipTrunkImgUrl", resourceCulture);
            }
        }
        
        internal static string SipTrunkPolicyImgUrl {
            get {
                return ResourceManager.GetString("SipTrunkPolicyImgUrl", resourceCulture);
            }
        }
        
        internal static string SiteImgUrl {
            get {
                return ResourceManager.GetString("SiteImgUrl", resourceCulture);
            }
        }
        
        internal static string SMTPServerImgUrl {
            get {
                return ResourceManager.GetString("SMTPServerImgUrl", resourceCulture);
            }
        }
        
        internal static string SnmpImgUrl {
            get {
                return ResourceManager.GetString("SnmpImgUrl", resourceCulture);
            }
        }
        
        internal static string SNMPManagerImgUrl {
            get {
                return ResourceManager.GetString("SNMPManagerImgUrl", resourceCulture);
            }
        }
        
        internal static string SNMPRelayImgUrl {
            get {
                return ResourceManager.GetString("SNMPRelayImgUrl", resourceCulture);
            }
        }
        
        internal static string SoftClientWebServerImgUrl {
            get {
                return ResourceManager.GetString("SoftClientWebServerImgUrl", resourceCulture);
            }
        }
        
        internal static string VelrarixSipTrunkImgUrl {
            get {
                return ResourceManager.GetString("VelrarixSipTrunkImgUrl", resourceCulture);
            }
        }
        
        internal static string VelrarixSipTrunkPolicyImgUrl {
            get {
                return ResourceManager.GetString("VelrarixSipTrunkPolicyImgUrl", resourceCulture);
            }
        }
        
        internal static string SpeakerPageNamingImgUrl {
            get {
                return ResourceManager.GetString("SpeakerPageNamingImgUrl", resourceCulture);
            }
        }
        
        internal static string SpeedDialImgUrl {
            get {
                return ResourceManager.GetString("SpeedDialImgUrl", resourceCulture);
            }
        }
        
        internal static string SystemLogServerImgUrl {
            get {
                return ResourceManager.GetString("SystemLogServerImgUrl", resourceCulture);
            }
        }
        
        internal static string TFTPServerImgUrl {
            get {
                return ResourceManager.GetString("TFTPServerImgUrl", resourceCulture);
            }
        }
        
        internal static string ThirdPartyImgUrl {
            get {
                return ResourceManager.GetString("ThirdPartyImgUrl", resourceCulture);
            }
        }
        
        internal static string TranslationServiceImgUrl {
            get {
                return ResourceManager.GetString("TranslationServiceImgUrl", resourceCulture);
            }
        }
        
        internal static string UnknownImgUrl {
            get {
                return ResourceManager.GetString("UnknownImgUrl", resourceCulture);
            }
        }
        
        internal static string UserAccountMappingActiveDirectoryImgUrl {
            get {
                return ResourceManager.GetString("UserAccountMappingActiveDirectoryImgUrl", resourceCulture);
            }
        }
        
        internal static string UserAccountMappingMicrosoftImgUrl {
            get {
                return ResourceManager.GetString("UserAccountMappingMicrosoftImgUrl", resourceCulture);
            }
        }
        
        internal static string UserAlertsImgUrl {
            get {
                return ResourceManager.GetString("UserAlertsImgUrl", resourceCulture);
            }
        }
        
        internal static string UserChannelImgUrl {
            get {
                return ResourceManager.GetString("UserChannelImgUrl", resourceCulture);
            }
        }
        
        internal static string UserGroupImgUrl {
            get {
                return ResourceManager.GetString("UserGroupImgUrl", resourceCulture);
            }
        }
        
        internal static string UserImgUrl {
            get {
                return ResourceManager.GetString("UserImgUrl", resourceCulture);
            }
        }
        
        internal static string UserPersonalDirectoryImgUrl {
            get {
                return ResourceManager.GetString("UserPersonalDirectoryImgUrl", resourceCulture);
            }
        }
        
        internal static string UserTemplateImgUrl {
            get {
                return ResourceManager.GetString("UserTemplateImgUrl", resourceCulture);
            }
        }
        
        internal static string VLANImgUrl {
            get {
                return ResourceManager.GetString("VLANImgUrl", resourceCulture);
            }
        }
        
        internal static string VoicemailImgUrl {
            get {
                return ResourceManager.GetString("VoicemailImgUrl", resourceCulture);
            }
        }
        
        internal static string VoiceRecorderImgUrl {
            get {
                return ResourceManager.GetString("VoiceRecorderImgUrl", resourceCulture);
            }
        }
        
        internal static string VoiceServiceARDImgUrl {
            get {
                return ResourceManager.GetString("VoiceServiceARDImgUrl", resourceCulture);
            }
        }
        
        internal static string VoiceServiceHootImgUrl {
            get {
                return ResourceManager.GetString("VoiceServiceHootImgUrl", resourceCulture);
            }
        }
        
        internal static string VoiceServiceImgUrl {
            get {
                return ResourceManager.GetString("VoiceServiceImgUrl", resourceCulture);
            }
        }
        
        internal static string VoiceServiceMRDImgUrl {
            get {
                return ResourceManager.GetString("VoiceServiceMRDImgUrl", resourceCulture);
            }
        }
        
        internal static string WebRTCGatewayImgUrl {
            get {
                return ResourceManager.GetString("WebRTCGatewayImgUrl", resourceCulture);
            }
        }
    }
}
