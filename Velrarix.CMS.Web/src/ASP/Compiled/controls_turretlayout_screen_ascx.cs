/*
 * Builds the fixed child controls of the screen user control, which derives from Screen. The tree
 * is a panel stored in scrPanel, with class iD808Screen and view state turned off, wrapping an
 * empty PlaceHolder stored in scrPH between whitespace literals, followed by a newline.
 * FrameworkInitialize runs the build through __BuildControlTree, and each control is reported to
 * an optional tracing helper found once by reflection. Anything later placed in scrPH renders
 * inside the panel.
 */
namespace ASP {
    using System;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_screen_ascx : Velrarix.CMS.Web.Controls.TurretLayout.Screen {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_turretlayout_screen_ascx() {
            // All instances share this path.
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/Screen.ascx";
            if ((controls_turretlayout_screen_ascx.@__initialized == false)) {
                controls_turretlayout_screen_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// This is a direct cast, so a profile of another type raises InvalidCastException when
        /// read, and null returns null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Reading this throws InvalidCastException unless the application object is a global_asax
        /// or null.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// BuildControl__control2() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace literal that is the panel's first child, placed before the placeholder.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        258,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Returns null rather than throwing if the helper assembly or the named public method
        /// cannot be found.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type type = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the helper statically, and does nothing if the lookup returned null.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((controls_turretlayout_screen_ascx.__PageInspector_SetTraceDataMethod != null)) {
                controls_turretlayout_screen_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// BuildControlscrPH() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlscrPH() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.PlaceHolder)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.PlaceHolder))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            }
            // A PlaceHolder renders no markup of its own, so only controls later added to scrPH
            // appear. It gets no skin call.
            this.@scrPH = @__ctrl;
            @__ctrl.ID = "scrPH";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        264,
                        61,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control3() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        325,
                        2,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlscrPanel() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlscrPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            // The panel is stored before the skin and properties are applied, so scrPanel is the
            // same instance that sits in the tree.
            this.@scrPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "scrPanel";
            @__ctrl.Attributes["class"] = "iD808Screen";
            // Turning view state off on the panel also stops its children from saving view state,
            // including whatever is added to scrPH. Their state must be rebuilt on every request.
            @__ctrl.EnableViewState = false;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            @__ctrl.Controls.Add(@__ctrl1);
            // Children go in render order: whitespace, placeholder, newline. Moving the
            // placeholder changes where its content appears inside the panel.
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl2;
            @__ctrl2 = this.__BuildControlscrPH();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control3();
            @__ctrl.Controls.Add(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        174,
                        165,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control4() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        339,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(controls_turretlayout_screen_ascx @__ctrl) {
            // The panel comes first, then a trailing newline literal.
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.__BuildControlscrPanel();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            @__ctrl.Controls.Add(@__ctrl2);
        }
        
        /// <summary>
        /// FrameworkInitialize() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs before the tree is built, so scrPanel and scrPH are set
            // before later lifecycle stages.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// The reflection lookup runs once for this type in this static initializer, and all
        /// instances share the result, which may be null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = controls_turretlayout_screen_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
