/*
 * Builds a user control whose whole content is one panel with class "turretLayoutTopBarElement".
 * The panel holds a resource-text label, a layout drop-down list and a link, separated by
 * whitespace literals. FrameworkInitialize calls __BuildControlTree, which builds the panel; the
 * panel builder calls each child builder in markup order and appends the results. The named
 * children are stored in base class fields, and the drop-down's selection change is wired to
 * ddlKeyLayouts_SelectedIndexChanged. Each control is also passed to the same optional tracing
 * hook used by the page.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    
    
    /// <summary>
    /// users_policies_keypages_keylayoutselector_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_keypages_keylayoutselector_ascx : Velrarix.CMS.Web.UserPolicies.KeyPages.KeyLayoutSelector {
        
        /// <summary>
        /// Shared per type and set true on first construction; nothing else in this class reads it.
        /// </summary>
        static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_policies_keypages_keylayoutselector_ascx() {
            ((global::System.Web.UI.UserControl)(this)).AppRelativeVirtualPath = "~/Users/Policies/KeyPages/KeyLayoutSelector.ascx";
            if ((global::ASP.users_policies_keypages_keylayoutselector_ascx.__initialized == false)) {
                global::ASP.users_policies_keypages_keylayoutselector_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
                global::System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 256, 6, true });
                return @__ctrl;
        }
        
        /// <summary>
        /// Returns null when the tracing type cannot be loaded (throwOnError is false) or has no
        /// public method with the given name, which leaves tracing off.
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
        /// Resolved once per type, when the type is initialized; a null value makes every trace
        /// call below a no-op.
        /// </summary>
        static readonly global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Does nothing without the helper; otherwise it invokes the helper as a static method with
        /// the caller's array unchanged.
        /// </summary>
        void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblKeyLayoutSelector() {
                global::System.Web.UI.WebControls.Label @__ctrl;
                if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
                }
                else {
                    @__ctrl = new global::System.Web.UI.WebControls.Label();
                }
                this.lblKeyLayoutSelector = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblKeyLayoutSelector";
                // Text comes from local resource key "KeyLayoutSelectorText" of this control,
                // converted with the current culture.
                @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("KeyLayoutSelectorText"), global::System.Globalization.CultureInfo.CurrentCulture);
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 262, 102, false });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
                global::System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 364, 6, true });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.KeyLayoutDropDownList __BuildControlddlKeyLayouts() {
                global::Velrarix.CMS.Web.Controls.KeyLayoutDropDownList @__ctrl;
                if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = ((global::Velrarix.CMS.Web.Controls.KeyLayoutDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.KeyLayoutDropDownList))));
                }
                else {
                    @__ctrl = new global::Velrarix.CMS.Web.Controls.KeyLayoutDropDownList();
                }
                this.ddlKeyLayouts = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "ddlKeyLayouts";
                // AutoPostBack makes a selection change post the form at once, and
                // SelectedIndexChanged is then raised during that postback.
                @__ctrl.AutoPostBack = true;
                @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.None;
                // NoSelectionItemValue reads key "HeaderValue" from global resource class
                // "iManager", converted with the current culture.
                @__ctrl.NoSelectionItemValue = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "HeaderValue"), global::System.Globalization.CultureInfo.CurrentCulture);
                // Delegates compare equal by target and method, so removing before adding leaves
                // exactly one subscription even if this builder runs again on the same instance.
                @__ctrl.SelectedIndexChanged -= new global::System.EventHandler(this.ddlKeyLayouts_SelectedIndexChanged);
                @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlKeyLayouts_SelectedIndexChanged);
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 370, 269, false });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
                global::System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 639, 6, true });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlKeyLayoutSelector() {
                global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
                if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
                }
                else {
                    @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
                }
                this.urlKeyLayoutSelector = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "urlKeyLayoutSelector";
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 645, 63, false });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
                global::System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 708, 2, true });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControl__control2() {
                global::System.Web.UI.WebControls.Panel @__ctrl;
                if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
                }
                else {
                    @__ctrl = new global::System.Web.UI.WebControls.Panel();
                }
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "turretLayoutTopBarElement");
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                global::System.Web.UI.LiteralControl @__BuildControl__control3 = this.__BuildControl__control3();
                @__parser.AddParsedSubObject(@__BuildControl__control3);
                global::System.Web.UI.WebControls.Label @__BuildControllblKeyLayoutSelector1 = this.__BuildControllblKeyLayoutSelector();
                @__parser.AddParsedSubObject(@__BuildControllblKeyLayoutSelector1);
                global::System.Web.UI.LiteralControl @__BuildControl__control4 = this.__BuildControl__control4();
                @__parser.AddParsedSubObject(@__BuildControl__control4);
                global::Velrarix.CMS.Web.Controls.KeyLayoutDropDownList @__BuildControlddlKeyLayouts1 = this.__BuildControlddlKeyLayouts();
                @__parser.AddParsedSubObject(@__BuildControlddlKeyLayouts1);
                global::System.Web.UI.LiteralControl @__BuildControl__control5 = this.__BuildControl__control5();
                @__parser.AddParsedSubObject(@__BuildControl__control5);
                global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlKeyLayoutSelector1 = this.__BuildControlurlKeyLayoutSelector();
                @__parser.AddParsedSubObject(@__BuildControlurlKeyLayoutSelector1);
                global::System.Web.UI.LiteralControl @__BuildControl__control6 = this.__BuildControl__control6();
                @__parser.AddParsedSubObject(@__BuildControl__control6);
                // The panel is passed to tracing only after all its children have been appended.
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 196, 526, false });
                return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.users_policies_keypages_keylayoutselector_ascx __ctrl) {
                global::System.Web.UI.WebControls.Panel @__ctrl1;
                @__ctrl1 = this.__BuildControl__control2();
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
                @__parser.AddParsedSubObject(@__ctrl1);
        }
     
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            global::ASP.users_policies_keypages_keylayoutselector_ascx @__ctrl = this;
            this.__BuildControlTree(@__ctrl);
        }
    }
}

#pragma warning restore 1591
