/*
 * Builds the login page on the same master page and theme as the error page. Its "cphBody" content
 * holds, in order, an inline script, a banner user control, and a RadSplitter containing a single
 * RadPane that hosts the standard Login control. The Login control takes its styling from CSS
 * classes and its texts from local and global resources, and it raises LoggedIn and LoginError to
 * handlers in the Login code-behind class. Nesting runs BodyContent → __control4 (splitter) →
 * __control6 (pane) → loginCtrl, so builder numbers do not follow the call order. File
 * dependencies and tracing work as on the error page.
 */
namespace ASP {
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
    using System.Xml.XPath;
    
    
    /// <summary>
    /// Page handler for "~/Login.aspx"; it derives from the code-behind class Login, so loginCtrl,
    /// widgetBanner and the two event handlers are members shared with that class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class login_aspx : Velrarix.CMS.Web.Pages.Login, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        private static bool @__initialized;

        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public login_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Login.aspx";
            if ((global::ASP.login_aspx.@__initialized == false)) {
                // Four entries: besides the page and master, two user-control files, so a change
                // to either is tracked as a dependency of this page.
                dependencies = new string[4];
                dependencies[0] = "~/Login.aspx";
                dependencies[1] = "~/BaseLayout.master";
                dependencies[2] = "~/Controls/WidgetBanner.ascx";
                dependencies[3] = "~/Controls/WidgetBannerRotator.ascx";
                global::ASP.login_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.login_aspx.@__initialized = true;
            }
            // 30000000 seconds is roughly 347 days, the same value the error page uses.
            this.Server.ScriptTimeout = 30000000;
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public new Velrarix.CMS.Web.Pages.BaseLayout Master {
            get {
                return ((Velrarix.CMS.Web.Pages.BaseLayout)(base.Master));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The script does two things. When the page loads inside a frame, it sends the top
            // window to this URL. Its keydown handler returns false for key code 188 whenever the
            // focused element's id, lowercased, contains "username".
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\">\r\n        // F0028942 - If a window experiences an authentication timeout then this redirects the top \r\n        // window to the login page so that the login page is not displayed in the window itself.\r\n        if (window != window.top) window.top.location.href = window.location.href;\r\n\r\n        // SB-4310 - prevent the username from containing a comma, otherwise Membership.GetUser will throw an exception\r\n        function Keypress_Event() {\r\n            if (document.activeElement.id.toLowerCase().includes(\"username\") && event.keyCode == 188) /* Oemcomma */\r\n            {\r\n                return false;\r\n            }\r\n        }\r\n        document.onkeydown = Keypress_Event;\r\n    </script>\r\n    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 432, 739, true});
            return @__ctrl;
        }

        static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
        	var helperType =  Type.GetType("Microsoft.WebTools.BrowserLink.Runtime." + "WebForms.TraceHelpers" + ", Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
        	if (helperType != null) {
        		return helperType.GetMethod(helperName);
        	}
        	return null;
        }
        
        void __PageInspector_SetTraceData(object[] parameters) {
        	if (__PageInspector_SetTraceDataMethod != null) {
        		__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        	}
        }

        /// <summary>
        /// Banner user control; the field is assigned first so code-behind can use widgetBanner.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_widgetbanner_ascx @__BuildControlwidgetBanner() {
            global::ASP.controls_widgetbanner_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_widgetbanner_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_widgetbanner_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_widgetbanner_ascx();
            }
            this.widgetBanner = @__ctrl;
            // InitializeAsUserControl ties the user control to this page before the ID is set;
            // this builder does not set TemplateControl.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "widgetBanner";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1171, 60, false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1231, 6, true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace literal placed inside the splitter before the pane.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1379, 10, true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1466, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard membership Login control. The two event subscriptions at the end are the only
        /// connection between this markup and the code-behind's login handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Login @__BuildControlloginCtrl() {
            global::System.Web.UI.WebControls.Login @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Login)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Login))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Login();
            }
            this.loginCtrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "loginCtrl";
            @__ctrl.CssClass = "login";
            @__ctrl.LabelStyle.CssClass = "loginFieldLabel cmsLabel";
            @__ctrl.TitleTextStyle.CssClass = "loginWelcome";
            @__ctrl.TextBoxStyle.CssClass = "loginTextBox";
            // TextBoxStyle width is fixed at 190 pixels, while everything else about the text
            // boxes comes from the loginTextBox class.
            @__ctrl.TextBoxStyle.Width = new System.Web.UI.WebControls.Unit(190D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.FailureTextStyle.CssClass = "loginValidationSummary";
            @__ctrl.ValidatorTextStyle.CssClass = "cmsValidatorErrMsg loginValidator";
            // Hides the remember-me checkbox, so the user cannot choose that option on this form.
            @__ctrl.DisplayRememberMe = false;
            // ButtonType.Link renders the login button as a link, styled by cmsBtn.
            @__ctrl.LoginButtonType = System.Web.UI.WebControls.ButtonType.Link;
            @__ctrl.LoginButtonStyle.CssClass = "cmsBtn";
            @__ctrl.LoginButtonText = System.Convert.ToString(this.GetLocalResourceObject("LoginButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.TitleText = System.Convert.ToString(this.GetLocalResourceObject("WelcomeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ErrorMessage", System.Convert.ToString(this.GetGlobalResourceObject("Error", "LoginSummaryHeaderText"), global::System.Globalization.CultureInfo.CurrentCulture));
            // Required-field messages come from the global "Error" resources, while labels and
            // button text come from the page's local resources.
            @__ctrl.UserNameRequiredErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "LoginNoUsername"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.PasswordRequiredErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "LoginNoPassword"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.UserNameLabelText = System.Convert.ToString(this.GetLocalResourceObject("UsernameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.PasswordLabelText = System.Convert.ToString(this.GetLocalResourceObject("PasswordText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it means each handler ends up subscribed once,
            // even if this runs again on the same control.
            @__ctrl.LoggedIn -= new System.EventHandler(this.loginCtrl_LoggedIn);
            @__ctrl.LoggedIn += new System.EventHandler(this.loginCtrl_LoggedIn);
            @__ctrl.LoginError -= new System.EventHandler(this.loginCtrl_LoginError);
            @__ctrl.LoginError += new System.EventHandler(this.loginCtrl_LoginError);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1480, 1113, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2593, 10, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControl__control6() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            // Unlike the other controls, the Telerik controls receive this page object itself for
            // ApplyStyleSheetSkin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Scrolling = Telerik.Web.UI.SplitterPaneScrolling.None;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Login @__ctrl2;
            @__ctrl2 = this.@__BuildControlloginCtrl();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1389, 1232, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(" \r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2621, 7, true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControl__control4() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HeightOffset = 41;
            // The splitter resizes with the browser window instead of with a parent pane;
            // HeightOffset is set to 41 alongside these sizing settings.
            @__ctrl.ResizeWithBrowserWindow = true;
            @__ctrl.ResizeWithParentPane = false;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Telerik.Web.UI.RadPane @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1237, 1413, false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("   \r\n");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2650, 5, true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.controls_widgetbanner_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlwidgetBanner();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Telerik.Web.UI.RadSplitter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.login_aspx @__ctrl) {
            // Same master and theme as the error page, but no title is set here; a line-break
            // literal is also added straight to the page, outside the content template.
            @__ctrl.MasterPageFile = "~/BaseLayout.master";
            @__ctrl.Theme = "CMS";
            this.InitializeCulture();
            this.AddContentTemplate("cphBody", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlBodyContent));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.login_aspx.@__fileDependencies);
            // Request validation is enabled here as on the error page, so the posted user name and
            // password fields are validated when the form is read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed type hash code for this page class, a plain constant like the one on the error
            // page.
            return 1552129439;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
