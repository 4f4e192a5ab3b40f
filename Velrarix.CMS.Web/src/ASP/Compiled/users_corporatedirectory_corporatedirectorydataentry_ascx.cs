/*
 * Builds the control tree for the corporate directory data-entry user control. The tree is a
 * two-column HTML table with caption and input pairs for a short label, a long label, an external
 * id and an LDAP source, plus a required-field validator on the short label. FrameworkInitialize
 * calls __BuildControlTree, which calls one build method per child and appends each result to this
 * control, so the order of those calls is the render order. Each control with an ID is stored in
 * an inherited field as it is built. Build methods that create a control pass it to
 * __PageInspector_SetTraceData, which does nothing unless a helper was found by reflection.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.CorporateDirectory;
    
    
    /// <summary>
    /// Derives from CorporateDirectoryDataEntry, so the controls built here are attached to that
    /// class's logic and fields; each instance is one copy of the control placed on a page.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_corporatedirectory_corporatedirectorydataentry_ascx : Velrarix.CMS.Web.CorporateDirectory.CorporateDirectoryDataEntry {
        
        private static bool @__initialized;

        /// <summary>
        /// Sets the app-relative virtual path before anything else. GetLocalResourceObject in the
        /// caption build methods resolves this control's local resources from that path, and the
        /// constructor runs before FrameworkInitialize builds the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_corporatedirectory_corporatedirectorydataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Users/CorporateDirectory/CorporateDirectoryDataEntry.ascx";
            if ((global::ASP.users_corporatedirectory_corporatedirectorydataentry_ascx.@__initialized == false)) {
                global::ASP.users_corporatedirectory_corporatedirectorydataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the request's profile typed as DefaultProfile; the cast throws
        /// InvalidCastException if Context.Profile holds a different profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts Context.ApplicationInstance to global_asax, so this getter only succeeds when the
        /// running application object is of that type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Returns the opening markup, which starts the table, its first row and that row's first
        /// cell; __BuildControlTree appends lblShortLabel right after it, so the label renders
        /// inside this open td.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>\r\n            ");
            // Passes the new control and these fixed values to the helper; when no helper was
            // resolved the call returns at once and rendering is unaffected.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(209)),
                        ((int)(49)),
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a helper type by assembly-qualified name with throwOnError and ignoreCase both
        /// false. If the assembly or type is absent, the result is null rather than an exception,
        /// and the lookup is case-sensitive.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type type = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools" +
                    ".BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToke" +
                    "n=b03f5f7f11d50a3a", false, false);
            // Returns the public method named helperName, or null when the type has none by that
            // name; callers treat null as tracing being off.
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Calls the resolved static helper with a null target and uses the array as its argument
        /// list. The five elements must line up with that method's parameters or Invoke throws.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.users_corporatedirectory_corporatedirectorydataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.users_corporatedirectory_corporatedirectorydataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the caption for the short-label row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblShortLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // If the runtime has a WebObjectActivator, the label is taken from it, so a registered
            // provider can supply the instance; otherwise a plain Label is constructed. The result
            // is cast and used directly, so the activator must return a Label and not null.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Applies the page's stylesheet-theme skin before the properties below are assigned,
            // so those assignments take precedence over values from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblShortLabel";
            // Publishes the instance through the inherited field so the base class works on the
            // same object that is added to the tree.
            this.lblShortLabel = @__ctrl;
            // The caption text comes from this control's local resources under the key
            // ShortLabelText, formatted with the current culture; if the lookup yields null,
            // Convert.ToString returns an empty string and the label renders blank.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ShortLabelText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(258)),
                        ((int)(88)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the input cell, so the label and the text box sit in
        /// adjacent columns of the first row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(346)),
                        ((int)(43)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editable short-label input, with the same activator-or-new choice used for
        /// the labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtShortLabel() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            // CMSTextBox is not skinned like the labels. Instead it is initialized against the
            // hosting page with InitializeAsUserControl, which a user control created in code
            // needs before it joins the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            // This ID matters beyond rendering: validRequiredShortLabel finds its target by this
            // exact string, so renaming it here means changing ControlToValidate as well.
            @__ctrl.ID = "txtShortLabel";
            this.txtShortLabel = @__ctrl;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(389)),
                        ((int)(59)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, placed between the short-label text box and its validator inside the
        /// same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(448)),
                        ((int)(14)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator that fails page validation when the short-label input is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredShortLabel() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredShortLabel";
            this.validRequiredShortLabel = @__ctrl;
            // The target is looked up by ID in the same naming container when validation runs. If
            // no control with that ID exists, or its type carries no ValidationProperty attribute,
            // ASP.NET raises an HttpException.
            @__ctrl.ControlToValidate = "txtShortLabel";
            // The error text comes from the global resource class Error under the key
            // NoDirShortLabel, unlike the captions, which use local resources; a null lookup
            // becomes an empty message.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoDirShortLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(462)),
                        ((int)(181)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the first row and opens the second row and its caption cell for the long label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(643)),
                        ((int)(64)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the long-label caption the same way as lblShortLabel, with its text taken from
        /// local resource key LongLabelText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLongLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLongLabel";
            this.lblLongLabel = @__ctrl;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("LongLabelText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(707)),
                        ((int)(86)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the long-label caption cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(793)),
                        ((int)(43)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the long-label input; no validator targets it here, so an empty value does not
        /// block submission.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtLongLabel() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLongLabel";
            this.txtLongLabel = @__ctrl;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(836)),
                        ((int)(58)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second row. The next two rows are built as server-side HtmlTableRow objects
        /// instead of literal markup, so each can be reached as a single control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(894)),
                        ((int)(32)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the external-id row, with its text from local resource key
        /// ExternalIdText. It is placed inside a server-side cell instead of between literal
        /// fragments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblExternalId() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblExternalId";
            this.lblExternalId = @__ctrl;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ExternalIdText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(977)),
                        ((int)(88)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps lblExternalId in a server-side td cell that is created directly with new rather
        /// than through the activator; this is the row's first column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblExternalId();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(973)),
                        ((int)(97)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the external-id input with the same activator-or-new choice and page
        /// initialization as the other text boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtExternalId() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtExternalId";
            this.txtExternalId = @__ctrl;
            // Marked read-only, unlike the short and long label inputs.
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1084)),
                        ((int)(75)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second column of the external-id row, holding txtExternalId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtExternalId();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1080)),
                        ((int)(84)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's Cells collection in column order: caption cell first, then input cell.
        /// Swapping the two Add calls would swap the columns on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the third table row as a server-side HtmlTableRow with its own ID and stores it
        /// in the inherited trExternalId field, so the caption and input can be handled together as
        /// one control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrExternalId() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            @__ctrl.ID = "trExternalId";
            this.trExternalId = @__ctrl;
            // Cells go through the row's Cells collection rather than AddParsedSubObject, so the
            // row holds only table cells and renders its own tr and td tags.
            this.@__BuildControl__control8(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(926)),
                        ((int)(249)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two server-side rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1175)),
                        ((int)(6)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the LDAP source row, with its text from local resource key
        /// LDAPSourceText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLDAPSource() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLDAPSource";
            this.lblLDAPSource = @__ctrl;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("LDAPSourceText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1232)),
                        ((int)(88)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first column of the LDAP source row, holding lblLDAPSource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblLDAPSource();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1228)),
                        ((int)(97)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the LDAP source input, following the same steps as txtExternalId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtLDAPSource() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLDAPSource";
            this.txtLDAPSource = @__ctrl;
            // Read-only, like txtExternalId.
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1339)),
                        ((int)(75)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second column of the LDAP source row, holding txtLDAPSource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtLDAPSource();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1335)),
                        ((int)(84)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same column order as __BuildControl__control8: the caption cell, then the input
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the fourth row in the same way as trExternalId and stores it in the inherited
        /// trLDAPSource field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLDAPSource() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            @__ctrl.ID = "trLDAPSource";
            this.trLDAPSource = @__ctrl;
            this.@__BuildControl__control12(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1181)),
                        ((int)(249)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing markup that ends the table opened by __BuildControl__control2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</table>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1430)),
                        ((int)(10)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends every top-level child to this control in one fixed sequence, which is the order
        /// they render. The literals carry only fragments of table tags, so moving a call breaks
        /// the HTML. For example, control2 writes the opening table, tr and td, lblShortLabel
        /// renders inside that td, and control3 closes it and opens the td that holds
        /// txtShortLabel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_corporatedirectory_corporatedirectorydataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblShortLabel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtShortLabel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            // Appended after the text box and the whitespace literal, so the validator's output
            // renders in the same cell right after the input.
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlvalidRequiredShortLabel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblLongLabel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControltxtLongLabel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            // The server-side rows write their own tr and td tags, so the literals around them
            // hold only whitespace or the closing table tag.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12;
            @__ctrl12 = this.@__BuildControltrExternalId();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl14;
            @__ctrl14 = this.@__BuildControltrLDAPSource();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds the child tree. Once this returns, every
        /// inherited control field assigned above refers to a control in the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        /// <summary>
        /// Resolved once when the class is initialized and shared by all instances. It is null when
        /// the helper type or method cannot be found, which turns every
        /// __PageInspector_SetTraceData call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.users_corporatedirectory_corporatedirectorydataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
