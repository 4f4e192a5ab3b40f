/*
 * Builds the control tree for the page at ~/System/System/IntegrateSB534NWindow.aspx on top of
 * IntegrateSB534NWindow, which supplies the page's behaviour. The first constructed instance
 * records the page and master files as dependencies. FrameworkInitialize then sets the CMSWindow
 * master and the CMS theme, registers two content templates and turns on request validation. The
 * head template holds a localized title. The input template holds a confirmation label and a
 * warning row inside table markup. Each builder reports its control to an optional trace helper
 * that is found by reflection once per type; when the helper is absent, the reports do nothing.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Velrarix.CMS;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Pages;
    using Velrarix.CMS.Web.SystemConfiguration;
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_system_integratesb534nwindow_aspx : Velrarix.CMS.Web.SystemConfiguration.IntegrateSB534NWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static, so every instance of this page type shares it. The first constructor run sets it
        /// after filling __fileDependencies, and later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Holds the result of GetWrappedFileDependencies for the page file and its master. Every
        /// instance passes this same object to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_system_integratesb534nwindow_aspx() {
            // GetLocalResourceObject uses this app-relative path to find the page's local
            // resources. It has to be set before any builder reads TitleText, ConfirmText or
            // WarningText.
            this.AppRelativeVirtualPath = "~/System/System/IntegrateSB534NWindow.aspx";
            // Only the first instance of the type builds the dependency array; later instances
            // reuse the stored result.
            if ((global::ASP.system_system_integratesb534nwindow_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[2];
                dependencies[0] = "~/System/System/IntegrateSB534NWindow.aspx";
                dependencies[1] = "~/CMSWindow.Master";
                global::ASP.system_system_integratesb534nwindow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.system_system_integratesb534nwindow_aspx.@__initialized = true;
            }
            // This runs on every construction, not only the first. ScriptTimeout is measured in
            // seconds, so this page allows requests 30,000,000 seconds before ASP.NET ends them.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is some other type; a null profile comes back as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the cast throws if the instance is not
        /// global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Hides Page.Master with a typed version so page code can reach CMSWindowMaster members.
        /// base.Master is built from MasterPageFile, so this getter throws if that master's class
        /// is not a CMSWindowMaster.
        /// </summary>
        public new Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        395,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Loads the helper type by its assembly-qualified name with throwOnError and ignoreCase
        /// both false. A missing assembly or type therefore gives null instead of an exception, and
        /// null then means tracing is off.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            var type = Type.GetType(
                  "Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (type != null) {
                return type.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        /// <summary>
        /// Invokes the static helper through reflection, so the parameters must match its
        /// signature. When the helper was not found this call does nothing, which lets every
        /// builder call it unconditionally.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            // If the application has registered a WebObjectActivator, the control comes from that
            // service provider; otherwise it is created with new. The label and row builders below
            // make the same choice, but the table cell builder always uses new.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Localize)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Localize))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Localize();
            }
            // Stored in the Localize1 field that the base class declares; page code reaches the
            // title through this field.
            this.Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            // The text comes from the TitleText key in this page's local resources and is
            // formatted with the current culture. If the lookup returns null, Convert.ToString
            // turns it into an empty string.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("TitleText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        401,
                        82,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        483,
                        2,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a table row and a cell as plain markup. lblConfirm follows, and __control5
            // closes the same cell and row, so these three builders must stay adjacent and in this
            // order.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td colspan=\"2\" style=\"padding: 4px 0px 0px 0px;\">\r\n            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        586,
                        84,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblConfirm() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // Stored in the lblConfirm field so page code can change the confirmation text or its
            // visibility.
            this.lblConfirm = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The page's stylesheet-theme skin for Label is applied before ID and Text are set, so
            // those explicit values take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblConfirm";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ConfirmText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        670,
                        82,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>    \r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        752,
                        36,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        872,
                        14,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control9() {
            // This warning label has no ID and no field. It can be reached only as a child of the
            // warning cell, so hiding trWarning also hides it.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "cmsWarningLabel";
            // With EnableTheming false, the CMS page theme does not re-skin this label. Its
            // cmsWarningLabel class and the cell's matching class attribute decide how it looks.
            @__ctrl.EnableTheming = false;
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("WarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        886,
                        115,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1001,
                        10,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Created directly with the td tag instead of through WebObjectActivator. It spans
            // both columns, like the confirmation cell above it.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cmsWarningLabel");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control8();
            // Children are appended in this order: whitespace, warning label, whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        832,
                        184,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        // Adds the row's only cell to its Cells collection.
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = @__BuildControl__control7();
        @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrWarning() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trWarning = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trWarning";
            // The cell goes into the row's Cells collection, not through AddParsedSubObject.
            this.@__BuildControl__control6(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        788,
                        239,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1027,
                        2,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblConfirm();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.@__BuildControltrWarning();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(system_system_integratesb534nwindow_aspx @__ctrl) {
            // The master and theme are set here during FrameworkInitialize, which runs before
            // PreInit. ASP.NET throws if MasterPageFile is changed after PreInit.
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            @__ctrl.Theme = "CMS";
            // Runs before the templates are registered and before any builder reads resources, so
            // culture settings from InitializeCulture apply to every localized text.
            this.InitializeCulture();
            // Each key must match a ContentPlaceHolder ID in the master page, and ASP.NET raises
            // an error for a key with no matching placeholder. The delegates are only stored here;
            // they run when the master instantiates its placeholders.
            this.AddContentTemplate("headContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            this.AddContentTemplate("inputContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            // Only whitespace literals sit outside the content templates, because a content page
            // allows nothing else at its top level.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first. Then the tree is built, the shared dependencies are
            // attached and request validation is turned on, all before the page's lifecycle
            // events.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.system_system_integratesb534nwindow_aspx.@__fileDependencies);
            // After this call, Form, QueryString and Cookies values are validated when they are
            // first read. Input that looks like markup raises HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -556264232;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Resolved once during type initialization. It stays null when the helper type or its
        /// SetTraceData method cannot be found, and then every trace call does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
