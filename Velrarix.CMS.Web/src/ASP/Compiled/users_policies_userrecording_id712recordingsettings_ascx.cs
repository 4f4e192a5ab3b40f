/*
 * Gives a recording-settings user control its app-relative path and typed accessors for the
 * request's profile and application instance. Because its tree builder is empty,
 * FrameworkInitialize adds no parsed child controls after the base initialization.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///users_policies_userrecording_id712recordingsettings_ascx class.
    ///</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_userrecording_id712recordingsettings_ascx : Velrarix.CMS.Web.UserPolicies.ID712RecordingSettings {
        
        /// <summary>
        /// One static flag for all instances; the first constructor run sets it to true.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public users_policies_userrecording_id712recordingsettings_ascx() {
            // Assigned in the constructor, so each instance has its path before the tree step
            // runs.
            this.AppRelativeVirtualPath = "~/Users/Policies/UserRecording/ID712RecordingSettings.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        ///Profile property.
        ///</summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // An InvalidCastException results when the request's profile is of another type.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance property.
        ///</summary>
        protected global_asax ApplicationInstance {
            get {
                // Valid only while the application instance is a global_asax; otherwise the cast
                // throws.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///BuildControlTree method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(users_policies_userrecording_id712recordingsettings_ascx __ctrl) {
        }
        
        /// <summary>
        ///FrameworkInitialize method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Because the builder has no body, the control ends up with no parsed children.
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
