/*
 * Builds the control tree of a themed content page that collects file-server settings: a server
 * list, a protocol list, and address, port, username and password boxes with validators that run
 * only on the server. It also builds a warning row, three hidden fields and a placeholder.
 * FrameworkInitialize calls __BuildControlTree, which sets the master page, theme and culture and
 * registers two content templates. Each template method calls one builder per control in markup
 * order, and builders for named controls store the control in an inherited field, which is how the
 * base page reaches it. The file-dependency list sits in static fields and is built by the first
 * instance.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Services;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Velrarix.CMS.Web.Pages;
    using Velrarix.CMS.Web.Controls;
    
    /// <summary>
    /// Page handler for the window. It inherits its page logic from FirmwareDownloadWindow and only
    /// adds the construction of its controls. IRequiresSessionState makes ASP.NET load session
    /// state with read and write access before the request runs. IHttpHandler lets the runtime call
    /// ProcessRequest directly.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_firmwaredownloadwindow_aspx : global::Velrarix.CMS.Web.Devices.FirmwareDownloadWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once an instance has filled __fileDependencies, and later constructors test
        /// it and skip rebuilding the list. It is static, so every instance of the page in the
        /// application domain shares the flag.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the dependency file list. GetWrappedFileDependencies produces it in the
        /// constructor, and FrameworkInitialize hands it back to AddWrappedFileDependencies. It
        /// stays null until a constructor has filled it.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Resolved once, when the type is first used. It holds the SetTraceData method of the
        /// tracing helper type, or null when that type cannot be loaded.
        /// __PageInspector_SetTraceData tests it before every call, so a null here turns all
        /// tracing into no-ops rather than errors.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.devices_firmwaredownloadwindow_aspx.__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Sets the page's app-relative path, fills the shared dependency list on first
        /// construction and raises the script timeout. The runtime calls FrameworkInitialize
        /// afterwards to build the controls, and that step reads the static list filled here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_firmwaredownloadwindow_aspx() {
            string[] dependencies;
            // Set on every instance before anything else, because local resource lookups such as
            // GetLocalResourceObject in the builders are resolved against the page's virtual path.
            this.AppRelativeVirtualPath = "~/Devices/FirmwareDownloadWindow.aspx";
            // Only an instance that finds the flag false builds the list. Once the flag is set,
            // later instances reuse the stored value.
            if ((global::ASP.devices_firmwaredownloadwindow_aspx.@__initialized == false)) {
                // Three entries: the page markup, its master page and the text box user control
                // the page embeds. This ties a change to any of these files to this page.
                dependencies = new string[3];
                dependencies[0] = "~/Devices/FirmwareDownloadWindow.aspx";
                dependencies[1] = "~/CMSWindow.Master";
                dependencies[2] = "~/Controls/CMSTextBox.ascx";
                // GetWrappedFileDependencies turns the app-relative paths into the form
                // AddWrappedFileDependencies accepts. The flag below is set only after this
                // assignment has stored the result.
                global::ASP.devices_firmwaredownloadwindow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.devices_firmwaredownloadwindow_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows a request to run for over
            // 347 days (30000000 / 86400 ≈ 347.2) before this limit applies.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the request's profile. When Context.Profile is null the cast yields null.
        /// When it is an object of another type, the cast throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the application instance that serves this request, cast to global_asax. An
        /// application object of any other type makes the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Hides the base Master property with one typed as CMSWindowMaster, so callers reach the
        /// master's members without their own cast. It returns null when there is no master, and it
        /// throws if the master is of another class.
        /// </summary>
        public new global::Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((global::Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }

        /// <summary>
        /// Builds the whitespace literal that opens the head content, before the localized title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            // Hands the control to the tracing helper. The array holds the control, null, two
            // integers and a flag; the flag is true for literal text and false for controls. For
            // literals the fourth element equals the text length: a line break and four spaces
            // make six characters, paired with 6. The third element plus the fourth gives the next
            // builder's third element: 379 + 6 = 385 for Localize1, then 385 + 82 = 467 for the
            // closing literal.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        379,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public static method of the tracing helper by name. Type.GetType is called
        /// with throwOnError false, so a missing assembly or type returns null instead of throwing,
        /// and this method then returns null. Otherwise GetMethod returns the public method of that
        /// name, or null if there is none.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpers = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // The null check keeps pages working when the helper assembly is absent. A missing
            // helper only disables tracing.
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards the argument array to the resolved helper as a static call, with a null target.
        /// When no helper was found it does nothing, which lets every builder call it without its
        /// own checks.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.devices_firmwaredownloadwindow_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.devices_firmwaredownloadwindow_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Creates the Localize control that carries the window title in the head content and
        /// stores it in the Localize1 field. Localize derives from Literal, so in its default mode
        /// the resource text is written out as is, without HTML encoding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            // When the application has registered a WebObjectActivator, the control is obtained
            // from it, so registered services can supply or initialize it. Otherwise it is created
            // with new. Every builder that stores its control in a page field follows this
            // pattern. Literals and table cells are always created with new.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Localize)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Localize))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Localize();
            }
            // The field is assigned before any property is set, so the page's own code and the
            // control tree refer to the same instance.
            this.@Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "Localize1";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // Reads the TitleText entry from the page's local resources. If the lookup returns
            // null, Convert.ToString gives an empty string, so the title renders as nothing rather
            // than failing at this line.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        385,
                        82,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closing line break after the title. It is the last of the three head-content children;
        /// its 467 matches 385 + 82 from the Localize builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        467,
                        2,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the headContentPH template container with whitespace, the title and whitespace.
        /// AddParsedSubObject appends, so the order of these calls is the render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Localize @__ctrl2 = @__BuildControlLocalize1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = @__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// Opens the first table row and its label cell as plain markup. This row is literal text
        /// rather than a server row, so unlike the rows below it has no ID or field and cannot be
        /// hidden as a unit from code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        570,
                        24,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label for the file server list, stored in lblFileServer. ApplyStyleSheetSkin applies the
        /// page's stylesheet-theme skin for this control, if there is one, before the properties
        /// below are set, so those assignments win over it. The Theme chosen in __BuildControlTree
        /// is applied separately, later in the lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFileServer() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.@lblFileServer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "lblFileServer";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // Text comes from the FileServerText local resource entry. It is converted under the
            // current culture, which InitializeCulture has set by the time the template runs.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FileServerText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        594,
                        88,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the label cell and opens the cell that holds the server list and its exception
        /// validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        682,
                        33,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the file server address list and stores it in ddlFileServer. The properties set
        /// below belong to FileServerAddressDropDownList. Their effects beyond the standard list
        /// behavior are defined by that control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FileServerAddressDropDownList @__BuildControlddlFileServer() {
            global::Velrarix.CMS.Web.Controls.FileServerAddressDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FileServerAddressDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FileServerAddressDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FileServerAddressDropDownList();
            }
            this.@ddlFileServer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "ddlFileServer";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.EnableNoSelectionItem = true;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // Unit.Parse with the invariant culture reads "270px" the same way under any page
            // culture. All six input controls in the form use this width.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("270px", System.Globalization.CultureInfo.InvariantCulture);
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // Names a client script function that receives the list itself as its argument when
            // the selection changes. The text is passed through as a script string and is not
            // checked here.
            @__ctrl.OnClientSelectedIndexChanged = "FileServerChanged(this)";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // AutoPostBack submits the form when the selection changes, so the new choice reaches
            // the server without a separate button. The client handler above is set on the same
            // control as well.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        715,
                        213,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the server list and its validator, inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        928,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// CustomValidator stored in validExceptionThrown. No ControlToValidate and no
        /// ServerValidate handler are attached in this builder. Its pass or fail state comes from
        /// whatever sets IsValid or ErrorMessage on the field during the request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidExceptionThrown() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.@validExceptionThrown = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "validExceptionThrown";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // EnableTheming is set to false after ApplyStyleSheetSkin has already run. It keeps
            // the page Theme from applying a validator skin to this control later in the
            // lifecycle.
            @__ctrl.EnableTheming = false;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // Dynamic display takes up no layout space while the validator is valid and inserts
            // its message only when it fails, so the cell stays compact in the normal case.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // With client script off, the browser never checks this validator. It is evaluated
            // only during server-side validation on postback.
            @__ctrl.EnableClientScript = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        942,
                        131,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the literal first row. The rows after it are server-side HtmlTableRow controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1073,
                        32,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label for the protocol list, with text from the FileServerProtocolType local resource
        /// entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblProtocol() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.@lblProtocol = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "lblProtocol";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FileServerProtocolType"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1164,
                        94,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first cell of the protocol row as a server-side td holding the protocol
        /// label. The cell is created with its tag name and has no ID. Its span 1160 + 103 = 1263
        /// encloses the label's 1164 + 94 = 1258.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1 = @__BuildControllblProtocol();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1160,
                        103,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the protocol list inside the second cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1277,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Protocol list stored in ddlFileServerProtocol. AutoPostBack is not set here, unlike on
        /// ddlFileServer. A change runs the client function named below, and the value reaches the
        /// server with the next submit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.DeviceFileTransferProtocolDropDownList @__BuildControlddlFileServerProtocol() {
            global::Velrarix.CMS.Web.Controls.DeviceFileTransferProtocolDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.DeviceFileTransferProtocolDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.DeviceFileTransferProtocolDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.DeviceFileTransferProtocolDropDownList();
            }
            this.@ddlFileServerProtocol = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "ddlFileServerProtocol";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("270px", System.Globalization.CultureInfo.InvariantCulture);
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // Client function called with the list itself when the chosen protocol changes.
            @__ctrl.OnClientSelectedIndexChanged = "OnFileServerProtocolChanged(this)";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1291,
                        191,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace that closes the second cell of the protocol row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1482,
                        10,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the protocol row's second cell from whitespace, the protocol list and whitespace.
        /// Adding the children in this order fixes their render order inside the td.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.DeviceFileTransferProtocolDropDownList @__ctrl2 = @__BuildControlddlFileServerProtocol();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = @__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1273,
                        224,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the protocol row's cell collection with the label cell first and the input cell
        /// second. HtmlTableCellCollection.Add appends, so swapping the two calls would swap the
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = @__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = @__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Server-side row for the protocol setting, stored in trFileServerProtocol. Because it is
        /// a server control with a field, page code can show or hide the whole row, label and list
        /// together, through its Visible property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrFileServerProtocol() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // The row is stored in its field before its cells exist. Code reading the field after
            // the tree is built sees the full row.
            this.@trFileServerProtocol = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "trFileServerProtocol";
            
            #line default
            #line hidden
            // Cells go in after the ID is set, through the row's Cells collection rather than
            // AddParsedSubObject, since an HtmlTableRow holds only cells. The row's span 1105 +
            // 403 = 1508 is where the next literal starts.
            this.@__BuildControl__control8(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1105,
                        403,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the protocol row and the address row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1508,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label for the address box, with text from the FileServerIPAddressText local resource
        /// entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCustomFileServer() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.@lblCustomFileServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "lblCustomFileServer";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FileServerIPAddressText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1569,
                        103,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// First cell of the address row, holding lblCustomFileServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1 = @__BuildControllblCustomFileServer();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1565,
                        112,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the address box inside the second cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1691,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the address text box, a CMSTextBox user control, and stores it in txtFileServer.
        /// Both validators in the same cell refer to it by the ID set below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtFileServer() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            // The field is set first. InitializeAsUserControl then attaches the user control to
            // this page and runs its own initialization, and the property assignments below follow
            // that call.
            this.@txtFileServer = @__ctrl;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "txtFileServer";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // At most 39 characters. That is the length of a fully written IPv6 address, eight
            // groups of four hex digits plus seven colons (32 + 7 = 39). It also covers any dotted
            // IPv4 address, which is at most 15 characters.
            @__ctrl.MaxLength = 39;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("270px", System.Globalization.CultureInfo.InvariantCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1705,
                        88,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the address box and its required-field validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1793,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Required-field check on the address box, stored in validRequireFileServer. A blank
        /// address fails here, before the pattern validator has anything to test.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequireFileServer() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.@validRequireFileServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "validRequireFileServer";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // Client script is off, so the browser submits even when the address is empty. The
            // empty value is caught only when the page validates on the server.
            @__ctrl.EnableClientScript = false;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // Display None renders no inline message. The ErrorMessage text is reported only to
            // components that collect validator messages.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // ControlToValidate holds the ID string of the text box, resolved in the same naming
            // container when validation runs. It must stay equal to the ID assigned in
            // __BuildControltxtFileServer, or validation throws because the control cannot be
            // found.
            @__ctrl.ControlToValidate = "txtFileServer";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // The message comes from the global resource class Error, key FileServerRequiredError,
            // under the current culture.
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "FileServerRequiredError"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1807,
                        248,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the required-field validator and the pattern validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2055,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Pattern check on the same address box, stored in validIPAddress. A
        /// RegularExpressionValidator treats an empty value as valid, so the required-field
        /// validator before it is what rejects a blank address.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidIPAddress() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.@validIPAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "validIPAddress";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // As with the other validators in this form, there is no client-side check. A
            // malformed address is reported only after the server validates the postback.
            @__ctrl.EnableClientScript = false;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ControlToValidate = "txtFileServer";
            // Joins the IPv4 and IPv6 patterns with a bar, so either alternative may match. On the
            // server the value passes only when a match starts at the first character and covers
            // the whole input, so text that merely contains an address somewhere fails.
            @__ctrl.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression + "|" + global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // InvalidIP from the Error global resources is the message for a value that matches
            // neither pattern.
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidIP"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2069,
                        230,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace that closes the address input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2299,
                        10,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Second cell of the address row: the text box, then its required-field and pattern
        /// validators, each preceded by whitespace. The validators join the page in this order,
        /// which is the order in which server validation visits them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.CMSTextBox @__ctrl2 = @__BuildControltxtFileServer();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = @__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4 = @__BuildControlvalidRequireFileServer();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = @__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl6 = @__BuildControlvalidIPAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = @__BuildControl__control20();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1687,
                        627,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the address row's cells with the label cell first and the input cell second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = @__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = @__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Server-side row for the custom address, stored in trFileFileServer. Its Visible property
        /// shows or hides the label, box and both validators together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrFileFileServer() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@trFileFileServer = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "trFileFileServer";
            
            #line default
            #line hidden
            this.@__BuildControl__control14(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1514,
                        811,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the address row and the port row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2325,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label for the port box, with text from the FileServerPortText local resource entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPort() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.@lblPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "lblPort";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FileServerPortText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2386,
                        86,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// First cell of the port row, holding lblPort.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1 = @__BuildControllblPort();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2382,
                        95,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the port box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2491,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Port text box, a CMSTextBox user control stored in txtPort. It is attached to the page
        /// with InitializeAsUserControl before its properties are set, like the address box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtPort() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.@txtPort = @__ctrl;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "txtPort";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // Five characters hold every TCP or UDP port number, the largest being 65535.
            @__ctrl.MaxLength = 5;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("270px", System.Globalization.CultureInfo.InvariantCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2505,
                        81,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the port box and its required-field validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2586,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Required-field check for txtPort, stored in reqPort. It runs on the server only and
        /// displays nothing inline, like validRequireFileServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlreqPort() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.@reqPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "reqPort";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.EnableClientScript = false;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ControlToValidate = "txtPort";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // The message comes from the Error global resources, key FileServerPortRequiredError.
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "FileServerPortRequiredError"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2600,
                        231,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Two line breaks and indentation, sixteen characters in all, placed between the two port
        /// validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2831,
                        16,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Range check on txtPort, stored in rngPort, server-side only and with no inline display.
        /// Like the pattern validator, a RangeValidator passes an empty value, so reqPort is what
        /// rejects a blank port.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator @__BuildControlrngPort() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            }
            this.@rngPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "rngPort";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.EnableClientScript = false;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ControlToValidate = "txtPort";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // With the Integer type, the validator first converts the text to a whole number
            // before any comparison. Text such as 8a fails that conversion and is reported
            // invalid.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2847,
                        152,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace that closes the port input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2999,
                        10,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Second cell of the port row: the text box, the required-field validator, then the range
        /// validator, each preceded by whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.CMSTextBox @__ctrl2 = @__BuildControltxtPort();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = @__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4 = @__BuildControlreqPort();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = @__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.RangeValidator @__ctrl6 = @__BuildControlrngPort();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = @__BuildControl__control28();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2487,
                        527,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the port row's cells with the label cell first and the input cell second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = @__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = @__BuildControl__control24();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Server-side row for the port, stored in trFileServerPort. Its Visible property shows or
        /// hides the port box and both of its validators together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrFileServerPort() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@trFileServerPort = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "trFileServerPort";
            
            #line default
            #line hidden
            this.@__BuildControl__control22(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2331,
                        694,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the port row and the username row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3025,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label for the username box, with text from the FileServerUsernameText local resource
        /// entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUsername() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.@lblUsername = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "lblUsername";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FileServerUsernameText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3090,
                        94,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// First cell of the username row, holding lblUsername.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1 = @__BuildControllblUsername();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3086,
                        103,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the username box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3203,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Username box, a CMSTextBox stored in txtUsername. Unlike the address and port boxes, it
        /// sets no MaxLength here. It is checked only through the credential validator that follows
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtUsername() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.@txtUsername = @__ctrl;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "txtUsername";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("270px", System.Globalization.CultureInfo.InvariantCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3217,
                        71,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the username box and its credential validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3288,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// CustomValidator for the username, stored in validUsername. It has no ControlToValidate,
        /// so ASP.NET raises ServerValidate on every validation pass, even when the username box is
        /// empty. In that case the event arguments carry an empty Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidUsername() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.@validUsername = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "validUsername";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // Removing the handler before adding it leaves exactly one subscription of
            // ValidateSFTPCredentials. On this freshly created validator the removal finds nothing
            // to remove.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(base.ValidateSFTPCredentials);
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // The same base-class handler is attached to validPassword. It therefore receives
            // either validator as sender and runs once for each of them in a validation pass.
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(base.ValidateSFTPCredentials);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3302,
                        100,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace that closes the username input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3402,
                        10,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Second cell of the username row: whitespace, the username box, whitespace, the
        /// credential validator and whitespace, in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.CMSTextBox @__ctrl2 = @__BuildControltxtUsername();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = @__BuildControl__control34();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl4 = @__BuildControlvalidUsername();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = @__BuildControl__control35();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3199,
                        218,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the username row's cells with the label cell first and the input cell second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = @__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = @__BuildControl__control32();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Server-side row for the username, stored in trFileServerUsername. It can be shown or
        /// hidden as a whole, box and validator together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrFileServerUsername() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@trFileServerUsername = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "trFileServerUsername";
            
            #line default
            #line hidden
            this.@__BuildControl__control30(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3031,
                        397,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the username row and the password row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3428,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label for the password box, with text from the FileServerPasswordText local resource
        /// entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPassword() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.@lblPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "lblPassword";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FileServerPasswordText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3493,
                        94,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// First cell of the password row, holding lblPassword.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1 = @__BuildControllblPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3489,
                        103,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the password box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3606,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Password box, a CMSTextBox stored in txtPassword, attached to the page before its
        /// properties are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtPassword() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.@txtPassword = @__ctrl;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "txtPassword";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("270px", System.Globalization.CultureInfo.InvariantCulture);
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // The input mode comes from the Telerik input enumeration, and Password makes the box
            // render as a password field that masks typed characters.
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // Disabling autocomplete asks the browser not to offer stored values for this field.
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3620,
                        119,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the password box and its credential validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3739,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Credential validator for the password, stored in validPassword. It is wired the same way
        /// as validUsername: the handler is removed, then ValidateSFTPCredentials is added once.
        /// Having no ControlToValidate, it also fires when the password is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidPassword() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.@validPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "validPassword";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(base.ValidateSFTPCredentials);
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(base.ValidateSFTPCredentials);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3753,
                        100,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace that closes the password input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3853,
                        10,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Second cell of the password row: whitespace, the password box, whitespace, the
        /// credential validator and whitespace, in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control40();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.CMSTextBox @__ctrl2 = @__BuildControltxtPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = @__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl4 = @__BuildControlvalidPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = @__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3602,
                        266,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the password row's cells with the label cell first and the input cell second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = @__BuildControl__control38();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = @__BuildControl__control39();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Server-side row for the password, stored in trFileServerPassword. It can be shown or
        /// hidden as a whole, box and validator together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrFileServerPassword() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@trFileServerPassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "trFileServerPassword";
            
            #line default
            #line hidden
            this.@__BuildControl__control37(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3434,
                        445,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the password row and the warning row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3879,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the warning label inside its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3974,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Warning label stored in lblWarning, styled with the cmsWarningLabel class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblWarning() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.@lblWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "lblWarning";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.CssClass = "cmsWarningLabel";
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // Theming is switched off after the stylesheet skin step, so the page Theme cannot
            // restyle the label, and the CssClass set above stays as it is.
            @__ctrl.EnableTheming = false;
            
            #line default
            #line hidden
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // The text comes from the iManager global resource class, key
            // SFTPNotSupportedWarningLabelText, under the current culture.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "SFTPNotSupportedWarningLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3988,
                        178,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace that closes the warning cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4166,
                        10,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the warning row's single cell around lblWarning. Its span 3934 + 247 = 4181
        /// encloses the label's 3988 + 178 = 4166.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // ColSpan 2 lets this one cell cover both the label column and the input column used
            // by the other rows.
            @__ctrl.ColSpan = 2;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            // The class attribute is written directly into the td's attribute collection, so the
            // cell carries the same cmsWarningLabel class as the label inside it.
            @__ctrl.Attributes[@"class"] = "cmsWarningLabel";
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control46();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = @__BuildControllblWarning();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = @__BuildControl__control47();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3934,
                        247,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// The warning row has a single cell, unlike the other server rows, which have two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = @__BuildControl__control45();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Server-side row for the warning, stored in trWarningLabel. Its Visible property shows or
        /// hides the warning without touching the label itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrWarningLabel() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@trWarningLabel = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "trWarningLabel";
            
            #line default
            #line hidden
            this.@__BuildControl__control44(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3885,
                        307,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the warning row and the first hidden field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4192,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field stored in hdnAllDevicesSupportSFTPProtocol. No value is set here. A
        /// HiddenField posts its value back with the form, so a value written by page code or by
        /// client script reaches the server on the next submit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAllDevicesSupportSFTPProtocol() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.HiddenField)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.HiddenField))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HiddenField();
            }
            this.@hdnAllDevicesSupportSFTPProtocol = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "hdnAllDevicesSupportSFTPProtocol";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4198,
                        72,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the first and second hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4270,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field stored in hdnLastEnteredSFTPPort, with no initial value. Its value
        /// round-trips with each postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnLastEnteredSFTPPort() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.HiddenField)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.HiddenField))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HiddenField();
            }
            this.@hdnLastEnteredSFTPPort = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "hdnLastEnteredSFTPPort";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4276,
                        62,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the second and third hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4338,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field stored in hdnLastEnteredTFTPPort, with no initial value. Like the other
        /// two, it carries its value through each postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnLastEnteredTFTPPort() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.HiddenField)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.HiddenField))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HiddenField();
            }
            this.@hdnLastEnteredTFTPPort = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "hdnLastEnteredTFTPPort";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4344,
                        62,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace before the placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4406,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Empty PlaceHolder stored in fileNamesPlaceHolder. It renders no markup of its own, only
        /// the child controls that code adds to it at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlfileNamesPlaceHolder() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.PlaceHolder)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.PlaceHolder))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            }
            this.@fileNamesPlaceHolder = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line 1 "..\..\Devices\FirmwareDownloadWindow.aspx"
            @__ctrl.ID = "fileNamesPlaceHolder";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4412,
                        76,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Final line break of the main content. Its 4488 matches the placeholder's 4412 + 76.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4488,
                        2,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the inputContentPH container. It adds the literal first row, then the server rows
        /// for protocol, address, port, username, password and warning, then the three hidden
        /// fields and the placeholder, with whitespace literals between them. Every child is
        /// appended, so the call order is the render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            // __parser1 is the same container under another name. Everything added after this line
            // goes to the same parent as the first literal.
            System.Web.UI.Control @__parser1 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl2 = @__BuildControllblFileServer();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = @__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.FileServerAddressDropDownList @__ctrl4 = @__BuildControlddlFileServer();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = @__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl6 = @__BuildControlvalidExceptionThrown();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = @__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8 = @__BuildControltrFileServerProtocol();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = @__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10 = @__BuildControltrFileFileServer();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = @__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl11);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12 = @__BuildControltrFileServerPort();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = @__BuildControl__control29();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl13);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl14 = @__BuildControltrFileServerUsername();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = @__BuildControl__control36();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl15);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16 = @__BuildControltrFileServerPassword();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = @__BuildControl__control43();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl17);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18 = @__BuildControltrWarningLabel();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = @__BuildControl__control48();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20 = @__BuildControlhdnAllDevicesSupportSFTPProtocol();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21 = @__BuildControl__control49();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22 = @__BuildControlhdnLastEnteredSFTPPort();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23 = @__BuildControl__control50();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.HiddenField @__ctrl24 = @__BuildControlhdnLastEnteredTFTPPort();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25 = @__BuildControl__control51();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.PlaceHolder @__ctrl26 = @__BuildControlfileNamesPlaceHolder();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27 = @__BuildControl__control52();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl27);
        }

        /// <summary>
        /// Sets up the page before any content control exists. It assigns the master page and
        /// theme, then sets the culture, then registers the two content templates, whose builders
        /// run only when the master instantiates them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.devices_firmwaredownloadwindow_aspx @__ctrl) {
            // MasterPageFile and Theme can be changed only up to the PreInit stage. Setting them
            // here, during FrameworkInitialize, happens before that stage ends.
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            @__ctrl.Theme = "CMS";
            // InitializeCulture runs before any template is instantiated, so the resource lookups
            // in the builders use the culture it sets.
            this.InitializeCulture();
            // The master's headContentPH placeholder receives the head template. The builder
            // method is wrapped, not called, so it runs when the master instantiates that content.
            this.AddContentTemplate("headContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            // inputContentPH receives the main form content built by __BuildControlmainContent.
            // Each ID must name a ContentPlaceHolder in the master page, otherwise ASP.NET rejects
            // the content with an exception.
            this.AddContentTemplate("inputContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Called by the framework when the page is initialized, before the lifecycle events. It
        /// builds the control tree, registers the file dependencies and then turns on request
        /// validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Registers the shared dependency list that the constructor built on first
            // construction.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // ValidateInput turns on request validation. Form, query string and cookie values are
            // then checked for potentially dangerous content when they are first read, and a
            // failing value raises HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed hash for this page type. The framework uses it in view state validation,
        /// so it must stay stable for view state posted back from an earlier render to be accepted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 533142781;
        }
        
        /// <summary>
        /// Delegates the whole request to the base page, which runs the lifecycle over the tree
        /// built in FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
