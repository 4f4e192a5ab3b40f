namespace Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class WidgetBanner {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal WidgetBanner() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.WidgetBanner", typeof(WidgetBanner).Assembly);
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
        
        public static string AppLogo534NIntegratedImgUrl {
            get {
                return ResourceManager.GetString("AppLogo534NIntegratedImgUrl", resourceCulture);
            }
        }
        
        public static string AppLogoAltText {
            get {
                return ResourceManager.GetString("AppLogoAltText", resourceCulture);
            }
        }
        
        public static string AppLogoImgUrl {
            get {
                return ResourceManager.GetString("AppLogoImgUrl", resourceCulture);
            }
        }
        
        public static string AttnReqToggleButtonOffHoverImgUrl {
            get {
                return ResourceManager.GetString("AttnReqToggleButtonOffHoverImgUrl", resourceCulture);
            }
        }
        
        public static string AttnReqToggleButtonOffImgUrl {
            get {
                return ResourceManager.GetString("AttnReqToggleButtonOffImgUrl", resourceCulture);
            }
        }
        
        public static string AttnReqToggleButtonOnHoverImgUrl {
            get {
                return ResourceManager.GetString("AttnReqToggleButtonOnHoverImgUrl", resourceCulture);
            }
        }
        
        public static string AttnReqToggleButtonOnImgUrl {
            get {
                return ResourceManager.GetString("AttnReqToggleButtonOnImgUrl", resourceCulture);
            }
        }
        
        public static string AttnReqToggleButtonText {
            get {
                return ResourceManager.GetString("AttnReqToggleButtonText", resourceCulture);
            }
        }
        
        public static string AttnReqToggleButtonTooltipText {
            get {
                return ResourceManager.GetString("AttnReqToggleButtonTooltipText", resourceCulture);
            }
        }
        
        public static string CorpLogoImgUrl {
            get {
                return ResourceManager.GetString("CorpLogoImgUrl", resourceCulture);
            }
        }
        
        public static string CorpLogoWideImgUrl {
            get {
                return ResourceManager.GetString("CorpLogoWideImgUrl", resourceCulture);
            }
        }
        
        public static string CorporateUrl {
            get {
                return ResourceManager.GetString("CorporateUrl", resourceCulture);
            }
        }
        
        public static string CorporateUrlAltText {
            get {
                return ResourceManager.GetString("CorporateUrlAltText", resourceCulture);
            }
        }
        
        public static string HelpSearchButtonText {
            get {
                return ResourceManager.GetString("HelpSearchButtonText", resourceCulture);
            }
        }
        
        public static string HelpToggleButtonOffHoverImgUrl {
            get {
                return ResourceManager.GetString("HelpToggleButtonOffHoverImgUrl", resourceCulture);
            }
        }
        
        public static string HelpToggleButtonOffImgUrl {
            get {
                return ResourceManager.GetString("HelpToggleButtonOffImgUrl", resourceCulture);
            }
        }
        
        public static string HelpToggleButtonOnHoverImgUrl {
            get {
                return ResourceManager.GetString("HelpToggleButtonOnHoverImgUrl", resourceCulture);
            }
        }
        
        public static string HelpToggleButtonOnImgUrl {
            get {
                return ResourceManager.GetString("HelpToggleButtonOnImgUrl", resourceCulture);
            }
        }
        
        public static string HelpToggleButtonText {
            get {
                return ResourceManager.GetString("HelpToggleButtonText", resourceCulture);
            }
        }
        
        public static string HelpToggleButtonTooltipText {
            get {
                return ResourceManager.GetString("HelpToggleButtonTooltipText", resourceCulture);
            }
        }
        
        public static string LoggedInText {
            get {
                return ResourceManager.GetString("LoggedInText", resourceCulture);
            }
        }
        
        public static string LoginText {
            get {
                return ResourceManager.GetString("LoginText", resourceCulture);
            }
        }
        
        public static string LogoutText {
            get {
                return ResourceManager.GetString("LogoutText", resourceCulture);
            }
        }
        
        public static string NavToggleButtonOffHoverImgUrl {
            get {
                return ResourceManager.GetString("NavToggleButtonOffHoverImgUrl", resourceCulture);
            }
        }
        
        public static string NavToggleButtonOffImgUrl {
            get {
                return ResourceManager.GetString("NavToggleButtonOffImgUrl", resourceCulture);
            }
        }
        
        public static string NavToggleButtonOnHoverImgUrl {
            get {
                return ResourceManager.GetString("NavToggleButtonOnHoverImgUrl", resourceCulture);
            }
        }
        
        public static string NavToggleButtonOnImgUrl {
            get {
                return ResourceManager.GetString("NavToggleButtonOnImgUrl", resourceCulture);
            }
        }
        
        public static string NavToggleButtonText {
            get {
                return ResourceManager.GetString("NavToggleButtonText", resourceCulture);
            }
        }
        
        public static string NavToggleButtonTooltipText {
            get {
                return ResourceManager.GetString("NavToggleButtonTooltipText", resourceCulture);
            }
        }
    }
}
