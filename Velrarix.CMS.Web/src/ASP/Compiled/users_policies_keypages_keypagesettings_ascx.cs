/*
 * Registers the settings control's virtual path and builds an empty markup tree, so this layer
 * adds no child controls. Anything it renders comes from the base class KeyPageSettings. Its
 * Profile and ApplicationInstance properties cast the current context's values to typed forms.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// users_policies_keypages_keypagesettings_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_keypages_keypagesettings_ascx : Velrarix.CMS.Web.UserPolicies.KeyPageSettings {
        
        /// <summary>
        /// Set true on first construction and not read anywhere else in this class.
        /// </summary>
        static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_policies_keypages_keypagesettings_ascx() {
            ((global::System.Web.UI.UserControl)(this)).AppRelativeVirtualPath = "~/Users/Policies/KeyPages/KeyPageSettings.ascx";
            if ((global::ASP.users_policies_keypages_keypagesettings_ascx.__initialized == false)) {
                global::ASP.users_policies_keypages_keypagesettings_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
     
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.users_policies_keypages_keypagesettings_ascx __ctrl) {
        }
     
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            global::ASP.users_policies_keypages_keypagesettings_ascx @__ctrl = this;
            this.__BuildControlTree(@__ctrl);
        }
    }
}

#pragma warning restore 1591
