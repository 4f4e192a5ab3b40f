/*
 * Builds the error page's control tree: a master page, a theme, a localized title, and a content
 * template for the "cphBody" placeholder. That template fills the placeholder with one HTML table
 * made of literal fragments, five labels and a link back to the site's default page. The
 * constructor works out the page's file dependencies only when the static flag is still unset and
 * keeps them in static fields. FrameworkInitialize attaches those dependencies to each instance
 * after the tree is built, then turns on request validation. Every builder method creates one
 * control, stores it in its page field where there is one, and passes it to an optional tracing
 * helper found by reflection.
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
    /// Page handler for "~/Error.aspx"; it derives from the code-behind class Error and takes
    /// session state through IRequiresSessionState, so markup-defined controls and code-behind
    /// members meet in one type.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class error_aspx : Velrarix.CMS.Web.Pages.Error, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the dependency list has been built, so later instances reuse the shared
        /// value instead of building it again.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped dependency object from GetWrappedFileDependencies, shared by all instances and
        /// handed to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public error_aspx() {
            string[] dependencies;
            // The virtual path is set on every instance, while the dependency list below is built
            // only while the static flag is still false.
            this.AppRelativeVirtualPath = "~/Error.aspx";
            if ((global::ASP.error_aspx.@__initialized == false)) {
                // Two entries: the page markup and its master page, matching the MasterPageFile
                // set in __BuildControlTree.
                dependencies = new string[2];
                dependencies[0] = "~/Error.aspx";
                dependencies[1] = "~/BaseLayout.master";
                global::ASP.error_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.error_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 works out to about 347 days (30000000 /
            // 86400 ≈ 347.2).
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile; a profile object of any other type makes this
        /// getter throw InvalidCastException, while null passes through as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the application object; the cast throws if the running application
        /// instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Hides Page.Master with a version typed to BaseLayout; it returns null when there is no
        /// master and throws InvalidCastException if the master is some other type.
        /// </summary>
        public new Velrarix.CMS.Web.Pages.BaseLayout Master {
            get {
                return ((Velrarix.CMS.Web.Pages.BaseLayout)(base.Master));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens a scrolling div, the table, and the first cell; labTitle is added next so it
            // lands inside that cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div style=\"overflow:auto;height:100%;width:100%;\">\r\n        <table border=\"0\">\r\n\t        <tr><td>");
            @__ctrl.TemplateControl = this;
            // The tracing call does nothing when the helper method was not found at type
            // initialization.
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 381, 104, true});
            return @__ctrl;
        }

        /// <summary>
        /// Resolved once, during static initialization of the class; it stays null when the tracing
        /// assembly or its type cannot be loaded.
        /// </summary>
        static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
        	// With throwOnError set to false, Type.GetType returns null instead of throwing when
        	// the assembly or type is absent; the second false keeps the name lookup
        	// case-sensitive.
        	var helperType =  Type.GetType("Microsoft.WebTools.BrowserLink.Runtime." + "WebForms.TraceHelpers" + ", Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
        	if (helperType != null) {
        		// GetMethod returns null when there is no public method with this name, and the
        		// caller treats that null like a missing type.
        		return helperType.GetMethod(helperName);
        	}
        	return null;
        }
        
        void __PageInspector_SetTraceData(object[] parameters) {
        	if (__PageInspector_SetTraceDataMethod != null) {
        		// The method is invoked as a static method (null target), so the control and its
        		// arguments reach the helper only through the parameter array; an exception inside
        		// the helper comes back wrapped in TargetInvocationException.
        		__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        	}
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllabTitle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When a WebObjectActivator is registered, it creates the control instead of new; the
            // cast requires that it return a Label, and a null result would fail at the next field
            // use.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is assigned before configuration so the code-behind can reach the same
            // instance through labTitle.
            this.labTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied first, so the explicit ID, text and colour settings
            // below override whatever the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labTitle";
            @__ctrl.EnableTheming = false;
            // Header text from the global "Error" resource set; Convert.ToString with a culture
            // turns a null resource into an empty string instead of throwing.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("Error", "ErrorHeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // This overload of GetGlobalResourceObject converts the resource to the type of
            // WebControl.ForeColor, and the cast then requires a System.Drawing.Color.
            @__ctrl.ForeColor = ((System.Drawing.Color)(this.GetGlobalResourceObject("Error", "TextColour", typeof(System.Web.UI.WebControls.WebControl), "ForeColor")));
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 485, 158, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the title cell and opens the cell for Label1.
            @__ctrl = new global::System.Web.UI.LiteralControl("</td></tr>\r\n\t        <tr><td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 643, 29, true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // No Text is set for Label1 here, only bold font and the same resource colour as the
            // title.
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Font.Bold = true;
            @__ctrl.EnableTheming = false;
            @__ctrl.ForeColor = ((System.Drawing.Color)(this.GetGlobalResourceObject("Error", "TextColour", typeof(System.Web.UI.WebControls.WebControl), "ForeColor")));
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 672, 126, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes Label1's cell, adds an empty spacer row, and opens the cell for Label2.
            @__ctrl = new global::System.Web.UI.LiteralControl("</td></tr>\r\n\t        <tr><td></td></tr>\r\n\t        <tr><td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 798, 58, true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Label2 is bold but takes no ForeColor here, unlike labTitle and Label1.
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Font.Bold = true;
            @__ctrl.EnableTheming = false;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 856, 79, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td></tr>\r\n\t        <tr><td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 935, 29, true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            // Label3 uses FontUnit.Small, while Label4 below uses FontUnit.Smaller.
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.EnableTheming = false;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 964, 80, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td></tr>\r\n\t        <tr><td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1044, 29, true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Smaller;
            @__ctrl.EnableTheming = false;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1073, 82, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Same spacer pattern as control4: an empty row separates the labels from the link.
            @__ctrl = new global::System.Web.UI.LiteralControl("</td></tr>\r\n\t        <tr><td></td></tr>\r\n\t        <tr><td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1155, 58, true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.HyperLink))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            }
            this.HyperLink1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink1";
            // The "~/" prefix resolves against the application root, so the link keeps working
            // wherever the application is mounted.
            @__ctrl.NavigateUrl = "~/Default.aspx";
            // The link text is a fixed string, whereas the labels and title take their texts from
            // resources.
            @__ctrl.Text = "Go back to iManager";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1213, 118, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the last cell, the table, and the div opened by control2, so this fragment
            // must stay last.
            @__ctrl = new global::System.Web.UI.LiteralControl("</td></tr>\r\n        </table>\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1331, 42, true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllabTitle();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlLabel1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControlLabel2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControlLabel3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControlLabel4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.HyperLink @__ctrl12;
            @__ctrl12 = this.@__BuildControlHyperLink1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.error_aspx @__ctrl) {
            // MasterPageFile and Theme are set here, during FrameworkInitialize, which ASP.NET
            // runs before PreInit; ASP.NET does not allow either to be changed after PreInit.
            @__ctrl.MasterPageFile = "~/BaseLayout.master";
            @__ctrl.Theme = "CMS";
            // Culture is set up before the title resource is read two lines below, so that lookup
            // follows the request's culture.
            this.InitializeCulture();
            // The key "cphBody" has to match the ID of a ContentPlaceHolder in BaseLayout.master
            // for this content to be placed.
            this.AddContentTemplate("cphBody", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlBodyContent));
            @__ctrl.Title = System.Convert.ToString(this.GetGlobalResourceObject("Error", "ErrorTitle"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first; then the tree is built and the file dependencies are
            // attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.error_aspx.@__fileDependencies);
            // ValidateInput turns on request validation, which checks the form, query string and
            // cookies when they are first read, not at this call.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed hash code for this page type; it is a constant and is not derived from
            // anything shown here.
            return -117516466;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Only forwards to Page.ProcessRequest, which runs the whole page life cycle.
            base.ProcessRequest(context);
        }
    }
}
