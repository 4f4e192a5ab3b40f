namespace Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class FilterBar {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FilterBar() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.FilterBar", typeof(FilterBar).Assembly);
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
        
        public static string ActiveDirectoryDomainFilterText {
            get {
                return ResourceManager.GetString("ActiveDirectoryDomainFilterText", resourceCulture);
            }
        }
        
        public static string AuditActionFilterText {
            get {
                return ResourceManager.GetString("AuditActionFilterText", resourceCulture);
            }
        }
        
        public static string AuditLogAccountFilterText {
            get {
                return ResourceManager.GetString("AuditLogAccountFilterText", resourceCulture);
            }
        }
        
        public static string AuditLogDateTimeFilterText {
            get {
                return ResourceManager.GetString("AuditLogDateTimeFilterText", resourceCulture);
            }
        }
        
        public static string AuditLogIPAddressFilterText {
            get {
                return ResourceManager.GetString("AuditLogIPAddressFilterText", resourceCulture);
            }
        }
        
        public static string AuditResultFilterText {
            get {
                return ResourceManager.GetString("AuditResultFilterText", resourceCulture);
            }
        }
        
        public static string CloudBaseCollectionFilterText {
            get {
                return ResourceManager.GetString("CloudBaseCollectionFilterText", resourceCulture);
            }
        }
        
        public static string CloudBaseServerFilterText {
            get {
                return ResourceManager.GetString("CloudBaseServerFilterText", resourceCulture);
            }
        }
        
        public static string CloudBaseServerRoleFilterText {
            get {
                return ResourceManager.GetString("CloudBaseServerRoleFilterText", resourceCulture);
            }
        }
        
        public static string CloudBaseServerStatusFilterText {
            get {
                return ResourceManager.GetString("CloudBaseServerStatusFilterText", resourceCulture);
            }
        }
        
        public static string CorporateDirectoryStatusFilterText {
            get {
                return ResourceManager.GetString("CorporateDirectoryStatusFilterText", resourceCulture);
            }
        }
        
        public static string DeviceFilterText {
            get {
                return ResourceManager.GetString("DeviceFilterText", resourceCulture);
            }
        }
        
        public static string DevicePolicyTypeFilterText {
            get {
                return ResourceManager.GetString("DevicePolicyTypeFilterText", resourceCulture);
            }
        }
        
        public static string DeviceStatusFilterText {
            get {
                return ResourceManager.GetString("DeviceStatusFilterText", resourceCulture);
            }
        }
        
        public static string DeviceTypeFilterText {
            get {
                return ResourceManager.GetString("DeviceTypeFilterText", resourceCulture);
            }
        }
        
        public static string DomainFilterText {
            get {
                return ResourceManager.GetString("DomainFilterText", resourceCulture);
            }
        }
        
        public static string ExternalAccountTypeFilterText {
            get {
                return ResourceManager.GetString("ExternalAccountTypeFilterText", resourceCulture);
            }
        }
        
        public static string GroupFilterText {
            get {
                return ResourceManager.GetString("GroupFilterText", resourceCulture);
            }
        }
        
        public static string LDAPSourceFilterText {
            get {
                return ResourceManager.GetString("LDAPSourceFilterText", resourceCulture);
            }
        }
        
        public static string MembershipFilterText {
            get {
                return ResourceManager.GetString("MembershipFilterText", resourceCulture);
            }
        }
        
        public static string MergeActionFilterText {
            get {
                return ResourceManager.GetString("MergeActionFilterText", resourceCulture);
            }
        }
        
        public static string MergeEntryMatchFilterText {
            get {
                return ResourceManager.GetString("MergeEntryMatchFilterText", resourceCulture);
            }
        }
        
        public static string NetworkServiceTypeFilterText {
            get {
                return ResourceManager.GetString("NetworkServiceTypeFilterText", resourceCulture);
            }
        }
        
        public static string NumericFilterText {
            get {
                return ResourceManager.GetString("NumericFilterText", resourceCulture);
            }
        }
        
        public static string PBXAppearanceTypeFilterText {
            get {
                return ResourceManager.GetString("PBXAppearanceTypeFilterText", resourceCulture);
            }
        }
        
        public static string PbxFilterText {
            get {
                return ResourceManager.GetString("PbxFilterText", resourceCulture);
            }
        }
        
        public static string PermissionFilterText {
            get {
                return ResourceManager.GetString("PermissionFilterText", resourceCulture);
            }
        }
        
        public static string RegionFilterText {
            get {
                return ResourceManager.GetString("RegionFilterText", resourceCulture);
            }
        }
        
        public static string RegionLinkStatusFilterText {
            get {
                return ResourceManager.GetString("RegionLinkStatusFilterText", resourceCulture);
            }
        }
        
        public static string RoleMembershipFilterText {
            get {
                return ResourceManager.GetString("RoleMembershipFilterText", resourceCulture);
            }
        }
        
        public static string RoleTypeFilterText {
            get {
                return ResourceManager.GetString("RoleTypeFilterText", resourceCulture);
            }
        }
        
        public static string SipPolicyTypeFilterText {
            get {
                return ResourceManager.GetString("SipPolicyTypeFilterText", resourceCulture);
            }
        }
        
        public static string SiteFilterText {
            get {
                return ResourceManager.GetString("SiteFilterText", resourceCulture);
            }
        }
        
        public static string SystemServiceStatusFilterText {
            get {
                return ResourceManager.GetString("SystemServiceStatusFilterText", resourceCulture);
            }
        }
        
        public static string UserPolicyTypeFilterText {
            get {
                return ResourceManager.GetString("UserPolicyTypeFilterText", resourceCulture);
            }
        }
        
        public static string UserTypeFilterText {
            get {
                return ResourceManager.GetString("UserTypeFilterText", resourceCulture);
            }
        }
        
        public static string VoiceServiceModeFilterText {
            get {
                return ResourceManager.GetString("VoiceServiceModeFilterText", resourceCulture);
            }
        }
    }
}
