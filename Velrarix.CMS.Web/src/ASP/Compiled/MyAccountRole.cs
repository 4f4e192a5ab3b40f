namespace ASP {
    
    
    /// <summary>
    /// MyAccountRole class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class MyAccountRole : Velrarix.CMS.Web.Security.MyAccountRole {
        
        /// <summary>
        /// Set once per type by the constructor and not read anywhere in this class.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MyAccountRole() {
            ((global::System.Web.UI.UserControl)(this)).AppRelativeVirtualPath = "~/Home/MyAccountRole.ascx";
            // The check keeps the one-time assignment from repeating on every new instance of the
            // control.
            if ((global::ASP.MyAccountRole.@__initialized == false)) {
                global::ASP.MyAccountRole.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gets the Profile property.
        ///Automatically generated. Do not modify the contents of this property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast assumes the site runs with the default profile provider type; any other
                // profile type would make this getter throw.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gets the ApplicationInstance property.
        ///Automatically generated. Do not modify the contents of this property.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                // The cast holds only while the application class is the generated global_asax
                // type.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControl__control2 builds the control tree for control '@!0'
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // The literal text is emitted verbatim, so its whitespace and line breaks are part of
            // the rendered markup.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<div class=\"myAccountRole\">\r\n    ");
            // The last three values are markup position, length and whether the control is a
            // literal; the length 37 equals this string: 4 for two CRLFs, 27 for the opening div
            // tag, 2 for the CRLF and 4 for the indent.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        197,
                        37,
                        true});
            return @__ctrl;
        }

        /// <summary>Loads a specified methods</summary>
        /// <remarks>It expects the corresponding package to be installed to work correctly. It gracefully handles the case where the package is not installed by ignoring any setup errors.</remarks>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string @helperName) {
            global::System.Type @__type;
            // Both GetType flags are false, so a missing tracing assembly yields null instead of
            // an exception, and the type name is matched case-sensitively.
            @__type = global::System.Type.GetType(@"Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((@__type != null)) {
                // This returns null when the helper type exists but has no public method with this
                // name, which callers must also tolerate.
                return @__type.GetMethod(@helperName);
            }
            return null;
        }

        /// <summary>Calls a specified method</summary>
        /// <remarks>It expects the corresponding package to be installed to work correctly. It gracefully handles the case where the package is not installed by exiting the method.</remarks>
        private void __PageInspector_SetTraceData(object[] @parameters) {
            // A null cached method means tracing is unavailable, and every trace call is skipped
            // without error.
            if ((global::ASP.MyAccountRole.@__PageInspector_SetTraceDataMethod != null)) {
                // The target is invoked as a static method, and the array elements must match its
                // parameters in count and order.
                global::ASP.MyAccountRole.@__PageInspector_SetTraceDataMethod.Invoke(null, @parameters);
            }
        }
        
        /// <summary>
        /// __BuildControllblRoleName builds the control tree for control '@!1'
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblRoleName() {
            System.Web.UI.WebControls.Label @__ctrl;
            // An activator registered with the runtime takes over construction, so dependency
            // injection can supply the label; otherwise a plain instance is created.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is assigned before styling, so code-behind can reach the label as soon as
            // the tree is built.
            this.lblRoleName = @__ctrl;
            // The skin is applied before the explicit properties are set, so the CSS class and
            // theming values below win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRoleName";
            @__ctrl.CssClass = "myAccountRoleName";
            // Disabling theming keeps theme skins from replacing the fixed CSS class on this
            // label.
            @__ctrl.EnableTheming = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        234,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 builds the control tree for control '@!2'.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // The length 21 in the trace call counts this text: CRLF, the closing div, CRLF, the
            // opening div, CRLF and a four-space indent (2+6+2+5+2+4).
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</div>\r\n<div>\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        340,
                        21,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblMappings builds the control tree for control '@!3'
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMappings() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblMappings = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMappings";
            @__ctrl.CssClass = "myAccountRoleMappings";
            @__ctrl.EnableTheming = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        361,
                        110,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 builds the control tree for control '@!4'
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // The length 8 covers the CRLF plus the six-character closing div tag.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</div>");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        471,
                        8,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree constructs the control tree for the HTML portion of the control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.MyAccountRole @__ctrl) {
            // Children are added in markup order, because render order follows insertion order;
            // reordering these calls would break the div nesting around the labels.
            System.Web.UI.LiteralControl @__ctrl2 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::ASP.MyAccountRole @__ctrl3 = @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl4 = this.__BuildControllblRoleName();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.__BuildControllblMappings();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first so the framework is set up before the child controls are
            // attached.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        /// <summary>Holds a cached reference to the __PageInspector_SetTraceData method.</summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.MyAccountRole.__PageInspector_LoadHelper("SetTraceData");
    }
}
