namespace Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class DevicePolicies {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DevicePolicies() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.DevicePolicies", typeof(DevicePolicies).Assembly);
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
        
        public static string BuildOutText {
            get {
                return ResourceManager.GetString("BuildOutText", resourceCulture);
            }
        }
        
        public static string CAS_AlarmText {
            get {
                return ResourceManager.GetString("CAS_AlarmText", resourceCulture);
            }
        }
        
        public static string CodecText {
            get {
                return ResourceManager.GetString("CodecText", resourceCulture);
            }
        }
        
        public static string E1_SettingsGroupBox {
            get {
                return ResourceManager.GetString("E1_SettingsGroupBox", resourceCulture);
            }
        }
        
        public static string FarEndAnswerSupervisionSupportedText {
            get {
                return ResourceManager.GetString("FarEndAnswerSupervisionSupportedText", resourceCulture);
            }
        }
        
        public static string FramingText {
            get {
                return ResourceManager.GetString("FramingText", resourceCulture);
            }
        }
        
        public static string HootTxIdleCasPatternText {
            get {
                return ResourceManager.GetString("HootTxIdleCasPatternText", resourceCulture);
            }
        }
        
        public static string LineIdleCodeText {
            get {
                return ResourceManager.GetString("LineIdleCodeText", resourceCulture);
            }
        }
        
        public static string LoopbackModeText {
            get {
                return ResourceManager.GetString("LoopbackModeText", resourceCulture);
            }
        }
        
        public static string MRD_MinRxRingDurationText {
            get {
                return ResourceManager.GetString("MRD_MinRxRingDurationText", resourceCulture);
            }
        }
        
        public static string MRD_MinTxRingDurationText {
            get {
                return ResourceManager.GetString("MRD_MinTxRingDurationText", resourceCulture);
            }
        }
        
        public static string NetworkMasteringClockText {
            get {
                return ResourceManager.GetString("NetworkMasteringClockText", resourceCulture);
            }
        }
        
        public static string NetworkMasteringModeText {
            get {
                return ResourceManager.GetString("NetworkMasteringModeText", resourceCulture);
            }
        }
        
        public static string ReceivedLoopbackCommandText {
            get {
                return ResourceManager.GetString("ReceivedLoopbackCommandText", resourceCulture);
            }
        }
        
        public static string RingIndicationToneText {
            get {
                return ResourceManager.GetString("RingIndicationToneText", resourceCulture);
            }
        }
        
        public static string RingIndicationVolumeText {
            get {
                return ResourceManager.GetString("RingIndicationVolumeText", resourceCulture);
            }
        }
        
        public static string T1_SettingsGroupBox {
            get {
                return ResourceManager.GetString("T1_SettingsGroupBox", resourceCulture);
            }
        }
    }
}
