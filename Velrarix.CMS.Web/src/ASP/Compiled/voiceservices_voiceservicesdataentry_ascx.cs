/*
 * Builds the control tree for a data-entry user control and attaches each child to the fields it
 * inherits. The tree is a two-row HTML table followed by a settings panel. The first row holds a
 * name label, a name text box and a required-field validator; the second holds a mode label, an
 * auto-posting mode drop-down and a loading-status panel. FrameworkInitialize runs the builders in
 * a fixed order, because insertion order is render order. Each builder also passes its control to
 * an optional trace helper, which is looked up once by reflection and skipped when it cannot be
 * found.
 */
namespace ASP {
    using Velrarix.CMS.Web.VoiceServices;
    using System;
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
    using Telerik.Web.UI;
    using Velrarix.CMS.Web.Controls;
    using System.Globalization;
    
    
    /// <summary>
    /// Derives from the code-behind class, so the controls built here land in fields declared
    /// there, and the handler wired to the drop-down lives there.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class voiceservices_voiceservicesdataentry_ascx : Velrarix.CMS.Web.VoiceServices.VoiceServicesDataEntry {
        
        /// <summary>
        /// Static flag shared by all instances; the first constructor call flips it from false to
        /// true and later calls leave it unchanged.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public voiceservices_voiceservicesdataentry_ascx() {
            // Records the virtual path of the markup this control represents, so path-relative
            // lookups such as local resources resolve against that file.
            this.AppRelativeVirtualPath = "~/VoiceServices/VoiceServicesDataEntry.ascx";
            // Only the first construction in the process enters this branch; the flag is never
            // reset here.
            if ((global::ASP.voiceservices_voiceservicesdataentry_ascx.@__initialized == false)) {
                global::ASP.voiceservices_voiceservicesdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives a typed view of the request's profile; the cast throws InvalidCastException if the
        /// profile object is some other type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives a typed view of the running application object; as with Profile, a differently
        /// typed instance makes the cast throw.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the static markup that opens the table, its first row and the first cell, ahead
        /// of the name label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>\r\n            ");
            
            #line 194 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            
            #line default
            #line hidden
#line 194 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // Hands the control and fixed position values to the trace helper; this is a no-op
            // when the helper method was not resolved.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 194, 49, true});
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a public method of the trace helper type by name, or returns null when that
        /// type cannot be loaded.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            string traceHelpersTypeName = "Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Bro" +
                "wserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
                "0a3a";
            // The two false arguments mean no exception on failure and a case-sensitive name
            // match, so a missing assembly simply yields null.
            global::System.Type type = Type.GetType(traceHelpersTypeName, false, false);
            if ((type != null)) {
                // GetMethod returns null when no public method with that name exists, so callers
                // must null-check the result.
                return type.GetMethod(helperName);
            }
            // A null result leaves tracing off for the process, since the static field below keeps
            // whatever this returns.
            return null;
        }
        
