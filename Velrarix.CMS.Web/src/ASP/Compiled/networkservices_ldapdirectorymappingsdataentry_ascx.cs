/*
 * Builds, once per instance, the fixed child-control tree of a data-entry user control: a
 * two-column HTML table with nine rows, each pairing a localized Label with a CMSTextBox for one
 * mapping value. FrameworkInitialize calls __BuildControlTree, which runs the builder methods in
 * markup order and appends each result as a parsed child, with LiteralControl pieces carrying the
 * table markup between the input controls. Each non-literal builder also stores its control in a
 * field inherited from the base class, which is how the base class reaches these controls. The
 * first row alone adds validators: a RequiredFieldValidator on the short-label box and a
 * CustomValidator with a client-side function. Every builder reports its control to an optional
 * tracing method, looked up once by reflection, and does nothing more when that method is
 * unavailable.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///networkservices_ldapdirectorymappingsdataentry_ascx 的 ASP.NET 應用程式核心
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class networkservices_ldapdirectorymappingsdataentry_ascx : global::Velrarix.CMS.Web.NetworkServices.LDAPDirectoryMappingsDataEntry {
        
        /// <summary>
        /// Static, so it is shared by every instance of this control type in the process rather
        /// than reset per request; the constructor sets it on the first instance and it stays true
        /// afterwards.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// DebuggerNonUserCode makes a debugger with Just My Code enabled step over this member;
        /// the same attribute marks every builder below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public networkservices_ldapdirectorymappingsdataentry_ascx() {
            // The virtual path is what GetLocalResourceObject uses to locate the local resource
            // file, so every label's Text lookup below depends on it being set before
            // FrameworkInitialize builds the tree.
            this.AppRelativeVirtualPath = "~/NetworkServices/LDAPDirectoryMappingsDataEntry.ascx";
            // Only the first constructed instance finds the flag false; later instances skip the
            // block, and nothing else happens in it beyond setting the flag.
            if ((networkservices_ldapdirectorymappingsdataentry_ascx.@__initialized == false)) {
                networkservices_ldapdirectorymappingsdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the explicit cast throws InvalidCastException if
        /// Context.Profile is some other profile type, and reading it with no Context throws as
        /// well.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the application object; like Profile, the cast throws if the running
        /// application instance is not a global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opening markup piece: starts the table, its first row and the first cell that will hold
        /// the short-label caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>");
            // Trace data is passed as a five-element array: the control, null, two integers and a
            // flag that is true for every LiteralControl builder and false for every other builder
            // here. Here the fourth value, 35, equals the character count of the literal text
            // above, and 212 + 35 = 247 is the third value passed by the next builder.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 212, 35, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a static tracing method by name from an optional assembly, returning null when
        /// that assembly or type cannot be found, so callers must treat null as "tracing off".
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // Both false arguments mean no exception is thrown for a missing type (null is
            // returned instead) and the type name match is case-sensitive.
            global::System.Type @_type = global::System.Type.@GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((@_type != null)) {
                // GetMethod(string) finds only a public method with this exact name; it yields
                // null if there is none and throws AmbiguousMatchException if the name is
                // overloaded.
                return @_type.GetMethod(helperName);
            }
            // The null result here is what turns every later __PageInspector_SetTraceData call
            // into a no-op.
            return null;
        }
        
        /// <summary>
        /// Every builder calls this; the null check on the cached MethodInfo is the only guard, so
        /// when the helper is missing the call costs just that comparison.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.networkservices_ldapdirectorymappingsdataentry_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // A null target because the resolved helper is static; the parameters array is
                // handed over unchanged, so its shape must match what the helper expects.
                global::ASP.networkservices_ldapdirectorymappingsdataentry_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Initialized once when the type is first used, so the reflection lookup runs once per
        /// process rather than once per control; it is declared after its use but is a static
        /// field, so it is set before any instance method can read it.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.networkservices_ldapdirectorymappingsdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Builds the first row's caption label and stores it in the inherited lblShortLabelMapping
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblShortLabelMapping() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When an application registers a WebObjectActivator, controls are obtained from it
            // (for example for dependency injection); otherwise a plain new instance is used.
            // Every builder here follows the same pattern.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblShortLabelMapping = @__ctrl;
            // The stylesheet skin is applied before ID and Text are assigned, so the values set
            // below take precedence over anything the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblShortLabelMapping";
            // Text comes from the local resource key ShortLabelMappingText formatted with the
            // current culture; if the lookup yields null, Convert.ToString returns an empty
            // string, leaving the label blank rather than throwing.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ShortLabelMappingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Trace values 247 and 102: 247 is where the previous literal's span ended (212 + 35),
            // and 247 + 102 = 349 starts the next builder.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 247, 102, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the input cell; its 33 characters are traced at 349,
        /// and 349 + 33 = 382 is where the text box's trace starts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 349, 33, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first row's text box; CMSTextBox is handled as a UserControl, so it gets its
        /// own initialization instead of a skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtShortLabelMapping() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            // Assigned before initialization, so the inherited field refers to this control even
            // while its own tree is being built.
            this.@txtShortLabelMapping = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtShortLabelMapping";
            // InitializeAsUserControl(this.Page) runs the text box's own framework initialization
            // against the hosting page before its ID is fixed; the ID must remain
            // txtShortLabelMapping, because the RequiredFieldValidator finds its target by that
            // exact string.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 382, 66, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal (two newline characters plus twelve spaces, 14 in all) between
        /// the text box and its validator; its start, 448, is 382 + 66 from the text box's trace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 448, 14, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the required-field check for the short-label box; it is the only
        /// RequiredFieldValidator in the tree, so the other eight boxes can be left empty as far as
        /// these validators go.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidShortLabelMapping() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            // Kept in the inherited validShortLabelMapping field so the base class can inspect or
            // toggle this validator.
            this.@validShortLabelMapping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validShortLabelMapping";
            // ControlToValidate is resolved by ID within the same naming container, so renaming
            // txtShortLabelMapping without updating this string breaks validation at run time; the
            // type attribute set just after goes through IAttributeAccessor, so it is stored as an
            // extra attribute rather than a typed property.
            @__ctrl.ControlToValidate = "txtShortLabelMapping";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "Text");
            // The error text comes from the global resource class Error under the key
            // ShortLabelMappingNotConfigured; a null lookup again becomes an empty message through
            // Convert.ToString.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "ShortLabelMappingNotConfigured"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 462, 196, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two validators, 30 characters traced from 658, which is 462 + 196
        /// from the RequiredFieldValidator span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("                \r\n            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 658, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a CustomValidator that sets no ControlToValidate and no ErrorMessage here, so it
        /// is not bound to any single input box; its behaviour comes from the client function named
        /// below and from whatever the base class attaches.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalidRequiredMapping() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            this.@validRequiredMapping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredMapping";
            // Names a script function that must exist in the rendered page; the validator only
            // references it by this string, so renaming the function breaks client-side validation
            // without any compile-time error.
            @__ctrl.ClientValidationFunction = "ValidateRequiredLDAPMapping";
            // Traced at 688 with length 119; 688 + 119 = 807 is where the next literal, which
            // closes the first row, begins.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 688, 119, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the first row (input cell and tr) and opens the second row and its caption cell; 50
        /// characters, 807 + 50 = 857.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 807, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Second row caption, read from the local key LongLabelMappingText; from here on, each row
        /// has just a label, a literal and a text box, with no validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLongLabelMapping() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblLongLabelMapping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLongLabelMapping";
            // Same lookup pattern as the first label: current culture, null becomes an empty
            // caption.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("LongLabelMappingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 857, 100, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator from caption cell to input cell used by rows two to nine; each copy is 19
        /// characters long (five for &lt;/td&gt;, two for the line break, twelve for the indent and
        /// &lt;td&gt;).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 957, 19, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Second row text box, stored in txtLongLabelMapping and initialized against the page like
        /// the first one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtLongLabelMapping() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.@txtLongLabelMapping = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtLongLabelMapping";
            // Traced at 976 with length 65; 976 + 65 = 1041, the start of the following row-break
            // literal.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 976, 65, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break used between every later pair of rows: closes the input cell and row, then
        /// opens a new row and caption cell, 40 characters in total.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1041, 40, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Third row caption from the local key GeneralMappingText, stored in lblGeneralMapping.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGeneralMapping() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblGeneralMapping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGeneralMapping";
            // Text assignment follows ApplyStyleSheetSkin, so a skin cannot replace the localized
            // caption.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("GeneralMappingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1081, 96, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption-to-input separator for the third row, traced at 1177, which is 1081 + 96 from
        /// the label above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1177, 19, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Third row input, stored in txtGeneralMapping; no validator refers to it, so its ID is
        /// only needed for naming and state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtGeneralMapping() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.@txtGeneralMapping = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtGeneralMapping";
            // 1196 + 63 = 1259, matching the start value of the next row break.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1196, 63, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the third row and opens the fourth.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1259, 40, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth row caption from the local key MainOfficeMappingText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMainOfficeMapping() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblMainOfficeMapping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMainOfficeMapping";
            // As with the other captions, a missing resource value shows as an empty label instead
            // of raising an error.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("MainOfficeMappingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1299, 102, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator for the fourth row, starting at 1401 = 1299 + 102.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1401, 19, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth row input, stored in txtMainOfficeMapping.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtMainOfficeMapping() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.@txtMainOfficeMapping = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtMainOfficeMapping";
            // 1420 + 66 = 1486, the start of the next row break.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1420, 66, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the fourth row and opens the fifth.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1486, 40, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth row caption from the local key DDIMappingText, stored in lblDDIMapping.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDDIMapping() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblDDIMapping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDDIMapping";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("DDIMappingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Traced at 1526 with length 88, ending at 1614 where the separator below starts.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1526, 88, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1614, 19, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth row input, stored in txtDDIMapping and initialized against the page like the
        /// others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtDDIMapping() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.@txtDDIMapping = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtDDIMapping";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1633, 59, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the fifth row and opens the sixth; starts at 1692 = 1633 + 59.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1692, 40, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth row caption from the local key MobileMappingText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMobileMapping() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblMobileMapping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMobileMapping";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("MobileMappingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1732, 94, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator for the sixth row, starting at 1826 = 1732 + 94.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1826, 19, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth row input, stored in txtMobileMapping.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtMobileMapping() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.@txtMobileMapping = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtMobileMapping";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1845, 62, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the sixth row and opens the seventh; 1845 + 62 = 1907.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1907, 40, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Seventh row caption from the local key HomeMappingText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHomeMapping() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblHomeMapping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHomeMapping";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("HomeMappingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1947, 90, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator for the seventh row, starting at 2037 = 1947 + 90.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2037, 19, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Seventh row input, stored in txtHomeMapping.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtHomeMapping() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.@txtHomeMapping = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtHomeMapping";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2056, 60, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the seventh row and opens the eighth; 2056 + 60 = 2116.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2116, 40, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Eighth row caption from the local key IntercomMappingText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblIntercomMapping() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblIntercomMapping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIntercomMapping";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("IntercomMappingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2156, 98, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator for the eighth row, starting at 2254 = 2156 + 98.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2254, 19, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Eighth row input, stored in txtIntercomMapping.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtIntercomMapping() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.@txtIntercomMapping = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtIntercomMapping";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2273, 64, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the eighth row and opens the ninth and last; 2273 + 64 = 2337.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2337, 40, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ninth row caption from the local key ToneToLineMappingText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblToneToLineMapping() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblToneToLineMapping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblToneToLineMapping";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ToneToLineMappingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2377, 102, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator for the last row, starting at 2479 = 2377 + 102.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2479, 19, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Last row input, stored in txtToneToLineMapping.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtToneToLineMapping() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.@txtToneToLineMapping = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtToneToLineMapping";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2498, 66, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing markup: ends the last cell, row and the table; without it the rendered HTML
        /// would leave the table open. Its span starts at 2564 = 2498 + 66 and is 28 characters
        /// long.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n</table>\r\n");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2564, 28, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends 41 controls to the given control, which FrameworkInitialize passes as this, by
        /// calling each builder and handing its result to AddParsedSubObject. Children render in
        /// the order they are added, so the strict alternation of literal markup and input controls
        /// is what produces well-formed table HTML; reordering, inserting or dropping a call would
        /// misplace or unbalance the tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.networkservices_ldapdirectorymappingsdataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            global::System.Web.UI.WebControls.Label @__ctrl2;
            global::System.Web.UI.LiteralControl @__ctrl3;
            global::ASP.CMSTextBox @__ctrl4;
            global::System.Web.UI.LiteralControl @__ctrl5;
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            global::System.Web.UI.LiteralControl @__ctrl7;
            global::System.Web.UI.WebControls.CustomValidator @__ctrl8;
            global::System.Web.UI.LiteralControl @__ctrl9;
            global::System.Web.UI.WebControls.Label @__ctrl10;
            global::System.Web.UI.LiteralControl @__ctrl11;
            global::ASP.CMSTextBox @__ctrl12;
            global::System.Web.UI.LiteralControl @__ctrl13;
            global::System.Web.UI.WebControls.Label @__ctrl14;
            global::System.Web.UI.LiteralControl @__ctrl15;
            global::ASP.CMSTextBox @__ctrl16;
            global::System.Web.UI.LiteralControl @__ctrl17;
            global::System.Web.UI.WebControls.Label @__ctrl18;
            global::System.Web.UI.LiteralControl @__ctrl19;
            global::ASP.CMSTextBox @__ctrl20;
            global::System.Web.UI.LiteralControl @__ctrl21;
            global::System.Web.UI.WebControls.Label @__ctrl22;
            global::System.Web.UI.LiteralControl @__ctrl23;
            global::ASP.CMSTextBox @__ctrl24;
            global::System.Web.UI.LiteralControl @__ctrl25;
            global::System.Web.UI.WebControls.Label @__ctrl26;
            global::System.Web.UI.LiteralControl @__ctrl27;
            global::ASP.CMSTextBox @__ctrl28;
            global::System.Web.UI.LiteralControl @__ctrl29;
            global::System.Web.UI.WebControls.Label @__ctrl30;
            global::System.Web.UI.LiteralControl @__ctrl31;
            global::ASP.CMSTextBox @__ctrl32;
            global::System.Web.UI.LiteralControl @__ctrl33;
            global::System.Web.UI.WebControls.Label @__ctrl34;
            global::System.Web.UI.LiteralControl @__ctrl35;
            global::ASP.CMSTextBox @__ctrl36;
            global::System.Web.UI.LiteralControl @__ctrl37;
            global::System.Web.UI.WebControls.Label @__ctrl38;
            global::System.Web.UI.LiteralControl @__ctrl39;
            global::ASP.CMSTextBox @__ctrl40;
            global::System.Web.UI.LiteralControl @__ctrl41;
            // The opening table literal must be first, since every later piece assumes an open
            // table, row and cell.
            @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            // Each builder also assigns its inherited field, so after this call
            // lblShortLabelMapping is set, independently of it being added as a child.
            @__ctrl2 = this.@__BuildControllblShortLabelMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            // The text box is added before its validators, which keeps them rendered after the
            // input inside the same cell.
            @__ctrl4 = this.@__BuildControltxtShortLabelMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            // The validator finds txtShortLabelMapping by ID when it needs it, which works because
            // both are children of the same control.
            @__ctrl6 = this.@__BuildControlvalidShortLabelMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            @__ctrl7 = this.@__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            // The custom validator is added last in the first input cell, after which the row is
            // closed by the next literal.
            @__ctrl8 = this.@__BuildControlvalidRequiredMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            @__ctrl9 = this.@__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            @__ctrl10 = this.@__BuildControllblLongLabelMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            @__ctrl11 = this.@__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            @__ctrl12 = this.@__BuildControltxtLongLabelMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            @__ctrl13 = this.@__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            @__ctrl14 = this.@__BuildControllblGeneralMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            @__ctrl15 = this.@__BuildControl__control9();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            @__ctrl16 = this.@__BuildControltxtGeneralMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            @__ctrl17 = this.@__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            @__ctrl18 = this.@__BuildControllblMainOfficeMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            @__ctrl19 = this.@__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
            @__ctrl20 = this.@__BuildControltxtMainOfficeMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl20);
            @__ctrl21 = this.@__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl21);
            @__ctrl22 = this.@__BuildControllblDDIMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl22);
            @__ctrl23 = this.@__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl23);
            @__ctrl24 = this.@__BuildControltxtDDIMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl24);
            @__ctrl25 = this.@__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl25);
            @__ctrl26 = this.@__BuildControllblMobileMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl26);
            @__ctrl27 = this.@__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl27);
            @__ctrl28 = this.@__BuildControltxtMobileMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl28);
            @__ctrl29 = this.@__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl29);
            @__ctrl30 = this.@__BuildControllblHomeMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl30);
            @__ctrl31 = this.@__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl31);
            @__ctrl32 = this.@__BuildControltxtHomeMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl32);
            @__ctrl33 = this.@__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl33);
            @__ctrl34 = this.@__BuildControllblIntercomMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl34);
            @__ctrl35 = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl35);
            @__ctrl36 = this.@__BuildControltxtIntercomMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl36);
            @__ctrl37 = this.@__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl37);
            @__ctrl38 = this.@__BuildControllblToneToLineMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl38);
            @__ctrl39 = this.@__BuildControl__control21();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl39);
            // Final input control; after this all nine text box fields and nine label fields are
            // set.
            @__ctrl40 = this.@__BuildControltxtToneToLineMapping();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl40);
            // Closing literal added last, so the table markup ends after every input control.
            @__ctrl41 = this.@__BuildControl__control22();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl41);
        }
        
        /// <summary>
        /// The framework calls this override while initializing the control, so the tree and the
        /// inherited control fields exist before later life-cycle events can use them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, so anything the base class prepares is in place
            // before the children are built.
            base.FrameworkInitialize();
            // Builds the tree exactly once per instance; calling __BuildControlTree again would
            // append a second copy of every row.
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
