/*
 * Builds the fixed layout of the audit log entry view: a seven-row HTML table in which each row
 * pairs a caption label, whose text comes from a local resource, with a read-only text box.
 * FrameworkInitialize calls __BuildControlTree, which invokes one builder per control in document
 * order and appends each result, so the append order is the render order. Every builder stores its
 * control in an inherited field before configuring it. It then reports the control to
 * __PageInspector_SetTraceData, which does nothing unless the trace helper type could be loaded
 * when the class was first used.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Derives from AuditLogDataEntry. The fields assigned by the builders below (lblAction,
    /// txtAction and the rest) are inherited from that base, so code there reaches each control
    /// through them once the tree has been built.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_auditlogdataentry_ascx : Velrarix.CMS.Web.Controls.AuditLogDataEntry {
        
        /// <summary>
        /// Shared by all instances of this class. The constructor flips it to true on the first
        /// construction, and no other member of this class reads it.
        /// </summary>
        static bool __initialized = false;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_auditlogdataentry_ascx() {
            // The virtual path is set in the constructor, before FrameworkInitialize runs, because
            // GetLocalResourceObject in the label builders resolves its keys against the local
            // resources of this path. A wrong path would send every caption lookup to the wrong
            // resource set.
            base.AppRelativeVirtualPath = "~/System/AuditLogDataEntry.ascx";
            // The check and the set are not synchronized, so two first constructions on different
            // threads may both enter. Each only writes true, so the end state is the same either
            // way.
            if ((global::ASP.system_auditlogdataentry_ascx.__initialized == false)) {
                global::ASP.system_auditlogdataentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. This throws InvalidCastException if the
        /// site uses a different profile type, and it needs a current Context, so it only works
        /// while a request is being processed.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the running application object as the site's global_asax type. The cast throws
        /// InvalidCastException if the application instance is of any other type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Resolves a static helper method by name from a tracing type that may not be present.
        /// Type.GetType is called with throwOnError false, so a missing assembly yields null
        /// instead of an exception, and the caller treats null as tracing switched off.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type traceHelpersType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            if ((traceHelpersType != null)) {
                return traceHelpersType.GetMethod(helperName);
            }
            // No tracing type was found, so the helper stays null and every later trace call is
            // skipped.
            return null;
        }
        
        /// <summary>
        /// Forwards trace data to the helper as a static call with a null target. When the helper
        /// was not found the call is skipped, so building the control tree never depends on the
        /// tracing assembly. An exception thrown inside the helper would surface wrapped in a
        /// TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.system_auditlogdataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.system_auditlogdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the leading literal, which opens the table, its first row and the first cell that
        /// the Action label fills.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl __ctrl;

            #line 1 "..\..\System\AuditLogDataEntry.ascx"

            __ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>");
            // Each builder reports its new control with the same five-element argument shape: the
            // control, null, two integers and a flag. The flag is true for the literal markup
            // pieces and false for the label and text box controls.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        179,
                        35,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Looked up once, when the class's static fields are initialized, and shared by every
        /// instance. Static initializers run in textual order among themselves, and this one does
        /// not use __initialized, so its place between the methods has no effect.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.system_auditlogdataentry_ascx.__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Creates the caption for the Action row. The other six label builders below follow the
        /// same steps in the same order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAction() {
            System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered a WebObjectActivator, that provider creates the
            // control, for example so dependency injection can supply it. Its result is cast
            // directly, so a provider that returns null causes a NullReferenceException a few
            // lines later, and one that returns another type throws InvalidCastException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is assigned before any property is set, so the inherited lblAction always
            // refers to the same instance that is added to the tree.
            this.lblAction = @__ctrl;
            // The page's stylesheet skin is applied before ID and Text are set, so the values
            // assigned below take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAction";
            #line 4 "..\..\System\AuditLogDataEntry.ascx"
            // The caption comes from the local resource key ActionText, looked up for the
            // request's UI culture and then converted to a string with the current culture.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ActionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        214,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Action caption cell and opens the value cell for the Action text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl;
            #line 5 "..\..\System\AuditLogDataEntry.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        294,
                        19,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the read-only Action value box. The other text box builders repeat this pattern
        /// and differ only in field and ID, except that the Details builder also sets the
        /// multi-line options.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtAction() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            // As with the labels, a registered activator must return a CMSTextBox here, or the
            // cast throws before the field is assigned.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtAction = @__ctrl;
            // InitializeAsUserControl runs before the properties are set, so the text box builds
            // its own children first and only then receives ID, ReadOnly and Width.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAction";
            // The box is read-only, so it displays a value rather than accepting input; this class
            // itself never sets its Text.
            @__ctrl.ReadOnly = true;
            // The width is parsed with InvariantCulture so that "360px" is read the same way
            // whatever culture the server uses. Every value box gets the same 360px width, which
            // keeps the second column aligned.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("360px", global::System.Globalization.CultureInfo.InvariantCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        313,
                        85,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the Action row and starts the Details row. Its caption cell is top-aligned so the
        /// label stays level with the first line of the eight-row box beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl;
            #line 10 "..\..\System\AuditLogDataEntry.ascx"

            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td valign=\"top\">");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        398,
                        53,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Details caption from the DetailsText resource key, using the same order as
        /// the Action label: assign the field, apply the skin, set the ID, then set the text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDetails() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDetails";
            #line 11 "..\..\System\AuditLogDataEntry.ascx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("DetailsText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        451,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Separates the Details caption cell from its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl __ctrl;
            #line 12 "..\..\System\AuditLogDataEntry.ascx"

            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        533,
                        19,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Details value box, the only multi-line field in the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtDetails() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtDetails = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtDetails";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("360px", global::System.Globalization.CultureInfo.InvariantCulture);
            // The TextMode property takes Telerik's InputMode enum. MultiLine combined with Rows =
            // 8 makes a box eight text lines tall, while the other six boxes stay single-line.
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.MultiLine;
            @__ctrl.Rows = 8;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        552,
                        116,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Details row and opens the date/time row with a default-aligned caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl __ctrl;
            #line 16 "..\..\System\AuditLogDataEntry.ascx"

            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        668,
                        40,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the date/time row from the DateTimeText resource key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDateTime() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblDateTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDateTime";
            #line 17 "..\..\System\AuditLogDataEntry.ascx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("DateTimeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        708,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Separates the date/time caption cell from its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl __ctrl;
            #line 18 "..\..\System\AuditLogDataEntry.ascx"

            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        792,
                        19,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the single-line, read-only date/time box, which has the same 360px width as the
        /// others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtDateTime() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtDateTime = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtDateTime";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("360px", global::System.Globalization.CultureInfo.InvariantCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        811,
                        87,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the date/time row and opens the Source row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl __ctrl;
            #line 22 "..\..\System\AuditLogDataEntry.ascx"

            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        898,
                        40,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Source caption from the SourceText resource key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSource() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblSource = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSource";
            #line 23 "..\..\System\AuditLogDataEntry.ascx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SourceText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        938,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Separates the Source caption cell from its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl __ctrl;
            #line 24 "..\..\System\AuditLogDataEntry.ascx"

            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        1018,
                        19,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the read-only Source box and stores it in the inherited txtSource field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtSource() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtSource = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSource";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("360px", global::System.Globalization.CultureInfo.InvariantCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1037,
                        85,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Source row and opens the IP address row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl __ctrl;
            #line 28 "..\..\System\AuditLogDataEntry.ascx"

            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        1122,
                        40,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the IP address caption from the IPAddressText resource key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblIPAddress() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblIPAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIPAddress";
            #line 29 "..\..\System\AuditLogDataEntry.ascx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("IPAddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1162,
                        86,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Separates the IP address caption cell from its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl __ctrl;
            #line 30 "..\..\System\AuditLogDataEntry.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        1248,
                        19,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the read-only IP address box and stores it in txtIPAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtIPAddress() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtIPAddress = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtIPAddress";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("360px", global::System.Globalization.CultureInfo.InvariantCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1267,
                        88,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the IP address row and opens the Account row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl __ctrl;
            #line 34 "..\..\System\AuditLogDataEntry.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        1355,
                        40,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Account caption from the AccountText resource key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAccount() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblAccount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAccount";
            #line 35 "..\..\System\AuditLogDataEntry.ascx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("AccountText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1395,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Separates the Account caption cell from its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl __ctrl;
            #line 36 "..\..\System\AuditLogDataEntry.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        1477,
                        19,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the read-only Account box and stores it in txtAccount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtAccount() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtAccount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAccount";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("360px", global::System.Globalization.CultureInfo.InvariantCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1496,
                        86,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Account row and opens the Result row, the last one in the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl __ctrl;
            #line 40 "..\..\System\AuditLogDataEntry.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        1582,
                        40,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Result caption from the ResultText resource key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblResult() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblResult";
            #line 41 "..\..\System\AuditLogDataEntry.ascx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ResultText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1622,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Separates the Result caption cell from its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl __ctrl;
            #line 42 "..\..\System\AuditLogDataEntry.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        1702,
                        19,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the read-only Result box, the last control in the table, and stores it in
        /// txtResult.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtResult() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtResult = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtResult";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("360px", global::System.Globalization.CultureInfo.InvariantCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1721,
                        85,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last row and the table. Without it, the markup opened by the first literal
        /// would be left unbalanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl __ctrl;
            #line 46 "..\..\System\AuditLogDataEntry.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n</table>\r\n\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        1806,
                        30,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Appends 29 children in a fixed order. First comes the opening literal. Then each of the
        /// seven rows adds a label, a separator literal, a text box and a closing literal; each
        /// closing literal also opens the next row, except the last, which ends the table. Order
        /// matters because the literals carry partial HTML tags, so moving one control moves it out
        /// of its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.system_auditlogdataentry_ascx __ctrl) {
            // AddParsedSubObject appends each built child to this control's Controls collection,
            // the same way declarative markup would.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblAction();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl4 = this.__BuildControltxtAction();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControllblDetails();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl7);
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl8 = this.__BuildControltxtDetails();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControllblDateTime();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl11);
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl12 = this.__BuildControltxtDateTime();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.Label __ctrl14 = this.__BuildControllblSource();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl15);
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl16 = this.__BuildControltxtSource();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.Label __ctrl18 = this.__BuildControllblIPAddress();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl19);
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl20 = this.__BuildControltxtIPAddress();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.Label __ctrl22 = this.__BuildControllblAccount();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl23);
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl24 = this.__BuildControltxtAccount();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25 = this.__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.Label __ctrl26 = this.__BuildControllblResult();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27 = this.__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl27);
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl28 = this.__BuildControltxtResult();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl28);
            // The final literal closes the last row and the table.
            System.Web.UI.LiteralControl __ctrl29 = this.__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl29);
        }
        
        /// <summary>
        /// Runs when the control is initialized as a user control, after the constructor has set
        /// the virtual path. The base initialization runs first and the child tree is built after
        /// it, so the inherited control fields stay null until this method has returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
