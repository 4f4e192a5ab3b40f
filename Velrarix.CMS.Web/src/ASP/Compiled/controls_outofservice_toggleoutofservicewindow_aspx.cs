/*
 * Builds the control tree for a page that uses the CMSWindow master page and fills two of that
 * master's placeholders. headContentPH gets a localized title. inputContentPH gets table rows that
 * show read-only selected and affected device counts, a connectable-status drop-down with a custom
 * validator, and a warning row. FrameworkInitialize is the entry point: it sets the master and
 * theme, calls InitializeCulture, registers the two content templates, adds the shared file
 * dependencies and then turns on request validation. The template builders call one small factory
 * per control in markup order, and each factory for a named control stores it in an inherited
 * field, sets its properties and reports it to an optional tracing helper found by reflection. The
 * file dependency list and the trace method are static, so each is set up once per type and shared
 * by every request.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls.OutOfService;
    using Velrarix.CMS.Web.Pages;


    /// <summary>
    /// Derives from ToggleOutOfServiceWindow, and the fields filled below (Localize1, the labels,
    /// text boxes, drop-down, validator and warning row) are members of that base class, since none
    /// is declared here. IRequiresSessionState gives each request read-write session access, and
    /// IHttpHandler lets the runtime hand requests to ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_outofservice_toggleoutofservicewindow_aspx : ToggleOutOfServiceWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has computed __fileDependencies, so later
        /// constructions skip rebuilding the list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped form of the three virtual paths listed in the constructor, shared by all
        /// instances and attached to every response in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_outofservice_toggleoutofservicewindow_aspx() {
            string[] dependencies;
            // Set first because local resource lookups such as GetLocalResourceObject and relative
            // URL resolution are keyed on the page's virtual path.
            this.AppRelativeVirtualPath = "~/Controls/OutOfService/ToggleOutOfServiceWindow.aspx";
            if ((ASP.controls_outofservice_toggleoutofservicewindow_aspx.@__initialized == false)) {
                // Lists the page, its master page and the CMSTextBox user control, which together
                // make up this page's output. A change to any of them affects what the page
                // renders.
                dependencies = new string[3];
                dependencies[0] = "~/Controls/OutOfService/ToggleOutOfServiceWindow.aspx";
                dependencies[1] = "~/CMSWindow.Master";
                dependencies[2] = "~/Controls/CMSTextBox.ascx";
                ASP.controls_outofservice_toggleoutofservicewindow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.controls_outofservice_toggleoutofservicewindow_aspx.@__initialized = true;
            }
            // ScriptTimeout is counted in seconds, so 30000000 comes to about 347 days (30000000 /
            // 86400). ASP.NET enforces this timeout only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Returns the request's profile typed as DefaultProfile. The cast throws
        /// InvalidCastException if the configured profile type is something else.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returns the application instance typed as global_asax, so page code can use its members
        /// without casting each time.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Hides Page.Master with the CMSWindowMaster type. The cast throws if the MasterPageFile
        /// set in __BuildControlTree points at a master of another type.
        /// </summary>
        public Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }

        /// <summary>
        /// Whitespace literal that comes before the title. Like every builder here, it sets
        /// TemplateControl to this page and reports the control to the trace helper before
        /// returning it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            // The array goes unchanged to the helper's SetTraceData as its argument list. When no
            // helper was found, the call does nothing.
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        461,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Looks up the tracing helper by assembly-qualified name with throwOnError false, so an
        /// absent assembly gives null instead of an exception. GetMethod likewise returns null when
        /// no public method has that name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Try to load PageInspector's TraceHelpers class
            var helperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            return (helperType != null) ? helperType.GetMethod(helperName) : null; //null if not found
        }



        /// <summary>
        /// Calls the static helper only when the lookup succeeded, so the page renders the same
        /// with or without the tracing assembly. An exception thrown inside the helper would
        /// surface as a TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(Object[] parameters) {
            // if PageInspector's TraceHelpers is found, try to turn on tracing
            if (__PageInspector_SetTraceDataMethod != null) {
                // Pass arguments from the method to the SetTraceData method call in PageInspector
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Builds the title control, whose text comes from the page's local resource key TitleText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            // When a WebObjectActivator is registered, the control is requested from that service
            // provider so a container can supply it. Otherwise it is constructed directly. Every
            // factory for a named control below makes the same choice.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Localize)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Localize))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Localize();
            }
            // Stores the instance in the inherited field so that base-class code can reach it
            // during the page lifecycle.
            this.Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            // The resource value is converted to a string using the current culture.
            @__ctrl.Text = Convert.ToString(base.GetLocalResourceObject("TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        467,
                        82,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Newline literal that closes the head content after the title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        549,
                        2,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Fills headContentPH when the master page instantiates that template. It adds whitespace,
        /// then the localized title, then a newline. AddParsedSubObject order is render order, so
        /// swapping calls moves the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.Control @__parent1 = @__ctrl;
            System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControlLocalize1();
            global::System.Web.UI.IParserAccessor @__parser0 = ((global::System.Web.UI.IParserAccessor)(@__parent1));
            @__parser0.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control3();
            @__parser0.AddParsedSubObject(@__ctrl5);
        }

        /// <summary>
        /// Opens the first row and its caption cell. These fragments carry only tr and td tags,
        /// with no table element, so rows and cells stay balanced only while the literals and
        /// controls keep their current order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        652,
                        24,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption label for the selected-devices row. No Text is set here, so whatever it shows
        /// comes from the skin or from base-class code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSelectedDevicesCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblSelectedDevicesCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the page's stylesheet-theme skin before ID and other properties are set, so
            // values assigned afterwards take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSelectedDevicesCount";
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        676,
                        57,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens the value cell of the first row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        733,
                        19,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// CMSTextBox is a user control, so InitializeAsUserControl ties it to the page before its
        /// properties are set. It is marked ReadOnly and given a 220-pixel width to match the
        /// affected-count box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtSelectedDevicesCount() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtSelectedDevicesCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSelectedDevicesCount";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        752,
                        99,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the first row and opens the second row's caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
    </tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        851,
                        40,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption label for the affected-devices row. Like the selected-count caption, it has no
        /// Text set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAffectedDevicesCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblAffectedDevicesCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAffectedDevicesCount";
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        891,
                        57,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens the value cell of the second row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        948,
                        19,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Same shape as the selected-count box, with the same ReadOnly setting and 220-pixel
        /// width, but with red bold text that sets the affected count apart.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtAffectedDevicesCount() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtAffectedDevicesCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAffectedDevicesCount";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.FontBold = true;
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        967,
                        131,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the second row and opens the third row's caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
    </tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        1098,
                        40,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the status row, with text from the local resource key
        /// SetConnectableStatusText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblConnectableStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblConnectableStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConnectableStatus";
            @__ctrl.Text = Convert.ToString(base.GetLocalResourceObject("SetConnectableStatusText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        1138,
                        116,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens the value cell that holds the drop-down and its
        /// validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        <td>
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        1254,
                        33,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Status drop-down. OnClientSelectedIndexChanged holds a browser-side call,
        /// OnSelectedDeviceConnectableStatusIndexChanged(this), whose argument is the list element
        /// itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlConnectableStatus() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlConnectableStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlConnectableStatus";
            @__ctrl.OnClientSelectedIndexChanged = "OnSelectedDeviceConnectableStatusIndexChanged(this)";
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        1287,
                        154,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the drop-down and its validator inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        1441,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Custom validator with no ControlToValidate, so its ServerValidate handler runs on every
        /// server validation pass whatever the drop-down holds. ValidateConnectableStatusSelection
        /// decides whether the page is valid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidStatus() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validStatus";
            // Removing the handler before adding it keeps exactly one subscription, even if the
            // activator hands back an instance that is already wired.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateConnectableStatusSelection);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateConnectableStatusSelection);
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        1455,
                        109,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the status cell and row before the warning row is added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        1564,
                        32,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace that comes before the warning label inside the warning cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        1685,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Warning text from the local resource key WarningLabelText. It is styled through the
        /// cmsWarningLabel CSS class, and EnableTheming is false so that themes do not restyle it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblWarning() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblWarning";
            @__ctrl.CssClass = "cmsWarningLabel";
            @__ctrl.EnableTheming = false;
            @__ctrl.Text = Convert.ToString(base.GetLocalResourceObject("WarningLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        1699,
                        136,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the warning label inside the warning cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        1835,
                        10,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the single warning cell. It spans both columns, and its class is set as a raw td
        /// attribute. Inside it go whitespace, lblWarning and whitespace, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cmsWarningLabel");
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control14();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__parent1 = @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblWarning();
            global::System.Web.UI.IParserAccessor @__parser0 = ((global::System.Web.UI.IParserAccessor)(@__parent1));
            @__parser0.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control15();
            @__parser0.AddParsedSubObject(@__ctrl5);
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        1645,
                        205,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Adds the one cell through the row's Cells collection. HtmlTableRow accepts only
        /// HtmlTableCell children, which is why no whitespace literal sits between the row and its
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl3);
        }

        /// <summary>
        /// Server-side row with an ID and an inherited field, so the whole warning row, not just
        /// its label, can be reached as one control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrWarningLabel() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trWarningLabel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trWarningLabel";
            this.@__BuildControl__control12(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        1596,
                        265,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing newline after the warning row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        1861,
                        2,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Fills inputContentPH with three caption/value rows followed by the warning row. Each
        /// factory is called and its result appended right away, so the order of these calls is the
        /// order of the HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control4();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.Control @__parent1 = @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblSelectedDevicesCount();
            global::System.Web.UI.IParserAccessor @__parser0 = ((global::System.Web.UI.IParserAccessor)(@__parent1));
            @__parser0.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control5();
            @__parser0.AddParsedSubObject(@__ctrl5);
            CMSTextBox @__ctrl6 = this.@__BuildControltxtSelectedDevicesCount();
            @__parser0.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control6();
            @__parser0.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllblAffectedDevicesCount();
            @__parser0.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control7();
            @__parser0.AddParsedSubObject(@__ctrl9);
            CMSTextBox @__ctrl10 = this.@__BuildControltxtAffectedDevicesCount();
            @__parser0.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control8();
            @__parser0.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControllblConnectableStatus();
            @__parser0.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control9();
            @__parser0.AddParsedSubObject(@__ctrl13);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl14 = this.@__BuildControlddlConnectableStatus();
            @__parser0.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control10();
            @__parser0.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.CustomValidator @__ctrl16 = this.@__BuildControlvalidStatus();
            @__parser0.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control11();
            @__parser0.AddParsedSubObject(@__ctrl17);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18 = this.@__BuildControltrWarningLabel();
            @__parser0.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control16();
            @__parser0.AddParsedSubObject(@__ctrl19);
        }
        
        /// <summary>
        /// MasterPageFile and Theme can only be assigned before or during PreInit, and setting
        /// Theme later throws InvalidOperationException. That is why both are set here, inside
        /// FrameworkInitialize, before the lifecycle starts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(controls_outofservice_toggleoutofservicewindow_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/CMSWindow.Master";
            @__ctrl.Theme = "CMS";
            // Lets an override in the base class set the thread culture before any control or
            // resource lookup happens.
            this.InitializeCulture();
            // Only registers the templates. The master calls __BuildControlheadContent and
            // __BuildControlmainContent when it creates the placeholders with these IDs. A
            // placeholder ID the master does not have raises an HttpException when the page runs.
            base.AddContentTemplate("headContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            base.AddContentTemplate("inputContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // When a master page is used, only whitespace may sit at the page's top level beside
            // the content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
        }

        /// <summary>
        /// Runs at the start of ProcessRequest. The base setup comes first, then the tree (which
        /// sets master and theme), then the shared file dependencies. ValidateInput comes last, so
        /// Form, QueryString and Cookies are checked for dangerous content when they are first
        /// read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.controls_outofservice_toggleoutofservicewindow_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page type. The page framework mixes it into
        /// view state integrity checks, so view state posted from a different page type fails to
        /// validate here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2030160056;
        }
        
        /// <summary>
        /// Delegates to Page.ProcessRequest, which calls FrameworkInitialize and then runs the page
        /// lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Static initializers run before the first instance exists, so the method is resolved once
        /// per type even though it is declared after the members that use it. A null value means
        /// tracing stays off.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
