/*
 * Builds the fixed child controls of the content state indicator user control, which derives from
 * ContentStateIndicator. FrameworkInitialize calls __BuildControlTree, which adds one panel with
 * class turretLayoutTopBarElement followed by a newline literal. Inside the panel, in order, are
 * whitespace, a localized label stored in lblStateLabel, whitespace, a span stored in txtState
 * with class contentModeIndicator, and a newline. Each control is reported to an optional tracing
 * helper found by reflection, and the reporting does nothing if the helper type cannot be loaded.
 */
namespace ASP {
    using System;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_contentstateindicator_ascx : Velrarix.CMS.Web.Controls.TurretLayout.ContentStateIndicator {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_turretlayout_contentstateindicator_ascx() {
            // All instances share this path, and the StateLabelText resource lookup below is
            // resolved against it.
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/ContentStateIndicator.ascx";
            if ((controls_turretlayout_contentstateindicator_ascx.@__initialized == false)) {
                controls_turretlayout_contentstateindicator_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// This is a direct cast, so a profile of another type throws InvalidCastException when
        /// read, while null passes through as null.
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
        /// BuildControl__control3() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // A newline-plus-indentation literal that is the panel's first child, keeping the
            // whitespace before the label in the output.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        264,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// With throwOnError false, a missing helper assembly yields null rather than an exception,
        /// and GetMethod yields null for an unknown name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type type = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the helper statically with the given array, and skips the call if the lookup
        /// returned null.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((controls_turretlayout_contentstateindicator_ascx.__PageInspector_SetTraceDataMethod != null)) {
                controls_turretlayout_contentstateindicator_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// BuildControllblStateLabel() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblStateLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The control is assigned before the skin and text are applied, so lblStateLabel is
            // the same instance that sits in the tree.
            this.@lblStateLabel = @__ctrl;
            // The skin comes first, so the ID and Text set afterwards win over the theme's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStateLabel";
            // If the StateLabelText lookup gives null, ChangeType returns null and the label shows
            // no text.
            @__ctrl.Text = ((string)(global::System.Convert.ChangeType(GetLocalResourceObject("StateLabelText"), typeof(string), global::System.Globalization.CultureInfo.CurrentCulture)));
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        270,
                        88,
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
                        358,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControltxtState() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltxtState() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The span is created directly, not through the activator. No content is set here, so
            // it renders empty unless its members are set later.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.@txtState = @__ctrl;
            @__ctrl.ID = "txtState";
            // The class attribute is written exactly as given, and no skin is applied to this HTML
            // control.
            @__ctrl.Attributes["class"] = "contentModeIndicator";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        364,
                        72,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control5() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        436,
                        2,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control2() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControl__control2() {
            // The panel is not stored in any member, so code that needs the label or span must go
            // through lblStateLabel and txtState.
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This is set through Attributes after the skin call, and the panel renders as a div
            // that carries this class.
            @__ctrl.Attributes["class"] = "turretLayoutTopBarElement";
            global::System.Web.UI.LiteralControl @__ctrl1;
            // Children are added in render order: whitespace, label, whitespace, span, then a
            // newline.
            @__ctrl1 = this.__BuildControl__control3();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblStateLabel();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control4();
            @__ctrl.Controls.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.__BuildControltxtState();
            @__ctrl.Controls.Add(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control5();
            @__ctrl.Controls.Add(@__ctrl5);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        204,
                        246,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control6() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        450,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(controls_turretlayout_contentstateindicator_ascx @__ctrl) {
            // The panel comes first, followed by a newline literal as the control's last child.
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control6();
            @__ctrl.Controls.Add(@__ctrl2);
        }
        
        /// <summary>
        /// FrameworkInitialize() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization precedes the tree build, so lblStateLabel and txtState are set
            // before later lifecycle stages.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// The lookup runs once per type in this static initializer, and all instances share the
        /// result, which may be null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = controls_turretlayout_contentstateindicator_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
