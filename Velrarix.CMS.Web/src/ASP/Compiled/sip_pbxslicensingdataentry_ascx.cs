/*
 * Builds the fixed control tree of a licensing data-entry user control. The tree holds a warning
 * area and a table of licensing fields: read-only status, valid-until, configured-count and
 * activation-code text boxes, a button that clears the activation code, and an editable
 * product-key box. FrameworkInitialize runs __BuildControlTree, which calls one builder method per
 * control in markup order. Each builder creates its control, stores it in the matching inherited
 * field, sets its properties, reports it to the trace helper and returns it for its parent to
 * append. The only shared state is two static fields: a one-time construction flag and the
 * trace-helper method handle, which is resolved once when the type is initialized.
 */
namespace ASP {
    
    
    /// <summary>
    /// sip_pbxslicensingdataentry_ascx 的类
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_pbxslicensingdataentry_ascx : global::Velrarix.CMS.Web.SIP.PbxsLicensingDataEntry {
        
        /// <summary>
        /// Static flag shared by all instances in the AppDomain. The first constructor call sets it
        /// to true, and it then stays true; the shown code reads it only in that constructor check.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Sets AppRelativeVirtualPath to the .ascx location so that relative paths used by this
        /// control resolve against that folder. The call builds no controls; the tree is created
        /// later by FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sip_pbxslicensingdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/SIP/PbxsLicensingDataEntry.ascx";
            // Only the first construction finds the flag false; every later instance skips this
            // block. The block's only effect is to set the flag to true.
            if ((global::ASP.sip_pbxslicensingdataentry_ascx.@__initialized == false)) {
                global::ASP.sip_pbxslicensingdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Hides the inherited Profile member with a typed view of Context.Profile. The cast throws
        /// InvalidCastException if the configured profile object is not a DefaultProfile or a
        /// subclass of it.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Hides the inherited ApplicationInstance with the typed application class. The cast fails
        /// with InvalidCastException if the running application object is of another type.
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the whitespace literal that opens the warning div's content. It is rendered
        /// as-is before the warning label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            global::System.Web.UI.LiteralControl __output_aux = @__ctrl;
            // Hands the new control, a null, two integers and a flag to the trace helper as one
            // object array. The values are passed through unchanged, and the call does nothing
            // when no helper method was resolved.
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        229,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static tracing method by name through reflection. Type.GetType is called with
        /// throwOnError false, so a missing or unloadable assembly yields null instead of an
        /// exception, and ignoreCase false, so the type name must match exactly. GetMethod returns
        /// null when the type has no public method with that name. Either null makes every later
        /// trace call a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, " +
                    "Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, Publi" +
                        "cKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards trace data to the resolved helper, if any. The target is null because the
        /// helper is static. Any exception the helper throws comes back wrapped in a
        /// TargetInvocationException and propagates to the builder that called this.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.sip_pbxslicensingdataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.sip_pbxslicensingdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the warning label that sits inside the warning div. It gets no Text here, so it
        /// renders empty unless its text is set later through the lblLicenceRequiredWarning field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLicenceRequiredWarning() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When the runtime has an object activator registered, the label is resolved through
            // it; otherwise it is constructed directly. If the activator returns null, the
            // property assignments below throw NullReferenceException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field and the control tree share this one instance, so changes made through the
            // field show up in the rendered output.
            this.lblLicenceRequiredWarning = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLicenceRequiredWarning";
            // Opts the label out of page theming after the stylesheet skin has been applied. Its
            // look then comes from the CSS class set next.
            @__ctrl.EnableTheming = false;
            // The warning styling comes from this CSS class name, not from inline styles.
            @__ctrl.CssClass = "cmsWarningLabel";
            global::System.Web.UI.WebControls.Label __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        235,
                        108,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the newline literal that closes the warning div's content after the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            global::System.Web.UI.LiteralControl __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        343,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the warning container div. As an HtmlGenericControl with an ID, it is reachable
        /// as a whole through divLicenceRequiredWarning, for example to toggle its visibility.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivLicenceRequiredWarning() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.divLicenceRequiredWarning = @__ctrl;
            // This ID is what page code and client markup use to find the div.
            @__ctrl.ID = "divLicenceRequiredWarning";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 4px;");
            // The children are appended in markup order: leading whitespace, the warning label,
            // then the closing newline. AddParsedSubObject appends to the div's Controls
            // collection, so this order is the render order.
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblLicenceRequiredWarning();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        156,
                        195,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the static markup that opens the table, its first row and that row's first cell.
        /// This row is plain markup, not a server row, so it cannot be addressed as a whole. Its
        /// cells are only well formed together with the literals from control5 and control6, which
        /// close the first cell and then the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td>");
            global::System.Web.UI.LiteralControl __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        351,
                        33,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the licensing-status row. Its text comes from the
        /// "iManager" global resource set under the key LicensingStatusText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLicensingStatus() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblLicensingStatus = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLicensingStatus";
            // Convert.ToString turns a null lookup result into an empty string, so a missing
            // resource key leaves the caption blank instead of throwing at this line.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "LicensingStatusText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Web.UI.WebControls.Label __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        384,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the value cell of the status row, between the status
        /// label and the status text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            global::System.Web.UI.LiteralControl __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        490,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only text box that shows the licensing status. CMSTextBox is handled as
        /// a UserControl, so it needs InitializeAsUserControl against this page, because it is
        /// created here rather than loaded from markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtLicensingStatus() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtLicensingStatus = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLicensingStatus";
            // Users cannot edit this value. It exists only to be filled in through the
            // txtLicensingStatus field.
            @__ctrl.ReadOnly = true;
            // All value boxes in the table share this fixed width of 300 pixels, which keeps the
            // second column aligned.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        509,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status value cell and the first row, leaving the table open for the
        /// server-side rows that follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    ");
            global::System.Web.UI.LiteralControl __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        603,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the valid-until row from the LicensingValidUntilText
        /// resource key. A null lookup leaves the text empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblValidUntil() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblValidUntil = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblValidUntil";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "LicensingValidUntilText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Web.UI.WebControls.Label __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        676,
                        105,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the valid-until caption label in a server-side table cell. HtmlTableCell("td")
        /// renders as an ordinary data cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblValidUntil();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        672,
                        114,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only valid-until value box. It is set up like the status box:
        /// user-control initialization, read-only, 300 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtValidUntil() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtValidUntil = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtValidUntil";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        800,
                        89,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the valid-until text box in the row's second cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl2 = this.@__BuildControltxtValidUntil();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        796,
                        98,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's Cells collection. Add order sets column order, so the caption cell comes
        /// before the value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the valid-until row as a server-side HtmlTableRow. Unlike the literal status row,
        /// it can be handled as one object through trValidUntil, for example hidden along with both
        /// its cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrValidUntil() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trValidUntil = @__ctrl;
            @__ctrl.ID = "trValidUntil";
            // The cells are added to the row's own Cells collection, not through
            // AddParsedSubObject, because an HtmlTableRow takes only HtmlTableCell children.
            this.@__BuildControl__control7(@__ctrl.Cells);
            global::System.Web.UI.HtmlControls.HtmlTableRow __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        625,
                        280,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the configured-count row as static markup. Like the status row, it has no
        /// server-side row object, so only its label and text box can be reached from code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>");
            global::System.Web.UI.LiteralControl __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        905,
                        24,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the configured-count caption label from the LicensingConfiguredCountText resource
        /// key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblConfiguredCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblConfiguredCount = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConfiguredCount";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "LicensingConfiguredCountText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Web.UI.WebControls.Label __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        929,
                        115,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Separates the configured-count caption cell from its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            global::System.Web.UI.LiteralControl __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1044,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only configured-count value box, 300 pixels wide like the other value
        /// boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtConfiguredCount() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtConfiguredCount = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtConfiguredCount";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1063,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the configured-count row. The next element in the table is the server-side
        /// separator row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    ");
            global::System.Web.UI.LiteralControl __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1157,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the splitter div as fixed markup. Its appearance comes only from the
        /// cmsVirtualSplitter class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<div class=\"cmsVirtualSplitter\"></div>");
            global::System.Web.UI.LiteralControl __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1241,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of the separator row and puts the splitter div inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The cell spans two columns to cover the caption and value columns of the rows around
            // it. The activation-code row has a third cell for its button, so the separator stops
            // short of that column: it covers 2 of 3 cells there.
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1225,
                        59,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the one spanning cell into the separator row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the separator row as a server control, so it can be hidden on its own through
        /// trSeparator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSeparator() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trSeparator = @__ctrl;
            @__ctrl.ID = "trSeparator";
            this.@__BuildControl__control13(@__ctrl.Cells);
            global::System.Web.UI.HtmlControls.HtmlTableRow __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1179,
                        116,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the separator row and the activation-code row; it does not change the
        /// table's structure.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            global::System.Web.UI.LiteralControl __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1295,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the activation-code caption label from the LicensingActivationCodeText resource
        /// key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblActivationCode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblActivationCode = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblActivationCode";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "LicensingActivationCodeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Web.UI.WebControls.Label __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1356,
                        113,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the activation-code row, holding its caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblActivationCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1352,
                        122,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only activation-code box. The value can only change through page code,
        /// such as the clear button's handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtActivationCode() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtActivationCode = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtActivationCode";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1488,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the activation-code row, holding the read-only value box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl2 = this.@__BuildControltxtActivationCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1484,
                        102,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that comes before the clear button inside its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Web.UI.LiteralControl __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1617,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the button that clears the activation code. Its click is routed to
        /// btnClearActivationCode_Click in this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FormButton @__BuildControlbtnClearActivationCode() {
            global::Velrarix.CMS.Web.Controls.FormButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FormButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FormButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FormButton();
            }
            this.btnClearActivationCode = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClearActivationCode";
            // The button starts disabled. It becomes clickable only if page code sets Enabled to
            // true through btnClearActivationCode.
            @__ctrl.Enabled = false;
            // A click does not trigger page validation, so invalid input elsewhere on the form,
            // such as in the product-key box, does not keep the Click event from firing.
            @__ctrl.CausesValidation = false;
            // Records FullAccess as the minimum write permission this FormButton requires. The
            // button class itself reads this value.
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.FullAccess;
            // The caption comes from LicensingClearButtonText. A null lookup leaves the button
            // caption empty.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "LicensingClearButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps btnClearActivationCode_Click attached
            // exactly once, even if this builder were to run again on the same instance.
            @__ctrl.Click -= new global::System.EventHandler(this.btnClearActivationCode_Click);
            @__ctrl.Click += new global::System.EventHandler(this.btnClearActivationCode_Click);
            global::Velrarix.CMS.Web.Controls.FormButton __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1631,
                        284,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the clear button, before its cell closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::System.Web.UI.LiteralControl __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1915,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third cell of the activation-code row. Its class, fvPwdBtn, is the styling
        /// hook for the button. The cell holds whitespace, the button and whitespace, in that
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "fvPwdBtn");
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::Velrarix.CMS.Web.Controls.FormButton @__ctrl3 = this.@__BuildControlbtnClearActivationCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableCell __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1596,
                        334,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the activation-code row with three cells in column order: caption, value box,
        /// button cell. This is the only row with a third column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds the activation-code row as a server control. Through trActivationCode the row,
        /// including its clear button, can be hidden as a unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrActivationCode() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trActivationCode = @__ctrl;
            @__ctrl.ID = "trActivationCode";
            this.@__BuildControl__control17(@__ctrl.Cells);
            global::System.Web.UI.HtmlControls.HtmlTableRow __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1301,
                        640,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the activation-code row and the product-key row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            global::System.Web.UI.LiteralControl __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1941,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the product-key caption label from the LicensingProductKeyText resource key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblProductKey() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblProductKey = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblProductKey";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "LicensingProductKeyText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Web.UI.WebControls.Label __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1998,
                        105,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the product-key row, holding its caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblProductKey();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1994,
                        114,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the product-key box. Unlike the other value boxes, it is not set to ReadOnly, so
        /// it is the table's only field the user can type into.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtProductKey() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtProductKey = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtProductKey";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        2122,
                        73,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the product-key row, holding the editable box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl2 = this.@__BuildControltxtProductKey();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        2118,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the product-key row's two cells, caption first and then the value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the product-key row as a server control, reachable through trProductKey so the
        /// entry field can be hidden with its caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrProductKey() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trProductKey = @__ctrl;
            @__ctrl.ID = "trProductKey";
            this.@__BuildControl__control24(@__ctrl.Cells);
            global::System.Web.UI.HtmlControls.HtmlTableRow __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        1947,
                        264,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table that control4 opened. It must stay the last literal, or the table
        /// markup is left unbalanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</table>\r\n");
            global::System.Web.UI.LiteralControl __output_aux = @__ctrl;
            __PageInspector_SetTraceData(new object[] {
                        __output_aux,
                        null,
                        2211,
                        12,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends every top-level child to this control in markup order. The static literals hold
        /// the opening and closing table tags, so moving any call breaks the rendered HTML. For
        /// example, putting trProductKey before control10 would emit a row inside the unclosed
        /// configured-count markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.sip_pbxslicensingdataentry_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The warning div comes first, so it renders above the table.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControldivLicenceRequiredWarning();
            @__parser.AddParsedSubObject(@__ctrl2);
            // From here down, literals and server controls alternate so that the table markup
            // nests correctly around the controls.
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblLicensingStatus();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl6 = this.@__BuildControltxtLicensingStatus();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The valid-until row follows the literal status row directly, because control6 has
            // already closed that row.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8 = this.@__BuildControltrValidUntil();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControllblConfiguredCount();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl12 = this.@__BuildControltxtConfiguredCount();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl13);
            // The separator row sits between the count row and the activation-code row, splitting
            // the status fields from the entry fields.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl14 = this.@__BuildControltrSeparator();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16 = this.@__BuildControltrActivationCode();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18 = this.@__BuildControltrProductKey();
            @__parser.AddParsedSubObject(@__ctrl18);
            // The closing table literal is appended last.
            global::System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl19);
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds the whole child tree once per instance.
        /// The fields assigned by the builders are set only after this method returns, so they are
        /// null in any code that runs before it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once when the type is initialized, before any instance uses it. If the helper
        /// type or its SetTraceData method is missing, this stays null for the life of the
        /// AppDomain and every trace call is skipped.
        /// </summary>
        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