        /// <summary>
        /// Forwards the control and its position data to the resolved helper, so every builder can
        /// call it whether or not tracing is present.
        /// </summary>
        private void __PageInspector_SetTraceData(Object[] parameters) {
            // The static field is read on each call, but it was set once during type
            // initialization.
            if ((global::ASP.voiceservices_voiceservicesdataentry_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // Invoked with a null target because the resolved method is static; the parameters
                // array becomes its argument list.
                global::ASP.voiceservices_voiceservicesdataentry_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblVSName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When an activator is registered, controls come from it, so dependency injection can
            // supply or decorate them; otherwise they are created directly.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                // The result is cast straight to Label, so a registered activator must return a
                // Label instance for this type, or the next lines fail.
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 236 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // Stores the new label in the inherited field before any other setup, so base-class
            // code sees the same instance that ends up in the tree.
            this.lblVSName = @__ctrl;
            
            #line default
            #line hidden
            
            #line 236 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // Applies the page's style-sheet theme skin first; properties set afterwards, such as
            // Text, therefore override skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            // The ID must be set before the control joins the tree, because the validator and
            // postback data find controls by this ID.
            @__ctrl.ID = "lblVSName";
            
            #line 237 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // Reads the label text from the local resource file for this control's path; a missing
            // resource converts to an empty string rather than null.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("NameText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
#line 243 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // Traces the label after its text is set, so the helper sees it fully configured.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 243, 78, false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the label cell and opens the cell that holds the text box and its validator.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td> \r\n            ");
            
            #line 321 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            
            #line default
            #line hidden
#line 321 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 321, 44, true});
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the name text box, which is itself a user control, so it takes a different
        /// initialization path than the plain web controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtVSName() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                // Same activator rule as the other builders: the service returned must be a
                // CMSTextBox.
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            
            #line 365 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // Kept in the inherited field so base-class code can read the entered name.
            this.txtVSName = @__ctrl;
            
            #line default
            #line hidden
            // Used instead of ApplyStyleSheetSkin; it ties the nested user control to the current
            // page and lets it run its own initialization before it is added here.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 365 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // The validator names this exact ID in ControlToValidate, so renaming one requires
            // renaming the other.
            @__ctrl.ID = "txtVSName";
            
            #line default
            #line hidden
#line 365 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 365, 55, false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the text box and the validator in the same cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line 420 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            
            #line default
            #line hidden
#line 420 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 420, 14, true});
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator that blocks submission while the name text box is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredName() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            
            #line 434 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // Stored in the inherited field before configuration, following the same order as the
            // other builders.
            this.validRequiredName = @__ctrl;
            
            #line default
            #line hidden
            
            #line 434 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // The skin is applied before the properties below, so ControlToValidate and
            // ErrorMessage take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "validRequiredName";
            
            #line 435 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // Resolved by ID within the same naming container when validation runs; it must match
            // the ID given to the text box.
            @__ctrl.ControlToValidate = "txtVSName";
            
            #line default
            #line hidden
            
            #line 436 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // Takes the message from the global resource class Error under key NoName, formatted
            // with the current culture; if the resource is absent the message is empty.
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
#line 434 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 434, 144, false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the first row and opens the second row's label cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            
            #line 578 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            
            #line default
            #line hidden
#line 578 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 578, 64, true});
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mode label, following the same order as the name label: activator or new,
        /// field, skin, ID, then localized text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 620 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            this.lblMode = @__ctrl;
            
            #line default
            #line hidden
            
            #line 620 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblMode";
            
            #line 621 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // Text comes from the local resource key ModeText; as with NameText, a missing entry
            // yields an empty string.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ModeText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
#line 642 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 642, 76, false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the mode label cell and opens the drop-down cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            
            #line 718 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            
            #line default
            #line hidden
#line 718 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 718, 43, true});
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mode drop-down whose selection changes post back to the base-class handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlMode() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
            #line 761 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // Kept in the inherited field so the SelectedIndexChanged handler and other base code
            // read this instance's selection.
            this.ddlMode = @__ctrl;
            
            #line default
            #line hidden
            
            #line 761 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "ddlMode";
            
            #line 763 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // Each selection change submits the form at once, so the handler runs without a
            // separate submit action.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 765 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // Removing the handler first means the later add leaves exactly one subscription;
            // removing an absent delegate does nothing.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlMode_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 765 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // Wires the change event to the handler from the code-behind class; it fires on the
            // postback that AutoPostBack triggers.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlMode_SelectedIndexChanged);
            
            #line default
            #line hidden
#line 761 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 761, 132, false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the drop-down cell and opens the cell for the status panel.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            
            #line 893 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            
            #line default
            #line hidden
#line 893 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 893, 43, true});
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel in the second row beside the drop-down; its only settings are the ID,
        /// the skin and the CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlmodeStatusPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            
            #line 935 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            this.modeStatusPanel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 935 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "modeStatusPanel";
            
            #line 936 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // The CSS class is set after the skin, so it replaces any class the skin supplied.
            @__ctrl.CssClass = "RadAjax_CMS_LoadingStatus";
            
            #line default
            #line hidden
#line 936 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 936, 86, false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the final cell, the second row and the table; the settings panel is placed
            // after this, outside the table.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
            
            #line 1022 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            
            #line default
            #line hidden
#line 1022 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1022, 38, true});
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the settings panel; it gets only a skin and an ID and has no children in this
        /// tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlvsSettingsPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            
            #line 1061 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            // Stored in the inherited field so other code can reach the panel through that field.
            this.vsSettingsPanel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1061 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            // Setting the ID before the panel enters the tree keeps its client ID stable across
            // postbacks.
            @__ctrl.ID = "vsSettingsPanel";
            
            #line 1061 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            
            #line default
            #line hidden
#line 1060 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1060, 49, false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Trailing newline after the settings panel, the last child in the tree.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            
            #line 1109 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            
            #line default
            #line hidden
#line 1109 "..\..\VoiceServices\VoiceServicesDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1109, 2, true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.voiceservices_voiceservicesdataentry_ascx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblVSName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::ASP.CMSTextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtVSName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl22;
            @__ctrl22 = this.@__BuildControlvalidRequiredName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.WebControls.Label @__ctrl35;
            @__ctrl35 = this.@__BuildControllblMode();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl36);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl37;
            @__ctrl37 = this.@__BuildControlddlMode();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl50);
            // The status panel must come after the drop-down and before the closing literal so it
            // renders inside the last cell.
            global::System.Web.UI.WebControls.Panel @__ctrl51;
            @__ctrl51 = this.@__BuildControlmodeStatusPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl59;
            @__ctrl59 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl59);
            global::System.Web.UI.WebControls.Panel @__ctrl60;
            // Added after the table-closing literal, so the settings panel renders below the table
            // rather than in a cell.
            @__ctrl60 = this.@__BuildControlvsSettingsPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl60);
            System.Web.UI.LiteralControl @__ctrl66;
            @__ctrl66 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl66);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, so the control is set up before children are
            // attached.
            base.FrameworkInitialize();
            // Building here, during framework initialization, fills the inherited fields before
            // the lifecycle events that the code-behind class handles.
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once when the type initializes; if the helper is unavailable it stays null and
        /// every tracing call does nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.voiceservices_voiceservicesdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
