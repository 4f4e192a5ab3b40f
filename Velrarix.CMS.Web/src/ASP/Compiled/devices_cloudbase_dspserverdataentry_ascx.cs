/*
 * Builds the server-side control tree for a five-row form table: a DSP server resource limit, an
 * automatic port allocation checkbox, a port number, and primary and backup codec server choices.
 * FrameworkInitialize runs the base setup and then __BuildControlTree, which calls one builder per
 * piece of markup in document order and adds each result to the control, so the order of Add calls
 * is the render order. Each builder gets its control from HttpRuntime.WebObjectActivator when one
 * is registered and otherwise creates it directly, stores it in an inherited field, sets its ID
 * and properties, and reports it to a page-inspector trace hook that does nothing when its helper
 * type cannot be loaded. Both dropdowns bind, by ID, to one SQL data source added last, whose
 * Selecting event goes to an inherited handler.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// devices_cloudbase_dspserverdataentry_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_cloudbase_dspserverdataentry_ascx : Velrarix.CMS.Web.Devices.CloudBase.DSPServerDataEntry {
        /// <summary>
        /// Static, so one value is shared by every instance in the app domain; the constructor sets
        /// it to true on the first construction and no code here sets it back to false.
        /// </summary>
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_cloudbase_dspserverdataentry_ascx() {
            // Set in the constructor so the path is in place before FrameworkInitialize runs the
            // builders, because GetLocalResourceObject finds this control's local resource file
            // through its virtual path.
            this.AppRelativeVirtualPath = "~/Devices/CloudBase/DSPServerDataEntry.ascx";
            // Only the first construction in the app domain passes this test; every later instance
            // skips the block.
            if ((global::ASP.devices_cloudbase_dspserverdataentry_ascx.__initialized == false)) {
                global::ASP.devices_cloudbase_dspserverdataentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile auto-generated property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // The cast throws InvalidCastException if the request's profile is not a
            // DefaultProfile, and the getter reads Context, so it is only usable while a request
            // is being handled.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance auto-generated property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            // Casts the running HttpApplication to the global_asax type; it throws
            // InvalidCastException if the application instance is of another type.
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Sent to the browser as an HTML comment; it is the first thing this control renders
            // because the tree builder adds it first.
            __ctrl = new global::System.Web.UI.LiteralControl("<!-- Company Confidential -->\r\n");
            // Hands the new control and its position data to the trace helper; when the helper
            // method was not found, the call has no effect.
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 0, 31, true });
            return __ctrl;
        }
        /// <summary>
        /// A static field initializer runs once, when the type is first used, so the reflection
        /// lookup costs one attempt per app domain, not one per request.
        /// </summary>
        static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // With throwOnError set to false, GetType returns null instead of throwing when the
            // named assembly or type cannot be loaded, which leaves tracing switched off.
            System.Type helper = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            // The null-conditional operator carries a missing type through as a null MethodInfo,
            // so the static field ends up null, not an exception.
            return helper?.GetMethod(helperName);
        }
        
        void __PageInspector_SetTraceData(params object[] parameters) {
            // Invoke with a null target calls the helper as a static method, and the array becomes
            // its argument list, so each caller passes five values; when the lookup failed, ?.
            // makes this a no-op.
            __PageInspector_SetTraceDataMethod?.Invoke(null, parameters);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Opens the HTML table; the first row that follows is a server-side row object, not
            // literal markup.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 189, 17, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDSPServerResourceLimit() {
            global::System.Web.UI.WebControls.Label __ctrl;
            // When the application has registered a service provider, the label is resolved
            // through it so the provider can supply the instance; otherwise the control is created
            // with new, as in every builder below that tests this.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is assigned as soon as the control exists, so the inherited code reaches
            // this very instance through lblDSPServerResourceLimit.
            this.lblDSPServerResourceLimit = __ctrl;
            // The stylesheet skin is applied before ID and Text are set, so these explicit values
            // override anything the page theme's skin assigns.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblDSPServerResourceLimit";
            // Reads the ResourceLimitText entry from the control's local resources;
            // Convert.ToString returns an empty string for a null object, and CurrentCulture
            // controls the conversion of non-string values.
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("ResourceLimitText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 269, 103, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            // Table cells are created directly, never through the activator, get no ID and no
            // field, so code reaches them only through the row's Cells collection.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label __ctrl1;
            // The resource limit label is this cell's only child, giving the row its caption cell.
            __ctrl1 = this.__BuildControllblDSPServerResourceLimit();
            __ctrl.Controls.Add(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 265, 112, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 391, 14, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the resource limit input, whose ID the two validators in the same cell refer to
        /// by string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtDSPServerResourceLimit() {
            global::ASP.CMSNumericTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                __ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtDSPServerResourceLimit = __ctrl;
            // CMSNumericTextBox is a user control, so it is attached to the page with
            // InitializeAsUserControl, which lets it build its own children, in place of the skin
            // call used for plain web controls.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "txtDSPServerResourceLimit";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 405, 78, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("            \r\n            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 483, 26, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidResourceLimit() {
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validResourceLimit = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "validResourceLimit";
            // Resolved by ID within the same naming container when validation runs; input that is
            // empty or only whitespace fails this check.
            __ctrl.ControlToValidate = "txtDSPServerResourceLimit";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 509, 115, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 624, 14, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator __BuildControlvalidRangeResourceLimit() {
            global::System.Web.UI.WebControls.RangeValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            this.validRangeResourceLimit = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "validRangeResourceLimit";
            __ctrl.ControlToValidate = "txtDSPServerResourceLimit";
            // With the Integer type, input such as 12 is compared as a whole number, while 12.5 or
            // abc fail the data type conversion and so fail the validator.
            __ctrl.Type = global::System.Web.UI.WebControls.ValidationDataType.Integer;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 638, 127, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 765, 10, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl1;
            // Whitespace literals between controls reproduce the markup's line breaks and
            // indentation and render only spaces and newlines.
            __ctrl1 = this.__BuildControl__control7();
            __ctrl.Controls.Add(__ctrl1);
            global::ASP.CMSNumericTextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtDSPServerResourceLimit();
            __ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control8();
            __ctrl.Controls.Add(__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.__BuildControlvalidResourceLimit();
            __ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control9();
            __ctrl.Controls.Add(__ctrl5);
            global::System.Web.UI.WebControls.RangeValidator __ctrl6;
            __ctrl6 = this.__BuildControlvalidRangeResourceLimit();
            __ctrl.Controls.Add(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control10();
            __ctrl.Controls.Add(__ctrl7);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 387, 393, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDSPServerResourceLimit() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trDSPServerResourceLimit = __ctrl;
            __ctrl.ID = "trDSPServerResourceLimit";
            // The cells are built after the ID is set and are added straight into this row, making
            // them its only children.
            this.__BuildControl__control4(__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 206, 585, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Opens a row written as plain markup; the label and checkbox that follow are added
            // directly to the user control, not to a row object.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 791, 24, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAutomaticDSPServerPortAllocation() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblAutomaticDSPServerPortAllocation = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblAutomaticDSPServerPortAllocation";
            // Text comes from the local resource key AutomaticPortAllocationText, converted the
            // same way as the other captions.
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("AutomaticPortAllocationText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 815, 123, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 938, 19, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkAutomaticDSPServerPortAllocation() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkAutomaticDSPServerPortAllocation = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkAutomaticDSPServerPortAllocation";
            // The browser runs this script on click; the function named here has to exist on the
            // rendered page, or the click raises a script error.
            __ctrl.OnClientClick = "DSPServerPortNumberVisibility();";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 957, 131, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the checkbox cell and its row before the port number row object is added.
            __ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1088, 22, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDSPServerPort() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblDSPServerPort = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblDSPServerPort";
            // The port caption is read from the local resource key PortNumberText.
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("PortNumberText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1164, 91, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblDSPServerPort();
            __ctrl.Controls.Add(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1160, 100, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1274, 14, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtDSPServerPort() {
            global::ASP.CMSNumericTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                __ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtDSPServerPort = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            // validDSPServerPort and validRangeDSPServerPort name this ID in ControlToValidate, so
            // the three strings must stay equal.
            __ctrl.ID = "txtDSPServerPort";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1288, 69, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1357, 14, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidDSPServerPort() {
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validDSPServerPort = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "validDSPServerPort";
            // Blank or whitespace-only port input fails this check; the range validator below lets
            // blank input through.
            __ctrl.ControlToValidate = "txtDSPServerPort";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1371, 106, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1477, 14, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator __BuildControlvalidRangeDSPServerPort() {
            global::System.Web.UI.WebControls.RangeValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            this.validRangeDSPServerPort = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "validRangeDSPServerPort";
            __ctrl.ControlToValidate = "txtDSPServerPort";
            // The port text must convert to a whole number for this validator to pass; a value
            // like 80 passes the type check, 80a does not.
            __ctrl.Type = global::System.Web.UI.WebControls.ValidationDataType.Integer;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1491, 118, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1609, 10, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            __ctrl.Controls.Add(__ctrl1);
            global::ASP.CMSNumericTextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtDSPServerPort();
            __ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control18();
            __ctrl.Controls.Add(__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.__BuildControlvalidDSPServerPort();
            __ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control19();
            __ctrl.Controls.Add(__ctrl5);
            global::System.Web.UI.WebControls.RangeValidator __ctrl6;
            __ctrl6 = this.__BuildControlvalidRangeDSPServerPort();
            __ctrl.Controls.Add(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control20();
            __ctrl.Controls.Add(__ctrl7);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1270, 354, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDSPServerPort() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trDSPServerPort = __ctrl;
            __ctrl.ID = "trDSPServerPort";
            this.__BuildControl__control14(__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1110, 525, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Starts the primary codec server row as literal markup; its controls become direct
            // children of the user control.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1635, 24, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPrimaryCodecServer() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPrimaryCodecServer = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblPrimaryCodecServer";
            // The caption comes from the local resource key PrimaryCodecServerText.
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("PrimaryCodecServerText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1659, 104, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22() {
            global::System.Web.UI.LiteralControl __ctrl;
            // The nowrap style keeps the dropdown and the link after it on one line.
            __ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td style=\"white-space:nowrap;\">\r\n            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1763, 61, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlPrimaryCodecServer() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlPrimaryCodecServer = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlPrimaryCodecServer";
            __ctrl.EnableNoSelectionItem = true;
            // Any change of selection posts the form back to the server without waiting for a
            // submit.
            __ctrl.AutoPostBack = true;
            // The data source is looked up by ID when the list data binds, after the whole tree is
            // built, so the source being added last in __BuildControlTree does not stop the
            // lookup.
            __ctrl.DataSourceID = "CodecServerList_SqlDS";
            // Each item shows the server's Name column and carries its ID column as the value,
            // matching the two columns the query selects.
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "ID";
            __ctrl.NoSelectionItemText = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "AutoLocateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1824, 299, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 2123, 14, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlPrimaryCodecServer() {
            global::Velrarix.CMS.Web.Controls.CMSLink __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlPrimaryCodecServer = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "urlPrimaryCodecServer";
            __ctrl.AssociatedDropDownList = "ddlPrimaryCodecServer";
            __ctrl.NavigationTargetRecordType = ((global::Velrarix.CMS.Common.CMSRecordType)(75));
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 2137, 156, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the primary codec cell and row, then opens the backup codec row and its
            // caption cell.
            __ctrl = new global::System.Web.UI.LiteralControl("                                \r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 2293, 82, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblBackupCodecServer() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblBackupCodecServer = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblBackupCodecServer";
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("BackupCodecServerText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 2375, 102, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td style=\"white-space:nowrap;\">\r\n            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 2477, 61, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlBackupCodecServer() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlBackupCodecServer = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlBackupCodecServer";
            __ctrl.EnableNoSelectionItem = true;
            __ctrl.AutoPostBack = true;
            // Shares CodecServerList_SqlDS with the primary dropdown, so the one Selecting handler
            // serves both lists.
            __ctrl.DataSourceID = "CodecServerList_SqlDS";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "ID";
            __ctrl.NoSelectionItemText = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "AutoLocateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 2538, 298, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 2836, 14, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlBackupCodecServer() {
            global::Velrarix.CMS.Web.Controls.CMSLink __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlBackupCodecServer = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "urlBackupCodecServer";
            __ctrl.AssociatedDropDownList = "ddlBackupCodecServer";
            __ctrl.NavigationTargetRecordType = ((global::Velrarix.CMS.Common.CMSRecordType)(75));
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 2850, 154, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the last row and the table; the data source added after this renders no
            // markup of its own.
            __ctrl = new global::System.Web.UI.LiteralControl("                                \r\n        </td>\r\n    </tr>\r\n</table>\r\n");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 3004, 70, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlCodecServerList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            // The data source gets its field and ID but no skin call, unlike the visible controls.
            this.CodecServerList_SqlDS = __ctrl;
            __ctrl.ID = "CodecServerList_SqlDS";
            // Selects ID and Name of servers whose collection is joined in, keeps rows with
            // ToBeDeleted 0, the 4 bit set in Roles and a non-zero CodecServerPort, compares the
            // collection ID with the {0} placeholder, and sorts by Name; for example Roles 5 gives
            // 5 & 4 = 4 and is kept, while Roles 3 gives 3 & 4 = 0 and is dropped.
            __ctrl.SelectCommand = "\r\n        SELECT cbServer.[ID], cbServer.[Name]\r\n        FROM [CloudBaseServer] cbServer\r\n   " +
                "         INNER JOIN [CloudBaseCollection] cbCollection ON cbCollection.[ID] = [CloudBase" +
                "CollectionID]\r\n        WHERE [ToBeDeleted] = 0 AND (([Roles] & 4) = 4) AND cbServ" +
                "er.[CodecServerPort] <> 0 AND [CloudBaseCollectionID] = {0}\r\n        ORDER BY [Name]" +
                "";
            // Removing the handler before adding it keeps exactly one subscription even if this
            // builder runs twice on the same instance; removing a handler that is not attached
            // does nothing.
            __ctrl.Selecting -= this.Server_SqlDS_Selecting;
            __ctrl.Selecting += this.Server_SqlDS_Selecting;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 3074, 508, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.devices_cloudbase_dspserverdataentry_ascx __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            // The HTML comment literal goes first, then the literal that opens the table.
            __ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            __ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            // The first row object lands between the literal that opened the table and the literal
            // markup of the next row, so it renders as a row inside the table.
            __ctrl3 = this.__BuildControltrDSPServerResourceLimit();
            __ctrl.Controls.Add(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control11();
            __ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllblAutomaticDSPServerPortAllocation();
            __ctrl.Controls.Add(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control12();
            __ctrl.Controls.Add(__ctrl6);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl7;
            __ctrl7 = this.__BuildControlchkAutomaticDSPServerPortAllocation();
            __ctrl.Controls.Add(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control13();
            __ctrl.Controls.Add(__ctrl8);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl9;
            // The port row object sits between the checkbox row's closing markup and the primary
            // codec row's opening markup.
            __ctrl9 = this.__BuildControltrDSPServerPort();
            __ctrl.Controls.Add(__ctrl9);
            global::System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control21();
            __ctrl.Controls.Add(__ctrl10);
            global::System.Web.UI.WebControls.Label __ctrl11;
            __ctrl11 = this.__BuildControllblPrimaryCodecServer();
            __ctrl.Controls.Add(__ctrl11);
            global::System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control22();
            __ctrl.Controls.Add(__ctrl12);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl13;
            // The primary dropdown and its link are added as siblings, after the cell-opening
            // literal and before the literal that closes the row.
            __ctrl13 = this.__BuildControlddlPrimaryCodecServer();
            __ctrl.Controls.Add(__ctrl13);
            global::System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control23();
            __ctrl.Controls.Add(__ctrl14);
            global::Velrarix.CMS.Web.Controls.CMSLink __ctrl15;
            __ctrl15 = this.__BuildControlurlPrimaryCodecServer();
            __ctrl.Controls.Add(__ctrl15);
            global::System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control24();
            __ctrl.Controls.Add(__ctrl16);
            global::System.Web.UI.WebControls.Label __ctrl17;
            __ctrl17 = this.__BuildControllblBackupCodecServer();
            __ctrl.Controls.Add(__ctrl17);
            global::System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control25();
            __ctrl.Controls.Add(__ctrl18);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl19;
            __ctrl19 = this.__BuildControlddlBackupCodecServer();
            __ctrl.Controls.Add(__ctrl19);
            global::System.Web.UI.LiteralControl __ctrl20;
            __ctrl20 = this.__BuildControl__control26();
            __ctrl.Controls.Add(__ctrl20);
            global::Velrarix.CMS.Web.Controls.CMSLink __ctrl21;
            __ctrl21 = this.__BuildControlurlBackupCodecServer();
            __ctrl.Controls.Add(__ctrl21);
            global::System.Web.UI.LiteralControl __ctrl22;
            __ctrl22 = this.__BuildControl__control27();
            __ctrl.Controls.Add(__ctrl22);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl23;
            // The data source is added last, after the table closes; it shows nothing, and the
            // dropdowns still find it by ID when they bind.
            __ctrl23 = this.__BuildControlCodecServerList_SqlDS();
            __ctrl.Controls.Add(__ctrl23);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, and then the tree is built onto this instance; every
            // control field stays null until this method has run.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
