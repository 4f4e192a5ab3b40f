/*
 * Builds the control tree for a dialog page: a read-only source exchange with its hidden id, a
 * check-box list of destination exchanges, a trunk policy drop-down with a required-field check,
 * and a bidirectional check box. The framework calls FrameworkInitialize, which sets the master
 * page, theme and culture and registers two content templates. When the master page fills its
 * placeholders, the head template adds a localized title and the main template appends literal
 * HTML fragments and server controls in one fixed sequence. The repeater pulls its rows from
 * ICSS_SqlDS and the drop-down pulls its items from SipList_SqlDS. Every builder passes its new
 * control to a tracing hook that does nothing unless the tracing assembly can be loaded.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Reflection;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page handler for ~/SIP/BulkCreateSipTrunksWindow.aspx. It derives from the page class that
    /// declares the control fields these builders fill. IRequiresSessionState gives each request
    /// read-write session access. IHttpHandler lets the runtime call ProcessRequest on it directly.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_bulkcreatesiptrunkswindow_aspx : Velrarix.CMS.Web.SIP.BulkCreateSipTrunksWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #pragma warning disable 219
        
        /// <summary>
        /// Static across all requests. It is false until the first instance has built the
        /// dependency list, and it guards that one-time work in the constructor.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list from the first constructor run. FrameworkInitialize
        /// attaches it to every later instance, so the list is built once per type and not once per
        /// request.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Runs on every request. It fixes the page's virtual path first because resource lookups
        /// and relative URLs resolve against it. It fills the shared dependency list only on the
        /// first construction, then sets the request timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sip_bulkcreatesiptrunkswindow_aspx() {
            string[] dependencies;
            // The path must be set before any local resource lookup. GetLocalResourceObject finds
            // the page's .resx by this path.
            base.AppRelativeVirtualPath = "~/SIP/BulkCreateSipTrunksWindow.aspx";
            // Only the first instance enters this block. Later instances skip it and reuse the
            // list stored in __fileDependencies.
            if ((ASP.sip_bulkcreatesiptrunkswindow_aspx.__initialized == false)) {
                // Three entries: the page markup, the master page it uses, and the CMSTextBox user
                // control that txtSourcePbx is built from. Adding a new master or user control
                // reference would need a fourth slot here.
                dependencies = new string[3];
                dependencies[0] = "~/SIP/BulkCreateSipTrunksWindow.aspx";
                dependencies[1] = "~/CMSWindow.Master";
                dependencies[2] = "~/Controls/CMSTextBox.ascx";
                ASP.sip_bulkcreatesiptrunkswindow_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);;
                ASP.sip_bulkcreatesiptrunkswindow_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows about 347 days before the runtime
            // ends a long request. The value is set on every construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the current request's profile. The cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives page code the application object typed as global_asax. The cast throws if the
        /// running application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Hides the untyped Page.Master with the CMSWindowMaster type, so page code can use that
        /// master's members without casting. base.Master is only available once the master page has
        /// been applied. The cast fails if MasterPageFile points at a master of another type.
        /// </summary>
        public Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }
        
        /// <summary>
        /// Builds the whitespace that opens the head content. Like every literal builder here, it
        /// sets TemplateControl to this page before handing the control to the trace hook.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(389),
                        (object)(6),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Looks up a static method on the browser-link tracing type by name. throwOnError is
        /// false, so a missing assembly gives a null type and the method returns null instead of
        /// throwing. GetMethod can also return null if the type has no method with that name.
        /// Callers must therefore treat null as "tracing off".
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helper = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            if (helper != null) {
                return helper.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards the builder's object array to the static helper method when one was found. When
        /// __PageInspector_SetTraceDataMethod is null, every call in this class is a no-op. An
        /// exception thrown inside the invoked method would surface wrapped in a
        /// TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates the title text for the head placeholder and stores it in Localize1 so other page
        /// code can reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize __ctrl;
            // Each server control is built the same way. If the application has registered a
            // WebObjectActivator, the control comes from it, so a container can supply or decorate
            // it. Otherwise the control is constructed directly. The direct cast throws if the
            // activator returns an object of the wrong type.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Localize)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Localize))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Localize();
            }
            this.Localize1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Localize1";
            #line 395 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // The text comes from the page-local resource key TitleText in the current culture.
            // Convert.ToString turns a missing resource (null) into an empty string rather than
            // throwing.
            __ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(395),
                        (object)(82),
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the head content with a single line break after the title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(477),
                        (object)(2),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the headContentPH placeholder. AddParsedSubObject appends each child
        /// in call order, so the output is the whitespace, then the title, then the line break.
        /// Swapping the calls would reorder the rendered head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlheadContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            #line 389 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Localize __ctrl2;
            #line 395 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl2 = this.__BuildControlLocalize1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            #line 477 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl3 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Opens the outer table row, the inner table with id bulkCreateSipTrunkWindow, and the
        /// first row and cell. The matching closing tags come from __BuildControl__control34, so
        /// the two must change together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td style=\"vertical-align: top;\">\r\n            <table style=\"width: 100%;\" id=\"bulkCreateSipTrunkWindow\">\r\n                <tr>\r\n                    <td>\r\n                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(580),
                        (object)(199),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the source exchange row. Its text comes from the local resource key
        /// SourcePbxText. ApplyStyleSheetSkin applies any stylesheet-theme skin before the
        /// properties below are set, so values set here take precedence over the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSourcePBX() {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblSourcePBX = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblSourcePBX";
            #line 779 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SourcePbxText"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(779),
                        (object)(86),
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the cell that holds the source text box, hidden id and
        /// error validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n                    <td>\r\n                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(865),
                        (object)(57),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the CMSTextBox user control that shows the source exchange. Unlike plain
        /// controls, a user control has to be wired to the page explicitly before its properties
        /// are used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox __BuildControltxtSourcePbx() {
            CMSTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                __ctrl = new CMSTextBox();
            }
            this.txtSourcePbx = __ctrl;
            // Binds the user control to this page so it can load its own markup and child
            // controls. It is called before ID and the other properties are set.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "txtSourcePbx";
            #line 922 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // Caps input at 15 characters. Because ReadOnly is also set, the user cannot edit the
            // value in the browser; any text must be set by page code.
            __ctrl.MaxLength = 15;
            #line default
            #line hidden
            #line 922 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl.ReadOnly = true;
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(922),
                        (object)(89),
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(1011),
                        (object)(26),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden field for the source exchange id. It travels with each postback and is stored in
        /// hidSourcePbxId for page code to read. It has no default value in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhidSourcePbxId() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.HiddenField)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.HiddenField))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.HiddenField();
            }
            this.hidSourcePbxId = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hidSourcePbxId";
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(1037),
                        (object)(54),
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the hidden source id and the error validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(1091),
                        (object)(26),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a CustomValidator that has no ControlToValidate and no client script. Whether it
        /// passes is therefore decided only on the server, by whatever sets its IsValid or handles
        /// its ServerValidate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidExceptionThrown() {
            System.Web.UI.WebControls.CustomValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validExceptionThrown = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "validExceptionThrown";
            #line 1117 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // Turning theming off here prevents a page theme from overriding this validator's
            // look. The stylesheet skin applied just above has already run.
            __ctrl.EnableTheming = false;
            #line default
            #line hidden
            #line 1117 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // With Dynamic display the validator takes no layout space until it has a message to
            // show.
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            #line default
            #line hidden
            #line 1117 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // With client script disabled, the browser never runs this validator. Its message
            // appears only after a round trip to the server.
            __ctrl.EnableClientScript = false;
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(1117),
                        (object)(131),
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the source row and opens the destination row and its label cell, aligned to the
        /// top because the check-box list beside it is tall.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"vertical-align: top;\">\r\n                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(1248),
                        (object)(153),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the destination list. Its text comes from the local resource key
        /// DestinationPbxText. It is stored in the field Label2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.Label2 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label2";
            #line 1401 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("DestinationPbxText"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(1401),
                        (object)(85),
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the destination cell and a header table with class titlerow. Its first 23-pixel
        /// cell holds the select-all check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n                    <td style=\"vertical-align: top;\">\r\n                        <table style=\"width: 100%;\" class=\"titlerow\">\r\n                            <tr style=\"vertical-align: middle;\">\r\n                                <td style=\"width: 23px; text-align: center;\">\r\n                                    ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(1486),
                        (object)(314),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the select-all check box above the destination list and stores it in cbCheckAll.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlcbCheckAll() {
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.cbCheckAll = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbCheckAll";
            #line 1800 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // The click runs the client function SetClearSelectedPBX(). Its script lives in the
            // page markup or master, not in this class.
            __ctrl.OnClientClick = "SetClearSelectedPBX();";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(1800),
                        (object)(96),
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(1896),
                        (object)(115),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the text beside the select-all box from the local resource key SelectAll.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCheckAll() {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblCheckAll = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblCheckAll";
            #line 2011 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // AssociatedControlID makes the label render as an HTML label bound to cbCheckAll's
            // client id, so clicking the text toggles the box. The id must match the check box's
            // ID exactly, or rendering fails because the control cannot be found.
            __ctrl.AssociatedControlID = "cbCheckAll";
            #line default
            #line hidden
            #line 2011 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SelectAll"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(2011),
                        (object)(113),
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"text-align: right;\">\r\n                                    ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(2124),
                        (object)(142),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Right-aligned label in the destination header, stored in lblCount. It starts empty, so
        /// nothing shows there unless page code sets its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCount() {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblCount = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblCount";
            #line 2266 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl.Text = "";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(2266),
                        (object)(50),
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the header table and opens the scrollable div with class bulkCheckboxList and the
        /// table that the repeater rows fill.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                        <div class=\"bulkCheckboxList\">\r\n                            <table style=\"width: 100%; border-spacing: 0;\">\r\n                                ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(2316),
                        (object)(275),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Opens one table row with class alternaterows and a 25-pixel centred cell for the row's
        /// check box. It runs once for each data row the repeater renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        <tr class=\"alternaterows\">\r\n                                            <td style=\"width: 25px; text-align: center;\">\r\n                                                ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(2717),
                        (object)(209),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the check box for one destination row. The repeater calls this through the item
        /// template once per data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControl__control15() {
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            // Unlike the page-level builders, the result is not stored in a page field. Each
            // repeater item gets its own instance, so page code has to find it inside each
            // RepeaterItem by its ID. The shared ID does not clash because each item is its own
            // naming container.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbICSOption";
            #line 2926 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // The CSS class iCSOption marks every row check box, which lets client script and
            // styles select all of them at once.
            __ctrl.CssClass = "iCSOption";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(2926),
                        (object)(79),
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(3005),
                        (object)(50),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field that carries the row's exchange id. Its value is filled only
        /// when the repeater data-binds the item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control17() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.HiddenField)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.HiddenField))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.HiddenField();
            }
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hidPbxId";
            // The value is assigned in the DataBinding handler below. A postback that does not
            // rebind the repeater keeps whatever value view state restored.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(3055),
                        (object)(74),
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Runs while the repeater binds one item. base.Eval reads from the data item currently
        /// being bound, so it only works during data binding.
        /// </summary>
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField Container = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.RepeaterItem BindingContainer = ((System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));
            // Reads the Id column of the current ICSS_SqlDS row. Convert.ToString returns an empty
            // string for null or DBNull, so a missing value gives an empty hidden field rather
            // than an exception.
            Container.Value = System.Convert.ToString(base.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(3129),
                        (object)(50),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field that records which address family this row stands for, so each
        /// row keeps the IPv4 or IPv6 choice even when one exchange appears twice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control19() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.HiddenField)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.HiddenField))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.HiddenField();
            }
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hidUseIP6Address";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control19);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(3179),
                        (object)(93),
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Copies UseIP6Address from the current data row. The query returns it as the text false
        /// or true, so the hidden field holds exactly one of those two strings for rows from that
        /// query.
        /// </summary>
        public void __DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField Container = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.RepeaterItem BindingContainer = ((System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));
            Container.Value = System.Convert.ToString(base.Eval("UseIP6Address"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Closes the check-box cell and opens the cell that holds the exchange name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(3272),
                        (object)(151),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label that shows the destination's display name next to its check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control21() {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblPbxName";
            // Points the label at the row's own cbICSOption. The lookup runs within the repeater
            // item's naming container, so each label binds to the check box of its own row.
            __ctrl.AssociatedControlID = "cbICSOption";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(3423),
                        (object)(105),
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Fills the label text while the repeater binds the item.
        /// </summary>
        public void __DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Container = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem BindingContainer = ((System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));
            // Name is the query's display name combined with the registrar address. When that
            // value is NULL, Convert.ToString of DBNull gives an empty string, so the row shows a
            // check box with no text.
            Container.Text = System.Convert.ToString(base.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Closes the name cell and the row opened by __BuildControl__control14. That pair must
        /// stay matched, or every repeated row breaks the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(3528),
                        (object)(136),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for rptCheckboxes, called once per data row. It appends, in order:
        /// the row opening, the check box, the id field, the address-family field, the name cell
        /// and the row close. Adding a control per row means adding a builder and an
        /// AddParsedSubObject call here at the right position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            #line 2717 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl1 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl2;
            #line 2926 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl2 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            #line 3005 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl3 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.HiddenField __ctrl4;
            #line 3055 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl4 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            #line 3129 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl5 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.HiddenField __ctrl6;
            #line 3179 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl6 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            #line 3272 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl7 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8;
            #line 3423 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl8 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            #line 3528 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl9 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl9);
        }
        
        /// <summary>
        /// Builds the repeater that lists destination exchanges. It is stored in rptCheckboxes so
        /// page code can walk its items and read each row's check box and hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlrptCheckboxes() {
            System.Web.UI.WebControls.Repeater __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Repeater)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Repeater))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Repeater();
            }
            this.rptCheckboxes = __ctrl;
            __ctrl.TemplateControl = this;
            // Wraps the per-row builder in a template. The repeater calls that builder for each
            // item it creates.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13));
            __ctrl.ID = "rptCheckboxes";
            #line 2591 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // Binding is declarative. The repeater looks up ICSS_SqlDS by ID within the same
            // naming container when it binds, so the data source can appear later in the sequence.
            __ctrl.DataSourceID = "ICSS_SqlDS";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(2591),
                        (object)(1137),
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(3728),
                        (object)(34),
                        true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control25() {
            System.Web.UI.WebControls.Parameter __parameter;
            __parameter = new System.Web.UI.WebControls.Parameter();
            #line 3768 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // DbType Int32 makes the parameter convert its value, including the "-1" default, to
            // an integer before the command runs. A value that cannot be parsed as an integer
            // makes the conversion throw during the select.
            __parameter.DbType = System.Data.DbType.Int32;
            
            #line default
            #line hidden
            #line 3767 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __parameter.Name = "sourcePBXId";
            
            #line default
            #line hidden
            #line 3769 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // If nothing else supplies a value, @sourcePBXId is -1. The query then excludes no
            // real source, so every Velrarix-type exchange is listed with both address families it
            // qualifies for.
            __parameter.DefaultValue = "-1";
            
            #line default
            #line hidden
            return __parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter;
            #line 3768 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __parameter = this.__BuildControl__control25();
            
            #line default
            #line hidden
            #line 3767 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl.Add(__parameter);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the data source behind the destination repeater and stores it in ICSS_SqlDS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlICSS_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.ICSS_SqlDS = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "ICSS_SqlDS";
            #line 3762 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // The query lists each Velrarix-type exchange at most twice, once per address family.
            // The first half is the IPv4 row: it shows whenever the source has no trunk to that
            // exchange with UseIP6Address = 0. The second half is the IPv6 row: it needs a
            // non-null RegistrarIP6Address and no trunk with UseIP6Address = 1. Example: source 7
            // already has an IPv4 trunk to exchange 12, and 12 has an IPv6 registrar address, so
            // only the IPv6 row for 12 appears. UNION keeps both rows of one exchange because
            // their UseIP6Address values differ. ORDER BY sorts the combined result by the display
            // name. UseIP6Address is returned as the text 'false' or 'true', not as a bit. Under
            // SQL Server's default null concatenation, a NULL registrar address turns the whole
            // display name into NULL.
            __ctrl.SelectCommand = "\r\n                                        SELECT [ID], [Name] + \' (\' + [RegistrarAddress] + \')\' AS [Name], \'false\' AS [UseIP6Address]\r\n                                        FROM [PBX] pbx \r\n                                        WHERE [PbxType] = dbo.[PbxTypeVelrarix]() AND [ID] != @sourcePBXId\r\n                                        AND pbx.ID not in (\r\n\t                                        SELECT pbx.[ID]\r\n\t                                        FROM [PBX] pbx \r\n\t                                        JOIN [SipTrunk] st ON st.DestinationPbxId = pbx.ID\r\n\t                                        WHERE pbx.[PBXType] = dbo.[PbxTypeVelrarix]() AND st.PbxId = @sourcePBXId AND st.[UseIP6Address] = 0\r\n                                        )\r\n                                        UNION\r\n                                        SELECT [ID], [Name] + \' (\' + [RegistrarIP6Address] + \')\' AS [Name], \'true\' AS [UseIP6Address]\r\n                                        FROM [PBX] pbx \r\n                                        WHERE [PbxType] = dbo.[PbxTypeVelrarix]() AND [ID] != @sourcePBXId AND [RegistrarIP6Address] IS NOT NULL\r\n                                        AND pbx.ID not in (\r\n\t                                        SELECT pbx.[ID]\r\n\t                                        FROM [PBX] pbx \r\n\t                                        JOIN [SipTrunk] st ON st.DestinationPbxId = pbx.ID\r\n\t                                        WHERE pbx.[PBXType] = dbo.[PbxTypeVelrarix]() AND st.PbxId = @sourcePBXId AND st.[UseIP6Address] = 1\r\n                                        )\r\n                                        ORDER BY [Name]";
            #line default
            #line hidden
            // Parameters must be in place before the select runs. Any handler that changes
            // @sourcePBXId can only do so after this call has added it.
            __BuildControl__control24(__ctrl.SelectParameters);
            #line 3762 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // SqlDataSource raises Selecting just before it executes the command. The handler
            // receives the command with its parameters and can adjust values or cancel the select.
            __ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.ICSS_SqlDS_Selecting);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(3762),
                        (object)(2097),
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the destination list, its div and row, adds a splitter row, and opens the policy
        /// row's label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            </table>\r\n                        </div>\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td colspan=\"2\">\r\n                        <div class=\"cmsVirtualSplitter\"></div>\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"vertical-align: top;\">\r\n                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(5859),
                        (object)(397),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the policy row. Its text comes from the local resource key PolicyText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPolicy() {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPolicy = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblPolicy";
            #line 6256 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("PolicyText"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(6256),
                        (object)(80),
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the policy label cell and opens the cell for the drop-down, its validator and its
        /// data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n                    <td>\r\n                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(6336),
                        (object)(57),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the policy drop-down and stores it in ddlPolicy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlPolicy() {
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlPolicy = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlPolicy";
            #line 6393 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // EnableNoSelectionItem adds an entry that stands for "nothing chosen". valPolicy
            // treats that entry as an empty selection.
            __ctrl.EnableNoSelectionItem = true;
            #line default
            #line hidden
            #line 6393 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // Any change of selection posts the form back at once, so server code can react before
            // the form is submitted.
            __ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 6393 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // Items come from SipList_SqlDS, looked up by ID when the list binds. The visible text
            // is each row's Name and the posted value is its ID.
            __ctrl.DataSourceID = "SipList_SqlDS";
            #line default
            #line hidden
            #line 6393 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl.DataTextField = "Name";
            #line default
            #line hidden
            #line 6393 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl.DataValueField = "ID";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(6393),
                        (object)(208),
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the drop-down and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(6601),
                        (object)(26),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the required-field check on ddlPolicy. It blocks submission while the drop-down
        /// still shows its no-selection entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalPolicy() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valPolicy = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valPolicy";
            #line 6627 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl.ControlToValidate = "ddlPolicy";
            #line default
            #line hidden
            #line 6627 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // The error text is the global resource NoSipTrunkPolicy from the Error resource file.
            __ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoSipTrunkPolicy"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 6627 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // RequiredFieldValidator fails when the control's value equals InitialValue. Setting
            // it to the global Default_NoSelectionValue resource makes the drop-down's
            // no-selection entry count as empty. That resource must match the value
            // CMSDropDownList gives that entry, or the check never fails.
            __ctrl.InitialValue = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(6627),
                        (object)(271),
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the validator and the policy data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(6898),
                        (object)(26),
                        true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control31() {
            System.Web.UI.WebControls.Parameter __parameter;
            __parameter = new System.Web.UI.WebControls.Parameter();
            #line 6932 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __parameter.Name = "pbxType";
            
            #line default
            #line hidden
            #line 6933 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // TypeCode Int32 converts the value to an integer before it is compared with
            // dbo.PbxTypeVelrarix(). A value that cannot be parsed as an integer makes the select
            // throw.
            __parameter.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            #line 6934 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // If no value is supplied, -1 is used. It falls into the second branch of the query
            // unless dbo.PbxTypeVelrarix() also returns -1.
            __parameter.DefaultValue = "-1";
            
            #line default
            #line hidden
            return __parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter;
            #line 6932 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __parameter = this.__BuildControl__control31();
            
            #line default
            #line hidden
            #line 6931 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl.Add(__parameter);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the data source behind the policy drop-down and stores it in SipList_SqlDS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlSipList_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.SipList_SqlDS = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "SipList_SqlDS";
            #line 6924 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // The policy list depends on @pbxType. When it equals dbo.PbxTypeVelrarix(), only
            // Velrarix SIP trunk policies are listed; any other value, including the -1 default,
            // lists the plain SIP trunk policies.
            __ctrl.SelectCommand = "SELECT sp.[ID], sp.[Name]\r\n                                FROM [SipPolicy_SipTrunk] sp\r\n                                WHERE (@pbxType = [dbo].[PbxTypeVelrarix]() AND sp.[Type] = [dbo].[SipPolicyTypeVelrarixSipTrunk]()) OR\r\n\t                                (@pbxType != [dbo].[PbxTypeVelrarix]() AND sp.[Type] = [dbo].[SipPolicyTypeSipTrunk]())";
            #line default
            #line hidden
            // Adds @pbxType before the Selecting handler is attached, so that handler sees the
            // parameter already present.
            __BuildControl__control30(__ctrl.SelectParameters);
            #line 6924 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // The handler runs just before the policy query executes. It can set @pbxType or
            // cancel the select, and the list contents follow from whatever value is left.
            __ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SipList_SqlDS_Selecting);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(6924),
                        (object)(749),
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the policy row, adds a second splitter row, and opens the bidirectional option's
        /// label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td colspan=\"2\">\r\n                        <div class=\"cmsVirtualSplitter\"></div>\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"vertical-align: top;\">\r\n                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(7673),
                        (object)(327),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the bidirectional option. Its text comes from the local resource key
        /// BidirectionalText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBidirectional() {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblBidirectional = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblBidirectional";
            #line 8000 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("BidirectionalText"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(8000),
                        (object)(94),
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the bidirectional label cell and opens the cell for its check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n                    <td>\r\n                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(8094),
                        (object)(57),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the bidirectional check box and stores it in cbBidirectional. It has no label
        /// association, text or client handler here, so its meaning comes only from the label in
        /// the next cell and from page code that reads Checked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlcbBidirectional() {
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.cbBidirectional = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbBidirectional";
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(8151),
                        (object)(62),
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the bidirectional row, the inner table and the outer cell and row opened by
        /// __BuildControl__control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n    </tr>\r\n");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        (object)(8213),
                        (object)(78),
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the inputContentPH placeholder. It appends every literal and control
        /// in render order, so the HTML table stays well-formed only while literals and controls
        /// alternate exactly as listed. A control moved without its surrounding literals lands
        /// outside its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlmainContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            #line 580 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl1 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            #line 779 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl2 = this.__BuildControllblSourcePBX();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            #line 865 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            CMSTextBox __ctrl4;
            #line 922 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl4 = this.__BuildControltxtSourcePbx();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            #line 1011 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl5 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.HiddenField __ctrl6;
            #line 1037 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl6 = this.__BuildControlhidSourcePbxId();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            #line 1091 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl7 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.CustomValidator __ctrl8;
            #line 1117 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl8 = this.__BuildControlvalidExceptionThrown();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            #line 1248 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl9 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Label __ctrl10;
            #line 1401 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl10 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            #line 1486 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl11 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl11);
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl12;
            #line 1800 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl12 = this.__BuildControlcbCheckAll();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            #line 1896 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl13 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.Label __ctrl14;
            #line 2011 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl14 = this.__BuildControllblCheckAll();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            #line 2124 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl15 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.Label __ctrl16;
            #line 2266 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl16 = this.__BuildControllblCount();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            #line 2316 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl17 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.Repeater __ctrl18;
            #line 2591 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl18 = this.__BuildControlrptCheckboxes();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            #line 3728 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl19 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl19);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl20;
            #line 3762 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl20 = this.__BuildControlICSS_SqlDS();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            #line 5859 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl21 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.Label __ctrl22;
            #line 6256 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl22 = this.__BuildControllblPolicy();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            #line 6336 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl23 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl23);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl24;
            #line 6393 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl24 = this.__BuildControlddlPolicy();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            #line 6601 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl25 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl26;
            #line 6627 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl26 = this.__BuildControlvalPolicy();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            #line 6898 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl27 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl27);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl28;
            #line 6924 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl28 = this.__BuildControlSipList_SqlDS();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            #line 7673 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl29 = this.__BuildControl__control32();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.Label __ctrl30;
            #line 8000 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl30 = this.__BuildControllblBidirectional();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            #line 8094 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl31 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(__ctrl31);
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl32;
            #line 8151 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl32 = this.__BuildControlcbBidirectional();
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            #line 8213 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            __ctrl33 = this.__BuildControl__control34();
            __parser.AddParsedSubObject(__ctrl33);
        }
        
        /// <summary>
        /// Sets page-wide settings and hands the master page the two content builders. The content
        /// itself is not built here. It is built when the master page instantiates the templates
        /// into its placeholders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(sip_bulkcreatesiptrunkswindow_aspx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 32 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // The master page has to be chosen this early. After PreInit, setting MasterPageFile
            // throws.
            __ctrl.MasterPageFile = "~/CMSWindow.master";
            
            #line default
            #line hidden
            #line 33 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // The CMS theme must also be set before PreInit ends. Its skins are what the
            // ApplyStyleSheetSkin calls and theming in the builders draw on.
            __ctrl.Theme = "CMS";
            
            #line default
            #line hidden
            #line 8220 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // Runs culture setup before either content template is instantiated. The resource
            // lookups in the builders therefore use the culture chosen here.
            this.InitializeCulture();
            
            #line default
            #line hidden
            #line 388 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // Registers the head builder under the placeholder name headContentPH. The name must
            // match a ContentPlaceHolder in the master page, or applying the master throws.
            base.AddContentTemplate("headContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlheadContent)));
            
            #line default
            #line hidden
            #line 579 "..\..\SIP\BulkCreateSipTrunksWindow.aspx"
            // Registers the main form builder for the master's inputContentPH placeholder, under
            // the same name-matching rule.
            base.AddContentTemplate("inputContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlmainContent)));
            
            #line default
            #line hidden
            // A page that uses a master page may hold only content and whitespace outside its
            // content templates. These two line breaks are that whitespace.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The framework calls this once per request, before the page life cycle starts. The base
        /// call comes first, then the control tree and file dependencies are set up, and request
        /// validation is turned on last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Builds the tree on this very instance, which also serves as its own parser accessor.
            this.__BuildControlTree(this);
            // Attaches the shared list from the first constructor run. It relies on the
            // constructor having filled __fileDependencies, which it always does before any
            // instance reaches this point.
            this.AddWrappedFileDependencies(ASP.sip_bulkcreatesiptrunkswindow_aspx.__fileDependencies);
            // Turns on request validation for form, query string and cookies. Potentially
            // dangerous input then throws HttpRequestValidationException when those collections
            // are first read, which happens after this call.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value for this page type. The framework uses it when checking view
        /// state, so it stays the same for every instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1227339278;
        }
        
        /// <summary>
        /// Entry point from the runtime. It only forwards to the base page, which runs the full
        /// life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Static initializer that runs once per type, before the first instance exists. It caches
        /// the tracing method, or null when tracing is unavailable, for all requests.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = ASP.sip_bulkcreatesiptrunkswindow_aspx.__PageInspector_LoadHelper("SetTraceData");
        
        #pragma warning restore 1591
    }
}
