/*
 * Builds the children of the DynamicKeySettings user control at
 * ~/Controls/TurretLayout/KeySettings/DynamicKeySettings.ascx. The result is a field set holding
 * one custom validator and a three-row table; each row pairs a localized label with a check box,
 * for busy-elsewhere, on-hold and ringing. FrameworkInitialize calls __BuildControlTree, which
 * calls the field-set builder. That builder calls one small builder per child and appends each
 * result in markup order, with literal builders supplying the table tags in between. Each
 * server-control builder also stores its instance in a field of the DynamicKeySettings base, and
 * every control builder reports its new control to an optional trace helper that is resolved once
 * per type.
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
    /// Concrete control type for the .ascx. It only constructs children and exposes typed helpers.
    /// The server validation routine it wires, ValidateCallOptions, and the fields it fills are
    /// inherited from DynamicKeySettings.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_keysettings_dynamickeysettings_ascx : Velrarix.CMS.Web.Controls.TurretLayout.DynamicKeySettings {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. The first
        /// constructor call sets it to true and later calls find it already set. No other work in
        /// this class depends on its value.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Records the control's app-relative path only. Child controls are created later in
        /// FrameworkInitialize, so fields such as chkOnHold and valCallOptions are still null right
        /// after construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_turretlayout_keysettings_dynamickeysettings_ascx() {
            // GetLocalResourceObject calls below, such as for BusyElsewhereText, resolve against
            // this path. It must therefore match the location of the .ascx and its local resource
            // file.
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/KeySettings/DynamicKeySettings.ascx";
            // Check-and-set without locking: two threads constructing at once may both enter the
            // branch, and in either case the flag ends up true.
            if ((controls_turretlayout_keysettings_dynamickeysettings_ascx.__initialized == false)) {
                controls_turretlayout_keysettings_dynamickeysettings_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the current request's profile. The explicit cast throws
        /// InvalidCastException if the configured profile object is not a DefaultProfile, and the
        /// property reads Context, so it needs a request in progress.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the HttpApplication serving the request. The cast throws
        /// InvalidCastException if that application object is not a global_asax instance.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Whitespace literal that becomes the field set's first child, ahead of the validator.
        /// Each call returns a fresh LiteralControl, so no literal instance is shared between
        /// trees.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.Text = "\r\n    ";
            
        #line default
            
        #line hidden
            // Hands the new literal, a null and fixed position values to the trace helper. When no
            // helper was resolved, this call does nothing.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        292,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Finds a public method by name on the TraceHelpers type, or returns null when that type
        /// cannot be loaded. In this class its only caller is the static initializer of
        /// __PageInspector_SetTraceDataMethod.
        /// </summary>
        private static MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError and ignoreCase are both false. A missing assembly or type therefore
            // yields null instead of an exception, and the assembly-qualified name must match
            // exactly.
            Type type = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (type != null) {
                // Returns null when the type has no public method of that name. If the name had
                // several public overloads, GetMethod would throw AmbiguousMatchException while
                // the type initializes.
                return type.GetMethod(helperName);
            }
            return null;
        }


        /// <summary>
        /// Forwards the argument array to the resolved static helper, which is why the target is
        /// null. With no helper resolved, every trace call in the class is a no-op. An exception
        /// thrown inside the helper reaches the caller wrapped in TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        
        /// <summary>
        /// Builds the call-options validator, the only validator in this control. It has both a
        /// server handler and a client script function attached, and it shows its message only
        /// through a summary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalCallOptions() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            // When the application registers a WebObjectActivator, the instance comes from it, so
            // dependencies can be injected. The activator must return a CustomValidator: another
            // type fails the cast, and a null result fails at the first member access below.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                // With no activator registered, the validator is made with its public
                // parameterless constructor.
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // Publishes the instance through the base-class field before any property is set.
            // DynamicKeySettings code then works on the same object that joins the tree.
            this.valCallOptions = @__ctrl;
            
        #line default
            
        #line hidden
            // Applies the page's stylesheet-theme skin first. The ID, group, display, client
            // function and message assigned afterwards therefore override whatever the skin sets
            // for them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line 298 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // Gives the validator its name within the user control's naming container; the
            // rendered client ID is built from it.
            @__ctrl.ID = "valCallOptions";
            
        #line default
            
        #line hidden
            
        #line 295 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // Only validation of the KeyEntryValidation group runs this validator. The validators
            // of the handset and soft-function key settings use the same group, so they are
            // checked together whenever those controls share a page.
            @__ctrl.ValidationGroup = "KeyEntryValidation";
            
        #line default
            
        #line hidden
            
        #line 297 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // ValidatorDisplay.None renders no inline text. ErrorMessage becomes visible only
            // where a ValidationSummary for the same group collects it.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            
        #line default
            
        #line hidden
            
        #line 296 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // In the browser, the validator calls a script function named ValidateCallOptions.
            // That function must be defined by script on the rendered page for client-side
            // checking to work.
            @__ctrl.ClientValidationFunction = "ValidateCallOptions";
            
        #line default
            
        #line hidden
            
        #line 294 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // The message comes from the global resource class Error, key
            // NoCallPopulationOptionSelected, and is converted to a string with the current
            // culture.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoCallPopulationOptionSelected"), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
            
        #line hidden
            
        #line 298 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // Detaching first means the handler ends up attached exactly once, even if this
            // builder runs against an already-wired instance. Removing a delegate that is not
            // attached does nothing.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateCallOptions);
            
        #line default
            
        #line hidden
            
        #line 298 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // ValidateCallOptions, inherited from DynamicKeySettings, runs on the server whenever
            // the group is validated, and it decides IsValid through its ServerValidateEventArgs.
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateCallOptions);
            
        #line default
            
        #line hidden
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // Trace report for the validator. Server controls in this class pass false as the last
            // element, and literals pass true.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        298,
                        284,
                        false});
            
        #line default
            
        #line hidden
            // The field-set builder adds this validator as the field set's second child, right
            // after the leading whitespace literal.
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the table, its first row and its first cell. The label added next is rendered
        /// inside that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.Text = "\r\n    <table>\r\n        <tr>\r\n            <td>";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        582,
                        45,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the first table row. Its text is localized, and its only other
        /// setting is the ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBusyElsewhere() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Same activator rule as the validator: the provider must return a Label, or the code
            // below fails.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            this.lblBusyElsewhere = @__ctrl;
            
        #line default
            
        #line hidden
            // The skin is applied before Text, so the localized text below replaces any text the
            // skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line 627 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.ID = "lblBusyElsewhere";
            
        #line default
            
        #line hidden
            
        #line 627 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // BusyElsewhereText is looked up in the local resources tied to AppRelativeVirtualPath
            // for the current UI culture, then converted with CurrentCulture.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("BusyElsewhereText"), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
            
        #line hidden
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        627,
                        94,
                        false});
            
        #line default
            
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the check-box cell of the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.Text = "</td>\r\n            <td>";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        721,
                        23,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the check box beside lblBusyElsewhere. Only its ID is assigned, so every other
        /// property keeps the control's default unless the skin sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkBusyElsewhere() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // The base-class field gives DynamicKeySettings code access to the busy-elsewhere
            // check box.
            this.chkBusyElsewhere = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line 744 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.ID = "chkBusyElsewhere";
            
        #line default
            
        #line hidden
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        744,
                        63,
                        false});
            
        #line default
            
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the first row and opens the first cell of the second row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.Text = "</td>\r\n        </tr>\r\n        <tr>\r\n            <td>";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        807,
                        52,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second row's label, following the same activator, skin and resource steps as
        /// lblBusyElsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblOnHold() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            this.lblOnHold = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line 859 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.ID = "lblOnHold";
            
        #line default
            
        #line hidden
            
        #line 859 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // Text comes from local resource key OnHoldText.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("OnHoldText"), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
            
        #line hidden
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        859,
                        80,
                        false});
            
        #line default
            
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the on-hold label cell and opens the cell that holds chkOnHold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.Text = "</td>\r\n            <td>";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        939,
                        23,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the on-hold check box. As with chkBusyElsewhere, only the ID is set after the
        /// skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkOnHold() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // Stored in the base class's chkOnHold field for use by DynamicKeySettings code.
            this.chkOnHold = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line 962 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.ID = "chkOnHold";
            
        #line default
            
        #line hidden
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        962,
                        56,
                        false});
            
        #line default
            
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the second row and opens the third row's first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.Text = "</td>\r\n        </tr>\r\n        <tr>\r\n            <td>";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1018,
                        52,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third row's label, using the same steps as the other two labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblRinging() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            this.lblRinging = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line 1070 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.ID = "lblRinging";
            
        #line default
            
        #line hidden
            
        #line 1070 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // Text comes from local resource key RingingText.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RingingText"), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
            
        #line hidden
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1070,
                        82,
                        false});
            
        #line default
            
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the ringing label cell and opens the check-box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.Text = "</td>\r\n            <td>";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1152,
                        23,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ringing check box, the last server control in the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkRinging() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // Stored in the base class's chkRinging field.
            this.chkRinging = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line 1175 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.ID = "chkRinging";
            
        #line default
            
        #line hidden
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1175,
                        57,
                        false});
            
        #line default
            
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, the last row and the table. It must be added after chkRinging, or
        /// the table would end before the third check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.Text = "</td>\r\n        </tr>\r\n    </table>\r\n";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1232,
                        36,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the field set and fills it in markup order. The order of the AddParsedSubObject
        /// calls is the rendering order, so moving one call mis-nests the table tags or puts a
        /// label or check box outside its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControlkeySettingsGroupBox() {
            // Constructed directly with its tag name, not through WebObjectActivator. Unlike the
            // other server controls here, it gets no stylesheet skin.
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // The base class's keySettingsGroupBox field refers to this container.
            this.keySettingsGroupBox = @__ctrl;
            
        #line default
            
        #line hidden
            
        #line 198 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.ID = "keySettingsGroupBox";
            
        #line default
            
        #line hidden
            
        #line 198 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // The CSS class string is passed to the rendered element unchanged.
            @__ctrl.CssClass = "iD808_KE_FieldSet";
            
        #line default
            
        #line hidden
            System.Web.UI.LiteralControl __ctrl1;
            // The whitespace literal goes in first, so the field set's content starts with it.
            __ctrl1 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl2;
            // __ctrl2 is just a second reference to the same field set; all later children go to
            // that one object.
            __ctrl2 = @__ctrl;
            System.Web.UI.WebControls.CustomValidator __ctrl3;
            // The validator comes before the table, as the second child.
            __ctrl3 = this.__BuildControlvalCallOptions();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            // From here on, literals and server controls alternate. Each literal closes or opens
            // the cells and rows around the next label or check box.
            __ctrl4 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllblBusyElsewhere();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl6);
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl7;
            // First check box, placed in the second cell of row one.
            __ctrl7 = this.__BuildControlchkBusyElsewhere();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControllblOnHold();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl10);
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl11;
            // On-hold check box, placed in row two.
            __ctrl11 = this.__BuildControlchkOnHold();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Label __ctrl13;
            __ctrl13 = this.__BuildControllblRinging();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl14);
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl15;
            // Ringing check box, placed in row three.
            __ctrl15 = this.__BuildControlchkRinging();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            // The closing literal is the field set's last child; nothing else is added to it.
            __ctrl16 = this.__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl16);
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            // Trace report for the whole field set, issued after all its children are attached.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        198,
                        1095,
                        false});
            
        #line default
            
        #line hidden
            // Returned to __BuildControlTree, which attaches it as the user control's first child.
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing newline literal that follows the field set at the top level of the control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
        #line 1 "C:\Turret\v2.5.28\AspModule\Web\Controls\TurretLayout\KeySettings\DynamicKeySettings.ascx"
            @__ctrl.Text = "\r\n";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1293,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the finished field set, then a trailing newline, to the user control.
        /// FrameworkInitialize passes this as __ctrl, so the children land on the control itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_turretlayout_keysettings_dynamickeysettings_ascx __ctrl) {
            Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl1;
            __ctrl1 = this.__BuildControlkeySettingsGroupBox();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            controls_turretlayout_keysettings_dynamickeysettings_ascx __ctrl2;
            // Second reference to the same user control; the trailing literal is added through it.
            __ctrl2 = __ctrl;
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// The page framework's hook for creating children. Base initialization runs first, then
        /// the tree is built, and the fields assigned by the builders are set once this method
        /// returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        /// <summary>
        /// Resolved once when the type initializes, and shared by all instances. It stays null when
        /// the trace type cannot be loaded, and then every trace call does nothing. Being a static
        /// initializer, it runs before the first constructor, even though it is declared last.
        /// </summary>
        private static MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
