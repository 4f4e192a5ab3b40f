/*
 * Builds the child control tree of a user control that shows a titled fieldset holding a six-row
 * HTML table of captions, text boxes, validators and a drop-down list. The framework calls
 * FrameworkInitialize, which runs __BuildControlTree, which adds the single fieldset made by
 * __BuildControl__control2. That method calls every small builder in markup order and attaches
 * each result to the fieldset. Each server-control builder also stores its control in an inherited
 * field, so code in the base class works on these exact instances. A static method handle for an
 * optional tracing helper is resolved once per type, and every builder reports its control through
 * it.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Resources;
    using Telerik.Web.UI;
    using Velrarix.CMS.Web.Controls;
    
    
    /// <summary>
    ///sip_appearances_avayapwappearancesettings_ascx 的 UserControl 导出类型。
    ///</summary>
    [CompilerGlobalScopeAttribute()]
    public class sip_appearances_avayapwappearancesettings_ascx : Velrarix.CMS.Web.Appearances.AvayaPWAppearanceSettings {
        
        /// <summary>
        /// Set by the first instance that is constructed; the guarded block does nothing else, so
        /// for later instances the check is the only work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Parameterless constructor that the framework uses to create the control; it runs before
        /// FrameworkInitialize, so the path below is in place before any builder reads resources.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public sip_appearances_avayapwappearancesettings_ascx() {
            // Local resources such as "ShortLabelText" are looked up relative to this virtual
            // path, so changing it changes which local resource file every GetLocalResourceObject
            // call below reads.
            this.AppRelativeVirtualPath = "~/SIP/Appearances/AvayaPWAppearanceSettings.ascx";
            // Reads and writes the static flag without locking; because the only effect is setting
            // it to true, a race between two first constructions yields the same end state.
            if ((global::ASP.sip_appearances_avayapwappearancesettings_ascx.@__initialized == false)) {
                global::ASP.sip_appearances_avayapwappearancesettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast runs on each access and throws
        /// InvalidCastException if the configured profile object is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Context must be available; reading this outside a request gives no profile to
                // cast.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the cast throws if the application
        /// instance is not of type global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Produces the opening markup: the table, its first row and first cell, ahead of the
        /// short-label caption.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // Literal text is emitted as-is, without encoding. The literals across this class only
            // form well-nested HTML when added in the order __BuildControl__control2 uses; moving
            // one breaks the table structure.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ");
            
            #line 12 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            // Reports the new control to the tracing helper; when the helper type could not be
            // loaded the call does nothing, so rendering does not depend on it.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        288,
                        63,
                        true});
            
            #line default
            #line hidden
            // The caller, not this method, attaches the literal to its parent.
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on an optional tracing helper type, returning null when
        /// the type is absent.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // With throwOnError set to false, Type.GetType returns null instead of throwing when
            // the named assembly or type cannot be loaded, which is the normal case when the
            // helper is not installed.
            System.Type __PageInspector_TraceHelpers = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools" +
                    ".BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
                    "11d50a3a", false);
            // Only this branch can produce a method; the helper type must be present.
            if ((__PageInspector_TraceHelpers != null)) {
                // GetMethod returns null when no public method has this name and throws
                // AmbiguousMatchException when more than one overload does, which would surface
                // during type initialization.
                return __PageInspector_TraceHelpers.GetMethod(helperName);
            }
            else {
                // A null result makes every later trace call a no-op.
                return null;
            }
        }
        
        /// <summary>
        /// Forwards one control's trace record to the helper. Each record holds the control, a
        /// null, two integers and a flag; the flag is true for every literal builder in this class
        /// and false for each server control and the fieldset.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Guard keeps tracing optional; without it a missing helper would cause a
            // NullReferenceException in every builder.
            if ((global::ASP.sip_appearances_avayapwappearancesettings_ascx.__PageInspector_SetTraceDataMethod != null)) {
                // The helper is invoked as a static method, hence the null target; an exception
                // thrown inside it is wrapped in TargetInvocationException and propagates out of
                // the builder.
                global::ASP.sip_appearances_avayapwappearancesettings_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Initialized once, when the type is initialized, before any instance constructor or
        /// builder can run, so SetTraceData always sees its final value.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.sip_appearances_avayapwappearancesettings_ascx.__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Creates the caption for the short label field in the first table row.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblShortLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            // When the application registers an object activator, controls are obtained from it so
            // that the registered service can supply or construct them; otherwise they are created
            // directly.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                // If the activator returns null for this type, the cast yields null and the first
                // member access below throws NullReferenceException.
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                // Plain construction when no activator is registered, which is the default.
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // Stored in the inherited field before configuration, so base-class code reading
            // lblShortLabel gets this exact instance.
            this.lblShortLabel = @__ctrl;
            // Applies the page's stylesheet theme first, so the ID and Text assigned afterwards
            // take precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID is what other controls and client markup use to find this label; it must stay
            // unique within the naming container.
            @__ctrl.ID = "lblShortLabel";
            // Caption text comes from the local resource "ShortLabelText" in the current UI
            // culture; if the key is missing and the lookup returns null, Convert.ToString turns
            // it into an empty string.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("ShortLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line 16 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            // Traces the label after all of its properties are set, so the record reflects the
            // configured control.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        351,
                        88,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the input cell of the short-label row.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Same ordering rule as the other literals: this text assumes the first cell is still
            // open.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td> \r\n                ");
            
            #line 17 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        439,
                        56,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text box for the short label, the target of the required-field validator
        /// built next.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private CMSTextBox __BuildControltxtShortLabel() {
            CMSTextBox @__ctrl;
            // Same activator rule as the label builders: the registered service, when present,
            // supplies the instance.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            // Held in an inherited field so base-class code can read and write the entered short
            // label.
            this.txtShortLabel = @__ctrl;
            // The text box type is set up with InitializeAsUserControl against the page rather
            // than skinned with ApplyStyleSheetSkin; no text or other property is assigned here.
            @__ctrl.InitializeAsUserControl(this.Page);
            // validRequiredShortLabel finds this control by the string "txtShortLabel"; renaming
            // one without the other breaks validation.
            @__ctrl.ID = "txtShortLabel";
            
            #line 18 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        495,
                        59,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the short-label text box and its validator in the same cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // Only layout whitespace; it carries no markup, yet removing it would change the
            // sequence the fieldset receives.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            
            #line 21 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        554,
                        18,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the validator that rejects an empty short label.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequiredShortLabel() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            // Kept in an inherited field so base-class code can inspect or adjust the validator,
            // such as its IsValid state.
            this.validRequiredShortLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredShortLabel";
            // Resolved by ID within the naming container at validation time; if no control named
            // "txtShortLabel" exists there, ASP.NET throws an HttpException. The check fails when
            // the trimmed value equals the default empty InitialValue, so a value of only spaces
            // is rejected.
            @__ctrl.ControlToValidate = "txtShortLabel";
            // The message comes from the global resource class "Error", key "NoPbxShortLabel"; a
            // missing key gives an empty message via Convert.ToString.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoPbxShortLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line 22 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        572,
                        185,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the short-label row and starts the long-label row with its first cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            // The string is split in two parts that are joined into one literal; the second part
            // is empty and adds nothing.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                " +
                    "");
            
            #line 24 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        757,
                        84,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the long label row.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLongLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // Assigned to the inherited field before configuration, the same pattern as the other
            // server controls.
            this.lblLongLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLongLabel";
            // Local resource key "LongLabelText"; a null lookup becomes an empty caption.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("LongLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line 28 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        841,
                        86,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the long-label caption cell and opens its input cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            // Unlike the short-label and address cells, the input cell opened here receives no
            // validator.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            
            #line 29 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        927,
                        55,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text box for the long label; nothing in this class validates it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private CMSTextBox __BuildControltxtLongLabel() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtLongLabel = @__ctrl;
            // Initialized as a user control against the page, matching the other text boxes; no
            // skin is applied.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLongLabel";
            
            #line 30 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        982,
                        58,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the long-label row and opens the address row.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            // The same row-break text as the other row transitions; each row transition needs its
            // own literal instance because a control can have only one parent.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                " +
                    "");
            
            #line 32 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1040,
                        84,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the address row.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAddress() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAddress";
            // Local resource key "AddressText"; null becomes an empty caption.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("AddressText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line 36 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1124,
                        82,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the address caption cell and opens the address input cell, which holds the text
        /// box and two validators.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            // The cell opened here stays open until __BuildControl__control12 closes it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            
            #line 37 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1206,
                        55,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the address text box, validated by both the required-field and the custom
        /// validator in the same cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private CMSTextBox __BuildControltxtAddress() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            // Held in an inherited field so the base class can read the entered address.
            this.txtAddress = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAddress";
            
            #line 38 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1261,
                        56,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the address text box and its required-field validator.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            // Layout whitespace only.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            
            #line 41 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1317,
                        18,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the validator that rejects an empty address.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequiredAddress() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            // Kept in an inherited field, like the short-label validator.
            this.validRequiredAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredAddress";
            // Must match the ID "txtAddress" assigned in __BuildControltxtAddress; a mismatch
            // makes ASP.NET throw an HttpException when validating. Whitespace-only input is
            // treated as empty.
            @__ctrl.ControlToValidate = "txtAddress";
            // Message from the global resource class "Error", key "NoPbxAppAddress".
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoPbxAppAddress"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line 42 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1335,
                        179,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two address validators.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            // Layout whitespace only, kept so the children keep their positions.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            
            #line 44 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1514,
                        18,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the custom validator placed after the required-field check for the address.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidSourceAddressInUseError() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            // Stored in the inherited field, through which base-class code can set its IsValid
            // state or message.
            this.validSourceAddressInUseError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Unlike the two required-field validators, no target control, error message or
            // resource is set in this builder.
            @__ctrl.ID = "validSourceAddressInUseError";
            
            #line 45 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1532,
                        72,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the address cell and row and opens the destination short-label row.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            // The preceding cell contained the text box and both validators; this text ends it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                " +
                    "");
            
            #line 47 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1604,
                        84,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the destination short label.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDestinationShortLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblDestinationShortLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDestinationShortLabel";
            // Local resource key "DestinationShortLabelText"; null becomes an empty caption.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("DestinationShortLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line 51 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1688,
                        110,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the destination short-label caption cell and opens its input cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            // The cell opened here gets only a text box, with no validator.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td> \r\n                ");
            
            #line 52 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1798,
                        56,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the destination short-label text box; it has no validator in this class.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private CMSTextBox __BuildControltxtDestinationShortLabel() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            // Held in an inherited field for base-class reads and writes.
            this.txtDestinationShortLabel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtDestinationShortLabel";
            
            #line 53 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1854,
                        70,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the destination short-label row and opens the destination long-label row.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            // The same row-break text again, a separate instance.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                " +
                    "");
            
            #line 55 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1924,
                        84,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the destination long label.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDestinationLongLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblDestinationLongLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDestinationLongLabel";
            // Local resource key "DestinationLongLabelText"; null becomes an empty caption.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("DestinationLongLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line 59 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2008,
                        108,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes that caption cell and opens the input cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            // As before, the input cell opened here receives a single control.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td> \r\n                ");
            
            #line 60 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2116,
                        56,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the destination long-label text box; nothing in this class validates it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private CMSTextBox __BuildControltxtDestinationLongLabel() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtDestinationLongLabel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            // ID used to find this control within the user control's naming container.
            @__ctrl.ID = "txtDestinationLongLabel";
            
            #line 61 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2172,
                        69,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the destination long-label row and opens the final row.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            // The last row transition before the outbound-calls row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                " +
                    "");
            
            #line 63 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2241,
                        84,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the outbound-calls row.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblOutboundCalls() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblOutboundCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOutboundCalls";
            // Local resource key "OutboundCallsText"; null becomes an empty caption.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("OutboundCallsText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line 67 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2325,
                        94,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the outbound-calls caption cell and opens the cell for the drop-down list.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            // The cell opened here receives the drop-down list.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            
            #line 68 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2419,
                        55,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the outbound-calls drop-down list. No items are added here, so the list starts
        /// empty and any options must be supplied through the inherited field.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlOutboundCalls() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            // Stored in the inherited field before configuration so base-class code can bind and
            // read the selection.
            this.ddlOutboundCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Skin was applied just above, so this explicit ID is kept even if a skin were to
            // supply one.
            @__ctrl.ID = "ddlOutboundCalls";
            
            #line 69 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2474,
                        67,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, the last row and the table.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            // This is the last literal; it is the only one that closes the table opened by
            // __BuildControl__control3.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            
            #line 71 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2541,
                        50,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the root fieldset and all its content. Each builder is called and its result
        /// handed to the fieldset through IParserAccessor.AddParsedSubObject, in markup order:
        /// literal, caption, literal, input and so on, giving the six rows. The order matters
        /// twice: literals only form a valid table in this sequence, and the fieldset receives
        /// children in the order they render.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control2() {
            
            #line 10 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            // The fieldset is created directly with a tag-name string, not through the object
            // activator used for the inner controls.
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            
            #line default
            #line hidden
            
            #line 10 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            // First child: the table opening.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control3();
            
            #line default
            #line hidden
            
            #line 10 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line 13 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            // Caption builders also set the matching inherited fields as a side effect, so by the
            // end of this method every inherited control field used here is set.
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControllblShortLabel();
            
            #line default
            #line hidden
            
            #line 13 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line 14 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 14 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line 15 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            CMSTextBox @__ctrl4 = this.__BuildControltxtShortLabel();
            
            #line default
            #line hidden
            
            #line 15 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line 20 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 20 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line 21 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            // The validator is attached after its text box, though validators resolve
            // ControlToValidate by ID rather than by position.
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6 = this.__BuildControlvalidRequiredShortLabel();
            
            #line default
            #line hidden
            
            #line 21 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            
            #line 23 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 23 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            
            #line 27 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            System.Web.UI.WebControls.Label @__ctrl8 = this.__BuildControllblLongLabel();
            
            #line default
            #line hidden
            
            #line 27 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            
            #line 28 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl9 = this.__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 28 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            
            #line 30 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            CMSTextBox @__ctrl10 = this.__BuildControltxtLongLabel();
            
            #line default
            #line hidden
            
            #line 30 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            
            #line 31 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl11 = this.__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 31 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            
            #line 35 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            // Start of the address row contents, the only row with two validators.
            System.Web.UI.WebControls.Label @__ctrl12 = this.__BuildControllblAddress();
            
            #line default
            #line hidden
            
            #line 35 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            
            #line 36 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl13 = this.__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 36 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            
            #line 38 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            CMSTextBox @__ctrl14 = this.__BuildControltxtAddress();
            
            #line default
            #line hidden
            
            #line 38 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            
            #line 39 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl15 = this.__BuildControl__control10();
            
            #line default
            #line hidden
            
            #line 39 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            
            #line 40 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            // Required-field check for the address, followed by the custom validator two steps
            // later.
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl16 = this.__BuildControlvalidRequiredAddress();
            
            #line default
            #line hidden
            
            #line 40 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            
            #line 42 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl17 = this.__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 42 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            
            #line 43 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            // The custom validator is the last child of the address cell.
            System.Web.UI.WebControls.CustomValidator @__ctrl18 = this.__BuildControlvalidSourceAddressInUseError();
            
            #line default
            #line hidden
            
            #line 43 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            
            #line 46 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl19 = this.__BuildControl__control12();
            
            #line default
            #line hidden
            
            #line 46 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
            
            #line 50 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            System.Web.UI.WebControls.Label @__ctrl20 = this.__BuildControllblDestinationShortLabel();
            
            #line default
            #line hidden
            
            #line 50 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl20);
            
            #line 51 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl21 = this.__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 51 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl21);
            
            #line 53 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            CMSTextBox @__ctrl22 = this.__BuildControltxtDestinationShortLabel();
            
            #line default
            #line hidden
            
            #line 53 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl22);
            
            #line 54 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl23 = this.__BuildControl__control14();
            
            #line default
            #line hidden
            
            #line 54 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl23);
            
            #line 58 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            System.Web.UI.WebControls.Label @__ctrl24 = this.__BuildControllblDestinationLongLabel();
            
            #line default
            #line hidden
            
            #line 58 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl24);
            
            #line 59 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl25 = this.__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 59 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl25);
            
            #line 61 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            CMSTextBox @__ctrl26 = this.__BuildControltxtDestinationLongLabel();
            
            #line default
            #line hidden
            
            #line 61 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl26);
            
            #line 62 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl27 = this.__BuildControl__control16();
            
            #line default
            #line hidden
            
            #line 62 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl27);
            
            #line 66 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            System.Web.UI.WebControls.Label @__ctrl28 = this.__BuildControllblOutboundCalls();
            
            #line default
            #line hidden
            
            #line 66 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl28);
            
            #line 67 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl29 = this.__BuildControl__control17();
            
            #line default
            #line hidden
            
            #line 67 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl29);
            
            #line 69 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            // The drop-down list, the last server control in the tree.
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl30 = this.__BuildControlddlOutboundCalls();
            
            #line default
            #line hidden
            
            #line 69 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl30);
            
            #line 70 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            // Final child: closes the table so the fieldset's content is complete.
            global::System.Web.UI.LiteralControl @__ctrl31 = this.__BuildControl__control18();
            
            #line default
            #line hidden
            
            #line 70 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
             ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl31);
            
            #line 10 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            // The fieldset title is set only after all children are attached, from the local
            // resource "SettingsFieldSetText"; null becomes an empty title.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 10 ".\SIP\Appearances\AvayaPWAppearanceSettings.ascx"
            // The fieldset is traced last, after its children and title, so its trace record
            // follows those of all its contents.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        202,
                        2414,
                        false});
            
            #line default
            #line hidden
            // Returned to __BuildControlTree, which attaches it to this user control.
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the complete fieldset as the only child this method gives the user control.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.sip_appearances_avayapwappearancesettings_ascx @__ctrl) {
            // Building the fieldset runs every other builder, so after this call all inherited
            // control fields are set.
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Framework hook that constructs the control tree; base-class code should read the control
        /// fields only after this has run.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base implementation runs first so its initialization is in place before children
            // are added.
            base.FrameworkInitialize();
            // Passes this instance as the parent, so the fieldset becomes a direct child of the
            // user control.
            this.__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
