/*
 * Builds the SoftFunctionKeySettings user control, whose only child is one custom validator in the
 * KeyEntryValidation group with a localized error message. FrameworkInitialize runs base
 * initialization, then __BuildControlTree, which calls the validator builder and adds the result
 * directly to the control. The builder also stores the instance in the base class's validType
 * field and reports it to the optional trace helper, which is resolved once per type.
 */
namespace ASP {
    using System;
    using System.Reflection;
    using System.Web;
    using System.Web.UI;
    using System.Runtime.CompilerServices;
    using System.Web.UI.HtmlControls;
    using System.Web.Configuration;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Concrete control type for SoftFunctionKeySettings.ascx. Its validType field is inherited
    /// from the SoftFunctionKeySettings base class.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_keysettings_softfunctionkeysettings_ascx : Velrarix.CMS.Web.Controls.TurretLayout.SoftFunctionKeySettings {
        
        /// <summary>
        /// Shared static flag, set by the first constructor call. No other code in this class
        /// depends on it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Sets only the virtual path. validType stays null until FrameworkInitialize builds the
        /// tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_turretlayout_keysettings_softfunctionkeysettings_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/KeySettings/SoftFunctionKeySettings.ascx";
            if ((controls_turretlayout_keysettings_softfunctionkeysettings_ascx.__initialized == false)) {
                controls_turretlayout_keysettings_softfunctionkeysettings_ascx.__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the sole validator, following the same activator, skin and property steps as the
        /// handset control's validType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidType() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            // A registered activator must return a CustomValidator. A null result fails at the
            // first member access below, and another type fails the cast.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\SoftFunctionKeySettings.ascx"
            this.validType = @__ctrl;
            
        #line default
            
        #line hidden
            // The skin goes first, so the ID, group and message set below take precedence over it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line 208 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\SoftFunctionKeySettings.ascx"
            @__ctrl.ID = "validType";
            
        #line default
            
        #line hidden
            
        #line 208 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\SoftFunctionKeySettings.ascx"
            // The group matches the other key-settings validators, so one group validation covers
            // all of them on a page.
            @__ctrl.ValidationGroup = "KeyEntryValidation";
            
        #line default
            
        #line hidden
            
        #line 208 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\SoftFunctionKeySettings.ascx"
            // Uses the same global resource key, HandsetOnlyOnBaseUnit, as the handset control's
            // validType. Changing that resource text changes both messages.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "HandsetOnlyOnBaseUnit"), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
            
        #line hidden
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\SoftFunctionKeySettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        208,
                        157,
                        false});
            
        #line default
            
        #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Resolves the trace helper method by name, returning null when the trace type is
        /// unavailable.
        /// </summary>
        private static MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type type = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (type != null) {
                return type.GetMethod(helperName);
            }
            return null;
        }


        /// <summary>
        /// Invokes the static helper only when it was resolved; otherwise the call does nothing.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        
        /// <summary>
        /// Adds the validator as the control's only child, with no surrounding literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_turretlayout_keysettings_softfunctionkeysettings_ascx __ctrl) {
            System.Web.UI.WebControls.CustomValidator __ctrl1;
            __ctrl1 = this.__BuildControlvalidType();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Base initialization first, then the child validator; validType is set once this method
        /// returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        /// <summary>
        /// Computed once when the type initializes. A null value disables all trace reporting for
        /// this control.
        /// </summary>
        private static MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
