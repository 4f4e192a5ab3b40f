namespace Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class VoiceService {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VoiceService() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.VoiceService", typeof(VoiceService).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AllowContinuousRingText {
            get {
                return ResourceManager.GetString("AllowContinuousRingText", resourceCulture);
            }
        }
        
        public static string AllowMultipleCallsText {
            get {
                return ResourceManager.GetString("AllowMultipleCallsText", resourceCulture);
            }
        }
        
        public static string ExternalConnectionText {
            get {
                return ResourceManager.GetString("ExternalConnectionText", resourceCulture);
            }
        }
        
        public static string ICSControllerNotConfiguredText {
            get {
                return ResourceManager.GetString("ICSControllerNotConfiguredText", resourceCulture);
            }
        }
        
        public static string ICSControllerText {
            get {
                return ResourceManager.GetString("ICSControllerText", resourceCulture);
            }
        }
        
        public static string InitialRingText {
            get {
                return ResourceManager.GetString("InitialRingText", resourceCulture);
            }
        }
        
        public static string LabelText {
            get {
                return ResourceManager.GetString("LabelText", resourceCulture);
            }
        }
        
        public static string LanMixerDeviceText {
            get {
                return ResourceManager.GetString("LanMixerDeviceText", resourceCulture);
            }
        }
        
        public static string LanMixerGridDeviceNameColumnText {
            get {
                return ResourceManager.GetString("LanMixerGridDeviceNameColumnText", resourceCulture);
            }
        }
        
        public static string LanMixerGridMulticast1ColumnText {
            get {
                return ResourceManager.GetString("LanMixerGridMulticast1ColumnText", resourceCulture);
            }
        }
        
        public static string LanMixerGridMulticast2ColumnText {
            get {
                return ResourceManager.GetString("LanMixerGridMulticast2ColumnText", resourceCulture);
            }
        }
        
        public static string LanMixerGridMulticast3ColumnText {
            get {
                return ResourceManager.GetString("LanMixerGridMulticast3ColumnText", resourceCulture);
            }
        }
        
        public static string LanMixerGridPort1ColumnText {
            get {
                return ResourceManager.GetString("LanMixerGridPort1ColumnText", resourceCulture);
            }
        }
        
        public static string LanMixerGridPort2ColumnText {
            get {
                return ResourceManager.GetString("LanMixerGridPort2ColumnText", resourceCulture);
            }
        }
        
        public static string LanMixerGridPort3ColumnText {
            get {
                return ResourceManager.GetString("LanMixerGridPort3ColumnText", resourceCulture);
            }
        }
        
        public static string LanMixersText {
            get {
                return ResourceManager.GetString("LanMixersText", resourceCulture);
            }
        }
        
        public static string LongLabelOverrideText {
            get {
                return ResourceManager.GetString("LongLabelOverrideText", resourceCulture);
            }
        }
        
        public static string MnemonicOverrideText {
            get {
                return ResourceManager.GetString("MnemonicOverrideText", resourceCulture);
            }
        }
        
        public static string MnemonicText {
            get {
                return ResourceManager.GetString("MnemonicText", resourceCulture);
            }
        }
        
        public static string ModeText {
            get {
                return ResourceManager.GetString("ModeText", resourceCulture);
            }
        }
        
        public static string MulticastAddressText {
            get {
                return ResourceManager.GetString("MulticastAddressText", resourceCulture);
            }
        }
        
        public static string MulticastPortText {
            get {
                return ResourceManager.GetString("MulticastPortText", resourceCulture);
            }
        }
        
        public static string MulticastText {
            get {
                return ResourceManager.GetString("MulticastText", resourceCulture);
            }
        }
        
        public static string MutingModeText {
            get {
                return ResourceManager.GetString("MutingModeText", resourceCulture);
            }
        }
        
        public static string NotHoot {
            get {
                return ResourceManager.GetString("NotHoot", resourceCulture);
            }
        }
        
        public static string NoVoiceServicesDefinedText {
            get {
                return ResourceManager.GetString("NoVoiceServicesDefinedText", resourceCulture);
            }
        }
        
        public static string PrimaryMulticastPortText {
            get {
                return ResourceManager.GetString("PrimaryMulticastPortText", resourceCulture);
            }
        }
        
        public static string PrimarySipTrunkText {
            get {
                return ResourceManager.GetString("PrimarySipTrunkText", resourceCulture);
            }
        }
        
        public static string ProtocolColumnText {
            get {
                return ResourceManager.GetString("ProtocolColumnText", resourceCulture);
            }
        }
        
        public static string ProtocolText {
            get {
                return ResourceManager.GetString("ProtocolText", resourceCulture);
            }
        }
        
        public static string ProvisioningGridExternalConnectionColumnText {
            get {
                return ResourceManager.GetString("ProvisioningGridExternalConnectionColumnText", resourceCulture);
            }
        }
        
        public static string ProvisioningGridExternalConnectionGatewayText {
            get {
                return ResourceManager.GetString("ProvisioningGridExternalConnectionGatewayText", resourceCulture);
            }
        }
        
        public static string ProvisioningGridExternalConnectionSIPTrunkText {
            get {
                return ResourceManager.GetString("ProvisioningGridExternalConnectionSIPTrunkText", resourceCulture);
            }
        }
        
        public static string ProvisioningGridExternalConnectionUnknownText {
            get {
                return ResourceManager.GetString("ProvisioningGridExternalConnectionUnknownText", resourceCulture);
            }
        }
        
        public static string ProvisioningGridInboundAddressColumnText {
            get {
                return ResourceManager.GetString("ProvisioningGridInboundAddressColumnText", resourceCulture);
            }
        }
        
        public static string ProvisioningGridLanMixingColumnText {
            get {
                return ResourceManager.GetString("ProvisioningGridLanMixingColumnText", resourceCulture);
            }
        }
        
        public static string ProvisioningGridMulticastColumnText {
            get {
                return ResourceManager.GetString("ProvisioningGridMulticastColumnText", resourceCulture);
            }
        }
        
        public static string ProvisioningGridOutboundAddressColumnText {
            get {
                return ResourceManager.GetString("ProvisioningGridOutboundAddressColumnText", resourceCulture);
            }
        }
        
        public static string ProvisioningGridPortColumnText {
            get {
                return ResourceManager.GetString("ProvisioningGridPortColumnText", resourceCulture);
            }
        }
        
        public static string ReferenceLabelText {
            get {
                return ResourceManager.GetString("ReferenceLabelText", resourceCulture);
            }
        }
        
        public static string RingbackToneDeskstationText {
            get {
                return ResourceManager.GetString("RingbackToneDeskstationText", resourceCulture);
            }
        }
        
        public static string RingbackToneGatewayText {
            get {
                return ResourceManager.GetString("RingbackToneGatewayText", resourceCulture);
            }
        }
        
        public static string RingbackToneText {
            get {
                return ResourceManager.GetString("RingbackToneText", resourceCulture);
            }
        }
        
        public static string RingOnBusyText {
            get {
                return ResourceManager.GetString("RingOnBusyText", resourceCulture);
            }
        }
        
        public static string SecondarySipTrunkText {
            get {
                return ResourceManager.GetString("SecondarySipTrunkText", resourceCulture);
            }
        }
        
        public static string ShortLabelOverrideText {
            get {
                return ResourceManager.GetString("ShortLabelOverrideText", resourceCulture);
            }
        }
        
        public static string SipTrunkConnectionModeColumnText {
            get {
                return ResourceManager.GetString("SipTrunkConnectionModeColumnText", resourceCulture);
            }
        }
        
        public static string SipTrunkConnectionModeText {
            get {
                return ResourceManager.GetString("SipTrunkConnectionModeText", resourceCulture);
            }
        }
        
        public static string SipTrunkGeneralTabText {
            get {
                return ResourceManager.GetString("SipTrunkGeneralTabText", resourceCulture);
            }
        }
        
        public static string SipTrunkInboundAddressCheckingText {
            get {
                return ResourceManager.GetString("SipTrunkInboundAddressCheckingText", resourceCulture);
            }
        }
        
        public static string SipTrunkInboundAddressText {
            get {
                return ResourceManager.GetString("SipTrunkInboundAddressText", resourceCulture);
            }
        }
        
        public static string SipTrunkMrdSipSignallingModeText {
            get {
                return ResourceManager.GetString("SipTrunkMrdSipSignallingModeText", resourceCulture);
            }
        }
        
        public static string SipTrunkOutboundAddressText {
            get {
                return ResourceManager.GetString("SipTrunkOutboundAddressText", resourceCulture);
            }
        }
        
        public static string SipTrunkRingGroupColumnText {
            get {
                return ResourceManager.GetString("SipTrunkRingGroupColumnText", resourceCulture);
            }
        }
        
        public static string SipTrunkRingGroupText {
            get {
                return ResourceManager.GetString("SipTrunkRingGroupText", resourceCulture);
            }
        }
        
        public static string SipTrunkSettingsFieldSetText {
            get {
                return ResourceManager.GetString("SipTrunkSettingsFieldSetText", resourceCulture);
            }
        }
        
        public static string TargetDelayText {
            get {
                return ResourceManager.GetString("TargetDelayText", resourceCulture);
            }
        }
        
        public static string VoiceServiceProvisioningSettingsFieldSetText {
            get {
                return ResourceManager.GetString("VoiceServiceProvisioningSettingsFieldSetText", resourceCulture);
            }
        }
        
        public static string VoiceServiceRegionsGridRegionNameColumnText {
            get {
                return ResourceManager.GetString("VoiceServiceRegionsGridRegionNameColumnText", resourceCulture);
            }
        }
        
        public static string VoiceServicesGeneralTabText {
            get {
                return ResourceManager.GetString("VoiceServicesGeneralTabText", resourceCulture);
            }
        }
        
        public static string VoiceServicesGridDialNumberColumnText {
            get {
                return ResourceManager.GetString("VoiceServicesGridDialNumberColumnText", resourceCulture);
            }
        }
        
        public static string VoiceServicesGridLongLabelColumnText {
            get {
                return ResourceManager.GetString("VoiceServicesGridLongLabelColumnText", resourceCulture);
            }
        }
        
        public static string VoiceServicesGridMnemonicColumnText {
            get {
                return ResourceManager.GetString("VoiceServicesGridMnemonicColumnText", resourceCulture);
            }
        }
        
        public static string VoiceServicesGridModeColumnText {
            get {
                return ResourceManager.GetString("VoiceServicesGridModeColumnText", resourceCulture);
            }
        }
        
        public static string VoiceServicesGridNameColumnText {
            get {
                return ResourceManager.GetString("VoiceServicesGridNameColumnText", resourceCulture);
            }
        }
        
        public static string VoiceServicesGridPrecedenceColumnText {
            get {
                return ResourceManager.GetString("VoiceServicesGridPrecedenceColumnText", resourceCulture);
            }
        }
        
        public static string VoiceServicesGridShortLabelColumnText {
            get {
                return ResourceManager.GetString("VoiceServicesGridShortLabelColumnText", resourceCulture);
            }
        }
        
        public static string VoiceServicesMulticast1TabText {
            get {
                return ResourceManager.GetString("VoiceServicesMulticast1TabText", resourceCulture);
            }
        }
        
        public static string VoiceServicesMulticast2TabText {
            get {
                return ResourceManager.GetString("VoiceServicesMulticast2TabText", resourceCulture);
            }
        }
        
        public static string VoiceServicesMulticast3TabText {
            get {
                return ResourceManager.GetString("VoiceServicesMulticast3TabText", resourceCulture);
            }
        }
        
        public static string VoiceServiceText {
            get {
                return ResourceManager.GetString("VoiceServiceText", resourceCulture);
            }
        }
    }
}
