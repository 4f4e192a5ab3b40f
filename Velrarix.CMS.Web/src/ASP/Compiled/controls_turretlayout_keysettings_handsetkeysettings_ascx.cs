/*
 * Builds the children of the HandsetKeySettings user control: three custom validators in the
 * KeyEntryValidation group, separated by newline literals and added directly to the control
 * without a wrapper. FrameworkInitialize runs base initialization and then __BuildControlTree,
 * which calls each builder in markup order. Each validator builder stores its instance in the
 * matching HandsetKeySettings base field and applies the page skin before setting properties. No
 * builder here attaches a server handler or a client function to its validator. Every builder
 * reports its control to an optional trace helper that is resolved once per type.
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
    /// Concrete control type for HandsetKeySettings.ascx. The validator fields it fills are
    /// inherited from the HandsetKeySettings base class.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_keysettings_handsetkeysettings_ascx : Velrarix.CMS.Web.Controls.TurretLayout.HandsetKeySettings {
        
        /// <summary>
        /// Static flag shared by all instances. The first constructor sets it to true, and nothing
        /// else in this class depends on it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Only records the virtual path. The three validators are created later, in
        /// FrameworkInitialize, so their fields are null right after construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_turretlayout_keysettings_handsetkeysettings_ascx() {
            // Local and theme lookups for this control resolve against this path.
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/KeySettings/HandsetKeySettings.ascx";
            if ((controls_turretlayout_keysettings_handsetkeysettings_ascx.__initialized == false)) {
                controls_turretlayout_keysettings_handsetkeysettings_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the request's profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the request's application object is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the first validator, which carries the HandsetOnlyOnFixedKeys message. Only ID,
        /// group and message are set, so Display keeps its default of Static.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidHandsetLocationError() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            // The activator, when registered, must return a CustomValidator. A null result would
            // fail at the skin call below, and another type fails the cast.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            this.validHandsetLocationError = @__ctrl;
            
        #line default
            
        #line hidden
            // The skin is applied before ID, group and message, so the values assigned below
            // override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line 198 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            @__ctrl.ID = "validHandsetLocationError";
            
        #line default
            
        #line hidden
            
        #line 198 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            // Shares the KeyEntryValidation group with the other two validators here and with the
            // dynamic and soft-function key-settings validators, so a group validation checks them
            // together.
            @__ctrl.ValidationGroup = "KeyEntryValidation";
            
        #line default
            
        #line hidden
            
        #line 198 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            // The message comes from global resource class Error, key HandsetOnlyOnFixedKeys, and
            // is converted with the current culture.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "HandsetOnlyOnFixedKeys"), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
            
        #line hidden
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            // Trace report for the validator; the helper ignores it when unresolved.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        198,
                        173,
                        false});
            
        #line default
            
        #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a public helper method by name, or returns null when the trace type cannot be
        /// loaded. With throwOnError false, a missing assembly produces null instead of an
        /// exception.
        /// </summary>
        private static MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type type = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (type != null) {
                return type.GetMethod(helperName);
            }
            return null;
        }


        /// <summary>
        /// Calls the resolved static helper with the given array. With no helper resolved, it does
        /// nothing.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        
        /// <summary>
        /// Newline literal that separates the first and second validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            @__ctrl.Text = "\r\n";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        371,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second validator. Only its ID and group are set, so this builder gives it no
        /// ErrorMessage, and a validation summary would show no text for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidSingleHandsetError() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            // The instance is exposed to HandsetKeySettings code through the
            // validSingleHandsetError field.
            this.validSingleHandsetError = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line 373 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            @__ctrl.ID = "validSingleHandsetError";
            
        #line default
            
        #line hidden
            
        #line 373 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            @__ctrl.ValidationGroup = "KeyEntryValidation";
            
        #line default
            
        #line hidden
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        373,
                        104,
                        false});
            
        #line default
            
        #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            // Newline literal that separates the second and third validators.
            @__ctrl.Text = "\r\n";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        477,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third validator, whose message uses the same HandsetOnlyOnBaseUnit key as the
        /// soft-function control's validType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidType() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            this.validType = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line 479 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            @__ctrl.ID = "validType";
            
        #line default
            
        #line hidden
            
        #line 479 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            @__ctrl.ValidationGroup = "KeyEntryValidation";
            
        #line default
            
        #line hidden
            
        #line 479 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            // The message comes from global resource class Error, key HandsetOnlyOnBaseUnit.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "HandsetOnlyOnBaseUnit"), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
            
        #line hidden
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\HandsetKeySettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        479,
                        157,
                        false});
            
        #line default
            
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three validators with newline literals between them; unlike the dynamic
        /// control, it adds no trailing literal. No ServerValidate handler is attached in this
        /// builder, so on the server each validator counts as valid unless a handler is attached or
        /// IsValid is set afterwards.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_turretlayout_keysettings_handsetkeysettings_ascx __ctrl) {
            System.Web.UI.WebControls.CustomValidator __ctrl1;
            __ctrl1 = this.__BuildControlvalidHandsetLocationError();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            controls_turretlayout_keysettings_handsetkeysettings_ascx __ctrl2;
            // Second reference to the same user control; the remaining children are added through
            // it.
            __ctrl2 = __ctrl;
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.CustomValidator __ctrl4;
            __ctrl4 = this.__BuildControlvalidSingleHandsetError();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.CustomValidator __ctrl6;
            __ctrl6 = this.__BuildControlvalidType();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl6);
        }
        
        /// <summary>
        /// Base initialization runs first, then the validators are built and attached. The
        /// base-class fields are usable only after this method returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        /// <summary>
        /// Resolved once per type before any instance exists. It stays null when the trace type is
        /// missing, and then every trace call is a no-op.
        /// </summary>
        private static MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
