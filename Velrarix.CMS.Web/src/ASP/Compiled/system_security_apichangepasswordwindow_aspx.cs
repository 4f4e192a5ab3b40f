/*
 * Builds a change-password window on a shared master layout. The constructor records the page's
 * file dependencies once per process and sets the script timeout. FrameworkInitialize then runs
 * __BuildControlTree, which picks the master page, theme and culture and registers two content
 * templates. When the master instantiates them, __BuildControlheadContent adds a localized title,
 * and __BuildControlmainContent adds a table row with a username label, a read-only username box
 * and two validators, followed by a password-entry user control. Each control has its own builder,
 * which stores it in a field declared in the base class so the base page's logic can reach it, and
 * passes it to an optional tracing hook.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState gives the page read-write session access. IHttpHandler
    /// lets ASP.NET route requests for the .aspx path straight to this class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_security_apichangepasswordwindow_aspx : Velrarix.CMS.Web.Security.APIChangePasswordWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance. It stays false until the first constructor has
        /// built the dependency list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped dependency set built once and reused by every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_security_apichangepasswordwindow_aspx() {
            this.AppRelativeVirtualPath = "~/System/Security/APIChangePasswordWindow.aspx";
            // Only the first instance in the process builds the list. Later instances reuse the
            // static value, so changing the array below takes effect only after the type is
            // reloaded.
            if ((ASP.system_security_apichangepasswordwindow_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[] {
                        "~/System/Security/APIChangePasswordWindow.aspx",
                        "~/CMSWindow.Master",
                        "~/Controls/CMSTextBox.ascx",
                        "~/Controls/PasswordDataEntry.ascx"};
                ASP.system_security_apichangepasswordwindow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.system_security_apichangepasswordwindow_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days (30000000 / 86400 ≈
            // 347.2). It is assigned on every construction, not just the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast assumes the default profile type is
        /// configured.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to the site's global application class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Hides the base Master with a typed cast. A master of any other type makes this getter
        /// throw InvalidCastException.
        /// </summary>
        new public Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }

        /// <summary>
        /// Resolves a tracing helper by type name. GetType is called with throwOnError false, so a
        /// missing assembly yields null rather than an exception, and this method then returns null
        /// too.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Does nothing when the helper method was not found. Otherwise it invokes the method with
        /// a null target because the method is static.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if ((ASP.system_security_apichangepasswordwindow_aspx.__PageInspector_SetTraceDataMethod != null)) {
                ASP.system_security_apichangepasswordwindow_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Runs once per type, when the type is initialized, so every builder below shares one
        /// lookup result.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = ASP.system_security_apichangepasswordwindow_aspx.__PageInspector_LoadHelper("SetTraceData");

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace literal that keeps the spacing between the head placeholder's children in
            // the rendered markup.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 458, 6, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            // A registered WebObjectActivator gets the first chance to create the control;
            // otherwise a plain instance is constructed.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Localize)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Localize))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Localize();
            }
            // Assigning the inherited field before configuring the control lets the base class use
            // the same instance.
            this.Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            // Reads TitleText from the page's local resources. Convert.ToString turns a missing
            // (null) resource into an empty string rather than throwing.
            @__ctrl.Text = System.Convert.ToString( base.GetLocalResourceObject("TitleText") ,System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(@__ctrl, null, 464, 82, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 546, 2, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            // Children are added in call order, so the title sits between the two whitespace
            // literals when rendered.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the table row and first cell; the row relies on enclosing table markup around
            // the input placeholder.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 649, 24, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUsername() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblUsername = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before ID and Text are set, so the values set here
            // win over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUsername";
            // Label text comes from the AdminNameText entry of the iManager global resource class.
            @__ctrl.Text = System.Convert.ToString( base.GetGlobalResourceObject("iManager", "AdminNameText") ,System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(@__ctrl, null, 673, 93, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 766, 33, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtUsername() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtUsername = @__ctrl;
            // As a user control, the box is tied into the page with InitializeAsUserControl
            // instead of by setting TemplateControl.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUsername";
            // The username is shown but cannot be edited; autocomplete is also disabled below.
            @__ctrl.ReadOnly = true;
            // Fixed width of 190 pixels.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(190, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            this.__PageInspector_SetTraceData(@__ctrl, null, 799, 115, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 914, 14, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidUsernameError() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validUsernameError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validUsernameError";
            // Message comes from the Error global resources. This builder sets no
            // ControlToValidate and no handler, so when the validator fails is decided by the base
            // page.
            @__ctrl.ErrorMessage = System.Convert.ToString( base.GetGlobalResourceObject("Error", "AdminDoesntExist") ,System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(@__ctrl, null, 928, 118, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 1046, 14, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidExceptionThrown() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validExceptionThrown = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validExceptionThrown";
            // Theming is turned off after the skin has already been applied, so later theme passes
            // skip this validator.
            @__ctrl.EnableTheming = false;
            // Dynamic display takes no layout space until the validator is invalid.
            // EnableClientScript false means its state is set only on the server.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            this.__PageInspector_SetTraceData(@__ctrl, null, 1060, 131, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the cell and the row. The password control that follows lies outside the row
            // markup.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 1191, 32, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_passworddataentry_ascx @__BuildControlpasswordDEC() {
            controls_passworddataentry_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((controls_passworddataentry_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_passworddataentry_ascx))));
            }
            else {
                @__ctrl = new controls_passworddataentry_ascx();
            }
            this.passwordDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "passwordDEC";
            // Password input is capped at 128 characters.
            @__ctrl.MaxLength = 128;
            // Client-side checks are off, so password errors appear only after a postback.
            @__ctrl.EnableClientScriptValidation = false;
            // The invalid-password message is read from the Error global resources under
            // InvalidAppPassword.
            @__ctrl.PasswordErrorMessage = System.Convert.ToString( base.GetGlobalResourceObject("Error", "InvalidAppPassword") ,System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(@__ctrl, null, 1223, 202, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 1425, 2, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            // The order of the AddParsedSubObject calls sets the render order: row start, label,
            // cell break, textbox, both validators, row end, password control, trailing newline.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblUsername();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
            CMSTextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltxtUsername();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.CustomValidator @__ctrl7;
            @__ctrl7 = this.@__BuildControlvalidUsernameError();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.CustomValidator @__ctrl9;
            @__ctrl9 = this.@__BuildControlvalidExceptionThrown();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl10);
            controls_passworddataentry_ascx @__ctrl11;
            @__ctrl11 = this.@__BuildControlpasswordDEC();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl12);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.system_security_apichangepasswordwindow_aspx @__ctrl) {
            // MasterPageFile and Theme are set here, during control-tree building, because ASP.NET
            // accepts changes to them only early in the page lifecycle.
            this.MasterPageFile = "~/CMSWindow.master";
            this.Theme = "CMS";
            // Culture is initialized before any template runs, so the resource lookups in the
            // builders use the request's culture.
            this.InitializeCulture();
            // Template names must match ContentPlaceHolder IDs in the master; a name with no
            // matching placeholder makes ASP.NET throw when the master is applied.
            this.AddContentTemplate("headContentPH", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlheadContent));
            this.AddContentTemplate("inputContentPH", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlmainContent));
            // Only whitespace literals are added at the page's top level; all visible content goes
            // through the two templates.
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built, and only then are the
            // shared dependencies attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.system_security_apichangepasswordwindow_aspx.@__fileDependencies);
            // Enables request validation, so form, query string and cookie values are checked for
            // dangerous input when they are first read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1942574564;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Defers to the base handler, which runs the full page lifecycle for the request.
            base.ProcessRequest(context);
        }
    }
}
