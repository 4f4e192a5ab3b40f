/*
 * Builds a window page that asks how to clear policy keys. The head placeholder gets a title, and
 * the input placeholder gets two table rows, each with a resource-text label and a radio button;
 * the first row also holds a server-only validator. The constructor stores the page path and, once
 * per type, the file dependency list. FrameworkInitialize sets the master and theme, registers the
 * two content builders, attaches the dependencies and turns on request validation. When the master
 * instantiates the templates, each builder creates its controls in markup order, stores the named
 * ones in base class fields and passes each control to an optional tracing hook.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    
    
    /// <summary>
    /// users_policies_keypages_deletekeyentrywindow_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_keypages_deletekeyentrywindow_aspx : Velrarix.CMS.Web.UserPolicies.KeyPages.DeleteKeyEntryWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type. It is false until the first constructor
        /// fills __fileDependencies; later instances see true and skip rebuilding the list.
        /// </summary>
        static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list for the page file and its master, built once per type.
        /// FrameworkInitialize attaches it to each instance, so a change to either file is tracked
        /// for this page.
        /// </summary>
        static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_policies_keypages_deletekeyentrywindow_aspx() {
            // Set first because the GetLocalResourceObject calls in the builders below look up the
            // page's local resources from this virtual path.
            this.AppRelativeVirtualPath = "~/Users/Policies/KeyPages/DeleteKeyEntryWindow.aspx";
            if ((global::ASP.users_policies_keypages_deletekeyentrywindow_aspx.__initialized == false)) {
                string[] dependencies;
                // The list has exactly two entries, the page markup and the master it uses. It is
                // wrapped by the base page helper before being stored in the static field.
                dependencies = new string[2];
                dependencies[0] = "~/Users/Policies/KeyPages/DeleteKeyEntryWindow.aspx";
                dependencies[1] = "~/CMSWindow.Master";
                global::ASP.users_policies_keypages_deletekeyentrywindow_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.users_policies_keypages_deletekeyentrywindow_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 gives the request about 347 days (30000000
            // / 86400) before the timeout applies.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the configured profile is not a
                // DefaultProfile or a type derived from it.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application object is not of
                // the global_asax type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Master property.
        /// </summary>
        public new global::Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                // Hides the base Master property with a typed one. The cast throws
                // InvalidCastException unless the master file supplies a CMSWindowMaster.
                return ((global::Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
                global::System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 395, 6, true });
                return @__ctrl;
        }
        
        /// <summary>
        /// Type.GetType is called with throwOnError false, so it returns null when the named
        /// tracing type cannot be loaded, and this method then returns null. GetMethod also yields
        /// null if no public method has the requested name.
        /// </summary>
        static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helpers = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers," +
                    " Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, P" +
                    "ublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Resolved once, when the type is initialized, and shared by every instance. A null here
        /// turns all tracing calls into no-ops.
        /// </summary>
        static readonly global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Does nothing when the helper was not found. Otherwise it invokes the helper as a static
        /// method (null target) and passes the array through unchanged: the control, a null, two
        /// integers and a flag, in that order.
        /// </summary>
        void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
                global::System.Web.UI.WebControls.Localize @__ctrl;
                if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = ((global::System.Web.UI.WebControls.Localize)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Localize))));
                }
                else {
                    @__ctrl = new global::System.Web.UI.WebControls.Localize();
                }
                this.Localize1 = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "Localize1";
                // The title text comes from local resource key "TitleText", converted with the
                // current culture. InitializeCulture runs in __BuildControlTree before this
                // template is instantiated, so the culture is already in place.
                @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("TitleText"), global::System.Globalization.CultureInfo.CurrentCulture);
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 401, 82, false });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
                global::System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 483, 2, true });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlheadContent(global::System.Web.UI.Control __ctrl) {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = this.__BuildControl__control2();
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
                @__parser.AddParsedSubObject(@__ctrl1);
                global::System.Web.UI.WebControls.Localize @__BuildControlLocalize11 = this.__BuildControlLocalize1();
                @__parser.AddParsedSubObject(@__BuildControlLocalize11);
                global::System.Web.UI.LiteralControl @__BuildControl__control31 = this.__BuildControl__control3();
                @__parser.AddParsedSubObject(@__BuildControl__control31);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
                global::System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>");
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 586, 24, true });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblClearPolicyKeys() {
                global::System.Web.UI.WebControls.Label @__ctrl;
                if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
                }
                else {
                    @__ctrl = new global::System.Web.UI.WebControls.Label();
                }
                this.lblClearPolicyKeys = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
                @__ctrl.ID = "lblClearPolicyKeys";
                @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ClearPolicyKeysText"), global::System.Globalization.CultureInfo.CurrentCulture);
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 610, 98, false });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
                global::System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 708, 33, true });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSRadioButton __BuildControlbtnClearPolicyKeys() {
                global::Velrarix.CMS.Web.Controls.CMSRadioButton @__ctrl;
                if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSRadioButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSRadioButton))));
                }
                else {
                    @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSRadioButton();
                }
                this.btnClearPolicyKeys = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
                @__ctrl.ID = "btnClearPolicyKeys";
                @__ctrl.GroupName = "ClearPolicyGroup";
                @__ctrl.Checked = false;
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 741, 114, false });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
                global::System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 855, 14, true });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalidExceptionThrown() {
                global::System.Web.UI.WebControls.CustomValidator @__ctrl;
                if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
                }
                else {
                    @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
                }
                this.validExceptionThrown = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
                @__ctrl.ID = "validExceptionThrown";
                @__ctrl.EnableTheming = false;
                @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
                @__ctrl.EnableClientScript = false;
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 869, 131, false });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
                global::System.Web.UI.LiteralControl @__ctrl;
                // Closes the first row's second cell and row, then opens the second row and its
                // first cell.
                @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1000, 50, true });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblClearPolicyKeysKeepAliases() {
                global::System.Web.UI.WebControls.Label @__ctrl;
                if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
                }
                else {
                    @__ctrl = new global::System.Web.UI.WebControls.Label();
                }
                this.lblClearPolicyKeysKeepAliases = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
                @__ctrl.ID = "lblClearPolicyKeysKeepAliases";
                @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ClearPolicyKeysKeepAliasesText"), global::System.Globalization.CultureInfo.CurrentCulture);
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1050, 120, false });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
                global::System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1170, 33, true });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSRadioButton __BuildControlbtnClearPolicyKeysKeepAliases() {
                global::Velrarix.CMS.Web.Controls.CMSRadioButton @__ctrl;
                if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSRadioButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSRadioButton))));
                }
                else {
                    @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSRadioButton();
                }
                this.btnClearPolicyKeysKeepAliases = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
                @__ctrl.ID = "btnClearPolicyKeysKeepAliases";
                @__ctrl.GroupName = "ClearPolicyGroup";
                @__ctrl.Checked = false;
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1203, 125, false });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
                global::System.Web.UI.LiteralControl @__ctrl;
                // Closes the second cell and row; this literal is the last child of the input
                // placeholder.
                @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n");
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1328, 28, true });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlmainContent(global::System.Web.UI.Control __ctrl) {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = this.__BuildControl__control4();
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
                @__parser.AddParsedSubObject(@__ctrl1);
                global::System.Web.UI.WebControls.Label @__BuildControllblClearPolicyKeys1 = this.__BuildControllblClearPolicyKeys();
                @__parser.AddParsedSubObject(@__BuildControllblClearPolicyKeys1);
                global::System.Web.UI.LiteralControl @__BuildControl__control51 = this.__BuildControl__control5();
                @__parser.AddParsedSubObject(@__BuildControl__control51);
                global::Velrarix.CMS.Web.Controls.CMSRadioButton @__BuildControlbtnClearPolicyKeys1 = this.__BuildControlbtnClearPolicyKeys();
                @__parser.AddParsedSubObject(@__BuildControlbtnClearPolicyKeys1);
                global::System.Web.UI.LiteralControl @__BuildControl__control61 = this.__BuildControl__control6();
                @__parser.AddParsedSubObject(@__BuildControl__control61);
                global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalidExceptionThrown1 = this.__BuildControlvalidExceptionThrown();
                @__parser.AddParsedSubObject(@__BuildControlvalidExceptionThrown1);
                global::System.Web.UI.LiteralControl @__BuildControl__control71 = this.__BuildControl__control7();
                @__parser.AddParsedSubObject(@__BuildControl__control71);
                global::System.Web.UI.WebControls.Label @__BuildControllblClearPolicyKeysKeepAliases1 = this.__BuildControllblClearPolicyKeysKeepAliases();
                @__parser.AddParsedSubObject(@__BuildControllblClearPolicyKeysKeepAliases1);
                global::System.Web.UI.LiteralControl @__BuildControl__control81 = this.__BuildControl__control8();
                @__parser.AddParsedSubObject(@__BuildControl__control81);
                global::Velrarix.CMS.Web.Controls.CMSRadioButton @__BuildControlbtnClearPolicyKeysKeepAliases1 = this.__BuildControlbtnClearPolicyKeysKeepAliases();
                @__parser.AddParsedSubObject(@__BuildControlbtnClearPolicyKeysKeepAliases1);
                global::System.Web.UI.LiteralControl @__BuildControl__control91 = this.__BuildControl__control9();
                @__parser.AddParsedSubObject(@__BuildControl__control91);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.users_policies_keypages_deletekeyentrywindow_aspx __ctrl) {
                // MasterPageFile and Theme are only accepted before or during PreInit, so they are
                // set here, within FrameworkInitialize, ahead of the rest of the lifecycle.
                __ctrl.MasterPageFile = "~/CMSWindow.master";
                __ctrl.Theme = "CMS";
                // Runs before any content template is built, so the resource text read by the
                // builders uses the culture chosen here.
                this.InitializeCulture();
                // Registers the builders without running them; the master later instantiates them
                // into its headContentPH and inputContentPH placeholders. The builder named
                // mainContent is the one bound to "inputContentPH".
                this.AddContentTemplate("headContentPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlheadContent)));
                this.AddContentTemplate("inputContentPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlmainContent)));
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
                // The only direct children of the page are these two whitespace literals, which
                // sit outside the content blocks.
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
     
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The order is base initialization, then the control tree, then the dependency list,
            // then request validation.
            base.FrameworkInitialize();
            global::ASP.users_policies_keypages_deletekeyentrywindow_aspx @__ctrl = this;
            this.__BuildControlTree(@__ctrl);
            this.AddWrappedFileDependencies(global::ASP.users_policies_keypages_deletekeyentrywindow_aspx.__fileDependencies);
            // Turns on request validation for form, query string and cookie values. The check runs
            // when those collections are later read, so a read by the base class can throw
            // HttpRequestValidationException on markup-like input.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1425502134;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
