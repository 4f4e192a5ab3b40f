namespace ASP {
    
    
    /// <summary>
    /// home_termsofuse_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class home_termsofuse_ascx : Velrarix.CMS.Web.Controls.TermsOfUse {
        
        /// <summary>
        /// Set once per type by the constructor and not read anywhere in this class.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public home_termsofuse_ascx() {
            ((global::System.Web.UI.UserControl)(this)).AppRelativeVirtualPath = "~/Home/TermsOfUse.ascx";
            // The check keeps the one-time assignment from repeating for each new control
            // instance.
            if ((global::ASP.home_termsofuse_ascx.@__initialized == false)) {
                global::ASP.home_termsofuse_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gets the Profile property.
        ///Automatically generated. Do not modify the contents of this property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast assumes the default profile type is configured; any other type throws
                // when this getter is read.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gets the ApplicationInstance property.
        ///Automatically generated. Do not modify the contents of this property.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                // This holds only while the application instance is the generated global_asax
                // type.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControl__control2 builds the control tree for control '@!0'.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // This whitespace sits inside the splitter before the pane; the trace length 6 is the
            // CRLF plus four spaces.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        229,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>Loads a specified methods</summary>
        /// <remarks>It expects the corresponding package to be installed to work correctly. It gracefully handles the case where the package is not installed by ignoring any setup errors.</remarks>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string @helperName) {
            global::System.Type @__type;
            // Passing false twice means a missing tracing assembly produces null rather than an
            // exception.
            @__type = global::System.Type.GetType(@"Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((@__type != null)) {
                // The result is null if the helper type lacks the named method, and the caller
                // checks for that.
                return @__type.GetMethod(@helperName);
            }
            return null;
        }

        /// <summary>Calls a specified method</summary>
        /// <remarks>It expects the corresponding package to be installed to work correctly. It gracefully handles the case where the package is not installed by exiting the method.</remarks>
        private void __PageInspector_SetTraceData(object[] @parameters) {
            // When no helper was found, trace calls become no-ops, so rendering never depends on
            // the tracing package.
            if ((global::ASP.home_termsofuse_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // The method is invoked as static with the array as its arguments, so the element
                // order must match its signature.
                global::ASP.home_termsofuse_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, @parameters);
            }
        }

        /// <summary>
        /// __BuildControl__control3 builds the control tree for control '@!1'.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // This whitespace lives inside the pane; because ContentUrl is set, the pane's content
            // comes from the linked page.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        371,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTermsOfUsePane builds the control tree for control '@!2'
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane __BuildControlTermsOfUsePane() {
            Telerik.Web.UI.RadPane @__ctrl;
            // A registered activator supplies the pane; otherwise the Telerik control is
            // constructed directly.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            // The field is assigned before configuration, so code-behind sees the same instance
            // that is added to the tree.
            this.TermsOfUsePane = @__ctrl;
            // The skin is applied first, so the scrolling, colour and URL set below take
            // precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TermsOfUsePane";
            // Scrolling is limited to the X axis.
            @__ctrl.Scrolling = Telerik.Web.UI.SplitterPaneScrolling.X;
            // Equal red, green and blue components of 235 give a light grey background.
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            // The app-relative path loads the static HTML page for the terms into the pane.
            @__ctrl.ContentUrl = "~/Home/TermsOfUse.html";
            System.Web.UI.LiteralControl @__ctrl2 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            // The pane is traced after its child is added; 235 and 160 are the start and length of
            // its tag in the markup.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        235,
                        160,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 builds the control tree for control '@!3'.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        395,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTermsOfUseSplitter builds the control tree for control '@!4'
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitter __BuildControlTermsOfUseSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            // The activator, when present, decides how the splitter is created, in the same way as
            // for the pane.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }
            this.TermsOfUseSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TermsOfUseSplitter";
            // The leading whitespace is added before the pane, so child order matches the markup.
            System.Web.UI.LiteralControl @__ctrl2 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            Telerik.Web.UI.RadSplitter @__ctrl3 = @__ctrl;
            Telerik.Web.UI.RadPane @__ctrl4 = this.__BuildControlTermsOfUsePane();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl5);
            // The splitter span (169, 250) encloses the pane span (235, 160), which ends at 395
            // where the next literal starts.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        169,
                        250,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5 builds the control tree for control '@!5'.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // Trailing text after the splitter; the trace length 3 counts the space and the CRLF.
            @__ctrl = new global::System.Web.UI.LiteralControl(" \r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        419,
                        3,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree constructs the control tree for the HTML portion of the control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.home_termsofuse_ascx @__ctrl) {
            // The splitter goes in before the trailing literal so the rendered order matches the
            // markup.
            Telerik.Web.UI.RadSplitter @__ctrl2 = this.__BuildControlTermsOfUseSplitter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::ASP.home_termsofuse_ascx @__ctrl3 = @__ctrl;
            System.Web.UI.LiteralControl @__ctrl4 = this.__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization must run before the tree is built.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        /// <summary>Holds a cached reference to the __PageInspector_SetTraceData method.</summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.home_termsofuse_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
