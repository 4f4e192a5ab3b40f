/*
 * Builds the fixed control tree for a user control that lists LAN mixing records in a grid and
 * edits them in a tabbed form beside it. FrameworkInitialize starts the work: it calls
 * __BuildControlTree, which nests a splitter holding two panes. The left pane holds two navigation
 * bars, a five-button toolbar, and a Telerik grid fed by an ObjectDataSource. The right pane holds
 * a tab strip linked by ID to a multi-page with three views, and each view hosts one instance of
 * the same data-entry user control. Each builder stores its control in the base type's member of
 * the same name and wires click, binding and selecting events to base-type handlers.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Adds no behaviour of its own beyond building the tree. The members it fills (VSNavBar,
    /// LanMixingGrid, NewButton and the rest) and the handlers it wires (NewButton_Click,
    /// LanMixingGrid_ItemDataBound, LanMixingGrid_ODS_Selecting and others) are not declared in
    /// this class, so they come from LANMixedMulticasts. Renaming any of them there means changing
    /// the matching assignment or delegate here.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class voiceservices_regions_regionlanmixing_ascx : Velrarix.CMS.Web.VoiceServices.LANMixedMulticasts {
        
        /// <summary>
        /// A flag shared by every instance in the application domain. The first constructed
        /// instance sets it to true, and nothing in this class resets it or reads it for any other
        /// purpose.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public voiceservices_regions_regionlanmixing_ascx() {
            // Gives the control its markup path so that resource lookups and path resolution
            // relative to the control work even when an instance is created with new rather than
            // loaded from the path.
            this.AppRelativeVirtualPath = "~/VoiceServices/Regions/RegionLanMixing.ascx";
            // The check runs on every construction, but only the first instance in the process
            // flips the flag. Later instances find it already true and skip the body.
            if ((voiceservices_regions_regionlanmixing_ascx.__initialized == false)) {
                voiceservices_regions_regionlanmixing_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed shortcut to the request's profile. The explicit cast throws InvalidCastException
        /// if the configured profile is not a DefaultProfile, and a null Context.Profile comes back
        /// as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Evaluated on every access. It reads this.Context, so it is only meaningful while
                // the control is attached to a live request.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed shortcut to the application object, the global_asax class, for the current
        /// request. The cast fails with InvalidCastException if the request's application instance
        /// is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the first child of the control. It is a literal that writes an HTML comment line
        /// ahead of the splitter, so it appears at the top of this control's rendered output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<!-- Company Confidential -->\r\n");
            // Every builder ends with a call like this. It passes the new control, a null and
            // three fixed values to the optional SetTraceData helper. When that helper is absent
            // the call does nothing, so rendering does not depend on it.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        0,
                        31,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static helper method by name on a type named by its assembly-qualified
        /// string. It returns null when the type cannot be found, so callers must treat a null
        /// result as "feature off".
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // This Type.GetType overload returns null rather than throwing when the assembly or
            // type cannot be loaded. That null is how machines without the tracing assembly end up
            // with tracing switched off.
            var traceHelpers = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            if ((traceHelpers != null)) {
                // GetMethod returns null when no public method has that name, which also leaves
                // tracing off. It throws AmbiguousMatchException if the type has more than one
                // public overload of that name.
                return traceHelpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Resolved once, when the type is first initialised, and shared by every instance. A
        /// missing helper is never retried for the rest of the application domain's life.
        /// </summary>
        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Forwards the argument array to the cached helper. This is the only place the reflected
        /// method is called, so every builder's trace call goes through this null check.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // A null target works here only because the helper is static. Any exception thrown
                // inside the helper reaches the caller wrapped in TargetInvocationException and
                // would abort building the tree.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace literals such as this one copy the indentation and line breaks between markup
        /// elements into the output. Dropping one changes only spacing, not behaviour, but the
        /// order in which they are added must match their neighbours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        609,
                        6,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        688,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the top navigation bar user control and marks its Regions button as active, so
        /// the outer navigation shows which section this control belongs to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.voiceservices_voiceservicesnavigationbar_ascx __BuildControlVSNavBar() {
            global::ASP.voiceservices_voiceservicesnavigationbar_ascx @__ctrl;
            // When the application has registered a WebObjectActivator, controls are resolved
            // through it, which allows dependency injection. Otherwise they are constructed
            // directly. If the activator returned null for this type, the next member access would
            // throw NullReferenceException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.voiceservices_voiceservicesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.voiceservices_voiceservicesnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.voiceservices_voiceservicesnavigationbar_ascx();
            }
            // The member is assigned before any further setup. The base type's reference therefore
            // points at the same instance that is later placed in the pane.
            this.VSNavBar = @__ctrl;
            // User controls are initialised against the hosting page instead of receiving a
            // stylesheet skin, because their own markup builds their children.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "VSNavBar";
            // Highlights the Regions entry, using the nav bar's own ButtonType enumeration.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.VoiceServices.VoiceServicesNavigationBar.ButtonType.Regions;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        698,
                        93,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        791,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second-level navigation bar for the regions area and marks its
        /// LANMixedMulticasts entry as active. It sits under the top navigation bar in the grid
        /// pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.voiceservices_regions_regionsnavigationbar_ascx __BuildControlRegionsNavBar() {
            global::ASP.voiceservices_regions_regionsnavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.voiceservices_regions_regionsnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.voiceservices_regions_regionsnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.voiceservices_regions_regionsnavigationbar_ascx();
            }
            // Stored in the base type's RegionsNavBar member so that code there can reach this
            // instance after FrameworkInitialize.
            this.RegionsNavBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "RegionsNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.VoiceServices.RegionsNavigationBar.ButtonType.LANMixedMulticasts;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        801,
                        103,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        904,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the toolbar's New button, with text taken from the ToolBar global resources, and
        /// wires its click to the base type's NewButton_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlNewButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.NewButton = @__ctrl;
            // The stylesheet skin is applied before the ID and properties are set. Values assigned
            // below therefore override anything the page theme's skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewButton";
            // Clicking New does not trigger page validation, so a half-filled or invalid form does
            // not block starting a new record.
            @__ctrl.CausesValidation = false;
            // Global resources resolve against the current UI culture. Convert.ToString turns a
            // null lookup into an empty string, so a missing entry yields a blank label rather
            // than an exception at this point.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "NewButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps at most one subscription even if the
            // same button instance passes through here twice. On a fresh button the removal simply
            // has no effect.
            @__ctrl.Click -= new System.EventHandler(this.NewButton_Click);
            @__ctrl.Click += new System.EventHandler(this.NewButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1029,
                        199,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Delete button. Like New, it skips validation and is wired to a base-type
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlDeleteButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.DeleteButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteButton";
            // The button starts disabled. Only code that sets Enabled back to true can make it
            // clickable.
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "DeleteButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.DeleteButton_Click);
            @__ctrl.Click += new System.EventHandler(this.DeleteButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1246,
                        223,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Apply button. It starts disabled and carries a minimum write permission of
        /// AmendOnly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ApplyButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            // Disabled at build time, like Delete, until other code enables it.
            @__ctrl.Enabled = false;
            // Sets the lowest eWritePermission the toolbar button requires. Cancel sets None, and
            // New, Delete and OK leave it unset, so they keep whatever the ToolbarButton type
            // defaults to.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);
            @__ctrl.Click += new System.EventHandler(this.ApplyButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1487,
                        261,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the OK button. It sets neither CausesValidation nor a write permission, so both
        /// stay at the ToolbarButton defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlOKButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.OKButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OKButton";
            // Its caption comes from the OKButtonText entry of the ToolBar resources, like the
            // other four buttons' captions.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "OKButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.OKButton_Click);
            @__ctrl.Click += new System.EventHandler(this.OKButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1766,
                        170,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button. It skips validation and requires write permission None, so
        /// invalid input cannot stop a user from backing out.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlCancelButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.CancelButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.CausesValidation = false;
            // None is the lowest requirement set on any button here, in contrast to Apply's
            // AmendOnly.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "CancelButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.CancelButton_Click);
            @__ctrl.Click += new System.EventHandler(this.CancelButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1954,
                        268,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Collects the five toolbar buttons in display order: New, Delete, Apply, OK, Cancel. Each
        /// builder also stores its button in the base type's member, so the list and those members
        /// refer to the same instances.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<System.Web.UI.Control> __BuildControl__control7() {
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton1 = this.__BuildControlNewButton();
            @__ctrl.Add(NewButton1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton1 = this.__BuildControlDeleteButton();
            @__ctrl.Add(DeleteButton1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton1 = this.__BuildControlApplyButton();
            @__ctrl.Add(ApplyButton1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton1 = this.__BuildControlOKButton();
            @__ctrl.Add(OKButton1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton1 = this.__BuildControlCancelButton();
            @__ctrl.Add(CancelButton1);
            // The list is returned without being added to any Controls collection. Placing the
            // buttons is left to the toolbar that receives them.
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the toolbar and hands it the button list through ToolbarComponents instead of
        /// adding the buttons as parsed children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl __BuildControlLanMixingToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.LanMixingToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixingToolbar";
            // The buttons are built only when the toolbar is built. Reordering the calls in
            // __BuildControl__control7 reorders them on screen.
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl1 = this.__BuildControl__control7();
            // Replaces the toolbar's component list as a whole, so any components it held before
            // are not kept by this assignment.
            @__ctrl.ToolbarComponents = @__ctrl1;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        914,
                        1380,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2294,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Literals inside the item template set TemplateControl to this control. Resource and path
        /// lookups made while the template runs then resolve against this user control rather than
        /// the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            // Set before the literal is added to a template instance's container, so it takes
            // effect for every row.
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2797,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2872,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the icon image shown in each grid row. Nothing here sets its image URL, so
        /// anything it displays has to be assigned elsewhere, for example during item data binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control16() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The same ID, "icon", is reused in every row. This is only valid because each
            // template instance sits inside its own grid item container.
            @__ctrl.ID = "icon";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2906,
                        38,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2944,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a row's link data-binds and sets the link text to the current row's UnitName
        /// field. The grid column sorts on the same field name.
        /// </summary>
        public void __DataBinding__control18(object sender, System.EventArgs e) {
            // The handler is only attached to CMSGridLink instances in __BuildControl__control18,
            // so this cast holds for every subscription made in this class.
            Velrarix.CMS.Web.Controls.CMSGridLink Target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            // Reads the binding container as a Telerik GridItem. The cast throws if the link is
            // bound anywhere other than inside a grid item.
            GridItem Container = ((GridItem)(Target.BindingContainer));
            // Eval works only while a data item is being bound and reads UnitName from that row. A
            // null or DBNull value becomes an empty string through Convert.ToString.
            Target.Text = System.Convert.ToString(base.Eval("UnitName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the per-row link with ID "deviceLink" and subscribes the UnitName binding above.
        /// A new link is made for each template instantiation, so each row gets its own handler
        /// subscription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control18() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "deviceLink";
            // A plain += is used here, unlike the toolbar buttons. It is safe because the link is
            // brand new each time this method runs.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2978,
                        88,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3066,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the row's wrapper div with CSS class RadGrid_CMS_Item. Its children are a
        /// whitespace literal, the icon image, another literal, the device link and a closing
        /// literal, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.LiteralControl __control1 = this.__BuildControl__control15();
            @__ctrl.Controls.Add(__control1);
            System.Web.UI.WebControls.Image __control2 = this.__BuildControl__control16();
            @__ctrl.Controls.Add(__control2);
            System.Web.UI.LiteralControl __control3 = this.__BuildControl__control17();
            @__ctrl.Controls.Add(__control3);
            Velrarix.CMS.Web.Controls.CMSGridLink __control4 = this.__BuildControl__control18();
            @__ctrl.Controls.Add(__control4);
            System.Web.UI.LiteralControl __control5 = this.__BuildControl__control19();
            @__ctrl.Controls.Add(__control5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2827,
                        275,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3102,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The item template's build method. The grid calls it once per data row with that row's
        /// container, and it adds a literal, the wrapper div and a trailing literal to that
        /// container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __control1 = this.__BuildControl__control13();
            __ctrl.Controls.Add(__control1);
            System.Web.UI.HtmlControls.HtmlGenericControl __control2 = this.__BuildControl__control14();
            __ctrl.Controls.Add(__control2);
            System.Web.UI.LiteralControl __control3 = this.__BuildControl__control20();
            __ctrl.Controls.Add(__control3);
        }
        
        /// <summary>
        /// Defines the first grid column. It shows the unit name through the item template and
        /// sorts on UnitName, and its header text comes from the VoiceService resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control11() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.UniqueName = "UnitName";
            @__ctrl.SortExpression = "UnitName";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "LanMixerGridDeviceNameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The template is wrapped with a build method and a null extract method. It can
            // therefore create controls per row, but it supplies no two-way values back from the
            // row.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// The first Multicast column binds Multicast1 directly and is read-only. Its header is
        /// fixed at 92 pixels, wider than the 64-pixel Port columns that follow each Multicast
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn __BuildControl__control21() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            // Only the header style width is set. How the cells below follow that width is left to
            // the grid's layout.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(92, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Multicast1";
            @__ctrl.DataField = "Multicast1";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Multicast1";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "LanMixerGridMulticast1ColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn __BuildControl__control22() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(64, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Port1";
            @__ctrl.DataField = "Port1";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Port1";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "LanMixerGridPort1ColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn __BuildControl__control23() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(92, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Multicast2";
            @__ctrl.DataField = "Multicast2";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Multicast2";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "LanMixerGridMulticast2ColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn __BuildControl__control24() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(64, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Port2";
            @__ctrl.DataField = "Port2";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Port2";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "LanMixerGridPort2ColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn __BuildControl__control25() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(92, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Multicast3";
            @__ctrl.DataField = "Multicast3";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Multicast3";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "LanMixerGridMulticast3ColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn __BuildControl__control26() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(64, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Port3";
            @__ctrl.DataField = "Port3";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Port3";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "LanMixerGridPort3ColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in display order: name, then Multicast1, Port1, Multicast2, Port2,
        /// Multicast3, Port3. Each Multicast/Port pair comes from a near-identical builder that
        /// differs only in field name, width and resource key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(Telerik.Web.UI.GridColumnCollection __ctrl) {
            Telerik.Web.UI.GridTemplateColumn __control1 = this.__BuildControl__control11();
            __ctrl.Add(__control1);
            Telerik.Web.UI.GridBoundColumn __control2 = this.__BuildControl__control21();
            __ctrl.Add(__control2);
            Telerik.Web.UI.GridBoundColumn __control3 = this.__BuildControl__control22();
            __ctrl.Add(__control3);
            Telerik.Web.UI.GridBoundColumn __control4 = this.__BuildControl__control23();
            __ctrl.Add(__control4);
            Telerik.Web.UI.GridBoundColumn __control5 = this.__BuildControl__control24();
            __ctrl.Add(__control5);
            Telerik.Web.UI.GridBoundColumn __control6 = this.__BuildControl__control25();
            __ctrl.Add(__control6);
            Telerik.Web.UI.GridBoundColumn __control7 = this.__BuildControl__control26();
            __ctrl.Add(__control7);
        }
        
        /// <summary>
        /// Configures the grid's master table view with its data key and its columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(Telerik.Web.UI.GridTableView __ctrl) {
            // Marks ID as the data key, so handlers can get each row's ID from the grid's data
            // keys. The data source rows must therefore expose an ID field, or binding fails.
            __ctrl.DataKeyNames = new string[] {
                    "ID"};
            this.__BuildControl__control10(__ctrl.Columns);
        }
        
        /// <summary>
        /// Creates the main grid and connects it to its data source, its columns and the base
        /// type's ItemDataBound handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid __BuildControlLanMixingGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.LanMixingGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixingGrid";
            // RowType takes a CMSRecordType value and is set to SubVoiceService.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.SubVoiceService;
            // The data source is named by ID and found when the grid binds, not now. That is why
            // the ObjectDataSource can be built after the grid in the pane, and why the two IDs
            // must be renamed together.
            @__ctrl.DataSourceID = "LanMixingGrid_ODS";
            // Columns and keys go onto MasterTableView, the grid's top-level table. The grid
            // itself only holds the data source and event wiring.
            this.__BuildControl__control9(@__ctrl.MasterTableView);
            // Remove-then-add keeps one ItemDataBound subscription to the base handler, matching
            // the pattern used on the toolbar buttons.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.LanMixingGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.LanMixingGrid_ItemDataBound);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2304,
                        2806,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5110,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the regionId select parameter as Int32 with no default value. Unless the
        /// Selecting handler or other code supplies it, the select method receives null for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control29() {
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "regionId";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control30() {
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "voiceServiceId";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// pageSize is Int32 and defaults to the string "10", which the data source converts to the
        /// integer 10 when it is not overridden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control31() {
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "pageSize";
            @__ctrl.Type = System.TypeCode.Int32;
            // Stored as a string because Parameter.DefaultValue is textual. The Type set above
            // drives the conversion.
            @__ctrl.DefaultValue = "10";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the select parameters in the order regionId, voiceServiceId, pageSize. The
        /// ObjectDataSource matches them to the select method's parameters by name, not by
        /// position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter1 = this.__BuildControl__control29();
            __ctrl.Add(__parameter1);
            System.Web.UI.WebControls.Parameter __parameter2 = this.__BuildControl__control30();
            __ctrl.Add(__parameter2);
            System.Web.UI.WebControls.Parameter __parameter3 = this.__BuildControl__control31();
            __ctrl.Add(__parameter3);
        }
        
        /// <summary>
        /// Creates the grid's ObjectDataSource. It calls static or instance methods on the named
        /// helper type to fetch one page of LAN mixing rows and the total row count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlLanMixingGrid_ODS() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.ObjectDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.ObjectDataSource))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            }
            this.LanMixingGrid_ODS = @__ctrl;
            @__ctrl.ID = "LanMixingGrid_ODS";
            // The type is named by a string and resolved when data is selected. Renaming or moving
            // that type breaks the grid only at run time.
            @__ctrl.TypeName = "Velrarix.CMS.Web.Classes.ObjectDataSourceHelper";
            // With paging on, the data source adds a start row index and a maximum row count to
            // the select call and also calls the count method. Both methods must accept the paging
            // arguments.
            @__ctrl.EnablePaging = true;
            // Passes the requested sort expression, such as "Multicast1" from a column's
            // SortExpression, to the select method in a parameter named sortBy.
            @__ctrl.SortParameterName = "sortBy";
            // The select method must accept regionId, voiceServiceId, pageSize, sortBy and the two
            // paging arguments by those names.
            @__ctrl.SelectMethod = "LanMixingListByRegionAndVoiceService";
            // Called to get the total row count for paging. Its result sets how many pages the
            // grid offers.
            @__ctrl.SelectCountMethod = "SelectLanMixingListByRegionAndVoiceServiceCount";
            this.__BuildControl__control28(@__ctrl.SelectParameters);
            // The base type's Selecting handler runs before each select. It is the point where
            // input parameters such as regionId and voiceServiceId can be filled in for the
            // current request.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.ObjectDataSourceSelectingEventHandler(this.LanMixingGrid_ODS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.ObjectDataSourceSelectingEventHandler(this.LanMixingGrid_ODS_Selecting);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5120,
                        671,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5791,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the left pane holding, in order, the top navigation bar, the regions navigation
        /// bar, the toolbar, the grid and the grid's data source, with whitespace literals between
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane __BuildControlLanMixingGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.LanMixingGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixingGridPane";
            // Scrolling is turned off for this pane.
            @__ctrl.Scrolling = Telerik.Web.UI.SplitterPaneScrolling.None;
            // Children go in through AddParsedSubObject instead of Controls.Add, so the RadPane
            // receives them the way it would receive children parsed from markup.
            System.Web.UI.LiteralControl __control1 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control1);
            global::ASP.voiceservices_voiceservicesnavigationbar_ascx __control2 = this.__BuildControlVSNavBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control2);
            System.Web.UI.LiteralControl __control3 = this.__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control3);
            global::ASP.voiceservices_regions_regionsnavigationbar_ascx __control4 = this.__BuildControlRegionsNavBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control4);
            System.Web.UI.LiteralControl __control5 = this.__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control5);
            Velrarix.CMS.Web.Controls.ToolbarControl __control6 = this.__BuildControlLanMixingToolbar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control6);
            System.Web.UI.LiteralControl __control7 = this.__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control7);
            // The grid is added before its data source. This works because DataSourceID is
            // resolved by lookup at bind time, not when the control is added.
            Velrarix.CMS.Web.Controls.CMSGrid __control8 = this.__BuildControlLanMixingGrid();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control8);
            System.Web.UI.LiteralControl __control9 = this.__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control9);
            // The ObjectDataSource renders nothing visible but must sit where the grid's ID lookup
            // can find it.
            System.Web.UI.WebControls.ObjectDataSource __control10 = this.__BuildControlLanMixingGrid_ODS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control10);
            System.Web.UI.LiteralControl __control11 = this.__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control11);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        615,
                        5200,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5815,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bar between the two panes. It can be dragged to resize them, and its
        /// collapse mode is set to Forward.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitBar __BuildControlLanMixingSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            this.LanMixingSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixingSplitBar";
            // Forward names which direction the bar collapses in, using Telerik's
            // SplitBarCollapseMode.
            @__ctrl.CollapseMode = Telerik.Web.UI.SplitBarCollapseMode.Forward;
            @__ctrl.EnableResize = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5821,
                        101,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5922,
                        6,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5983,
                        10,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6044,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first tab. It has no ID and is linked to its content only through PageViewID
        /// "LanMixing1Page", which must match the ID given in __BuildControlLanMixing1Page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control38() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // If this string and the page view's ID diverge, the tab no longer shows its page
            // view.
            @__ctrl.PageViewID = "LanMixing1Page";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "VoiceServicesMulticast1TabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6200,
                        130,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control39() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "LanMixing2Page";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "VoiceServicesMulticast2TabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6352,
                        130,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control40() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "LanMixing3Page";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "VoiceServicesMulticast3TabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6504,
                        130,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(Telerik.Web.UI.RadTabCollection __ctrl) {
            Telerik.Web.UI.RadTab __control1 = this.__BuildControl__control38();
            __ctrl.Add(__control1);
            Telerik.Web.UI.RadTab __control2 = this.__BuildControl__control39();
            __ctrl.Add(__control2);
            Telerik.Web.UI.RadTab __control3 = this.__BuildControl__control40();
            __ctrl.Add(__control3);
        }
        
        /// <summary>
        /// Creates the tab strip above the form and fills it with three tabs, one per Multicast
        /// data-entry view. Each tab's text comes from the VoiceService resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip __BuildControlLanMixingTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.LanMixingTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixingTabStrip";
            // Links the strip to the multi-page by the ID string "LanMixingMultiPage". The
            // multi-page is built after the strip, so this string is the only tie between the two.
            @__ctrl.MultiPageID = "LanMixingMultiPage";
            // Tabs are added in the order 1, 2, 3, which matches the order the page views are
            // added to the multi-page.
            this.__BuildControl__control37(@__ctrl.Tabs);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6058,
                        640,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6698,
                        14,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6777,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6855,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first data-entry control, of the same user control type as LanMixing2DEC and
        /// LanMixing3DEC. It differs only in ID and in the base member it is stored in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_lanmixedmulticastsdataentry_ascx __BuildControlLanMixing1DEC() {
            global::ASP.controls_lanmixedmulticastsdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_lanmixedmulticastsdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_lanmixedmulticastsdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_lanmixedmulticastsdataentry_ascx();
            }
            this.LanMixing1DEC = @__ctrl;
            // Initialised against the hosting page, like the navigation bars, before its ID is
            // assigned.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "LanMixing1DEC";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6877,
                        76,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6953,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first page view and places LanMixing1DEC inside it between two whitespace
        /// literals. Its ID is the one the first tab's PageViewID points to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlLanMixing1Page() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.LanMixing1Page = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixing1Page";
            System.Web.UI.LiteralControl __control1 = this.__BuildControl__control43();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control1);
            // The data-entry control becomes a parsed child of the page view, so it is shown when
            // that view is selected.
            global::ASP.controls_lanmixedmulticastsdataentry_ascx __control3 = this.__BuildControlLanMixing1DEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control3);
            System.Web.UI.LiteralControl __control4 = this.__BuildControl__control44();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control4);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6795,
                        201,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6996,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(" \r\n                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7074,
                        23,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_lanmixedmulticastsdataentry_ascx __BuildControlLanMixing2DEC() {
            global::ASP.controls_lanmixedmulticastsdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_lanmixedmulticastsdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_lanmixedmulticastsdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_lanmixedmulticastsdataentry_ascx();
            }
            this.LanMixing2DEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "LanMixing2DEC";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7097,
                        76,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7173,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlLanMixing2Page() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.LanMixing2Page = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixing2Page";
            System.Web.UI.LiteralControl __control1 = this.__BuildControl__control46();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control1);
            global::ASP.controls_lanmixedmulticastsdataentry_ascx __control3 = this.__BuildControlLanMixing2DEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control3);
            System.Web.UI.LiteralControl __control4 = this.__BuildControl__control47();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control4);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7014,
                        202,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7216,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("  \r\n                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7294,
                        24,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_lanmixedmulticastsdataentry_ascx __BuildControlLanMixing3DEC() {
            global::ASP.controls_lanmixedmulticastsdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_lanmixedmulticastsdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_lanmixedmulticastsdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_lanmixedmulticastsdataentry_ascx();
            }
            this.LanMixing3DEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "LanMixing3DEC";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7318,
                        76,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7394,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlLanMixing3Page() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.LanMixing3Page = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixing3Page";
            System.Web.UI.LiteralControl __control1 = this.__BuildControl__control49();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control1);
            global::ASP.controls_lanmixedmulticastsdataentry_ascx __control3 = this.__BuildControlLanMixing3DEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control3);
            System.Web.UI.LiteralControl __control4 = this.__BuildControl__control50();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control4);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7234,
                        203,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7437,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the multi-page that holds the three page views in order 1, 2, 3. The tab strip
        /// switches between them through MultiPageID and each tab's PageViewID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage __BuildControlLanMixingMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.LanMixingMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixingMultiPage";
            System.Web.UI.LiteralControl __control1 = this.__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control1);
            global::Velrarix.CMS.Web.Controls.CMSPageView __control3 = this.__BuildControlLanMixing1Page();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control3);
            System.Web.UI.LiteralControl __control4 = this.__BuildControl__control45();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control4);
            global::Velrarix.CMS.Web.Controls.CMSPageView __control5 = this.__BuildControlLanMixing2Page();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control5);
            System.Web.UI.LiteralControl __control6 = this.__BuildControl__control48();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control6);
            global::Velrarix.CMS.Web.Controls.CMSPageView __control7 = this.__BuildControlLanMixing3Page();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control7);
            System.Web.UI.LiteralControl __control8 = this.__BuildControl__control51();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control8);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6712,
                        765,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7477,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a plain Panel that wraps the tab strip and multi-page. It uses Controls.Add, so
        /// the strip comes before the multi-page in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlLanMixingFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.LanMixingFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixingFormPanel";
            // Order matters here: the strip is added before the multi-page, so the tabs render
            // above the content they switch.
            System.Web.UI.LiteralControl __control1 = this.__BuildControl__control36();
            @__ctrl.Controls.Add(__control1);
            global::Velrarix.CMS.Web.Controls.CMSTabStrip __control3 = this.__BuildControlLanMixingTabStrip();
            @__ctrl.Controls.Add(__control3);
            System.Web.UI.LiteralControl __control4 = this.__BuildControl__control41();
            @__ctrl.Controls.Add(__control4);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage __control5 = this.__BuildControlLanMixingMultiPage();
            @__ctrl.Controls.Add(__control5);
            System.Web.UI.LiteralControl __control6 = this.__BuildControl__control52();
            @__ctrl.Controls.Add(__control6);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5993,
                        1506,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7499,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the right-hand pane, which holds only the form panel between two whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane __BuildControlLanMixingFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.LanMixingFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixingFormPane";
            System.Web.UI.LiteralControl __control1 = this.__BuildControl__control35();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control1);
            System.Web.UI.WebControls.Panel __control3 = this.__BuildControlLanMixingFormPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control3);
            System.Web.UI.LiteralControl __control4 = this.__BuildControl__control53();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control4);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5928,
                        1595,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7523,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the top-level splitter. It holds the grid pane, the split bar and the form pane
        /// in that order, so the grid is on the first side and the form on the second, with the bar
        /// between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter __BuildControlLanMixingSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            this.LanMixingSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixingSplitter";
            // Each child goes in through AddParsedSubObject. The splitter receives its panes and
            // bar as it would from markup.
            System.Web.UI.LiteralControl __control1 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control1);
            Telerik.Web.UI.RadPane __control3 = this.__BuildControlLanMixingGridPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control3);
            System.Web.UI.LiteralControl __control4 = this.__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control4);
            Telerik.Web.UI.RadSplitBar __control5 = this.__BuildControlLanMixingSplitBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control5);
            System.Web.UI.LiteralControl __control6 = this.__BuildControl__control34();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control6);
            Telerik.Web.UI.RadPane __control7 = this.__BuildControlLanMixingFormPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control7);
            System.Web.UI.LiteralControl __control8 = this.__BuildControl__control54();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control8);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        550,
                        6997,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7547,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills this control's Controls collection with three children: the leading HTML comment
        /// literal, the splitter that contains everything else, and a trailing newline literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.voiceservices_regions_regionlanmixing_ascx __ctrl) {
            // Building the splitter here runs every nested builder. By the time this method
            // returns, every member assigned above (navigation bars, buttons, grid, data source,
            // panes, tabs and data-entry controls) refers to a live control.
            System.Web.UI.LiteralControl __control1 = this.__BuildControl__control2();
            __ctrl.Controls.Add(__control1);
            Telerik.Web.UI.RadSplitter __control3 = this.__BuildControlLanMixingSplitter();
            __ctrl.Controls.Add(__control3);
            System.Web.UI.LiteralControl __control4 = this.__BuildControl__control55();
            __ctrl.Controls.Add(__control4);
        }

        /// <summary>
        /// The framework calls this during initialization. It is the single entry point that builds
        /// the whole tree, so base-type code that reads the members filled above can rely on them
        /// only after it has run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and then the child controls are built into this
            // instance.
            base.FrameworkInitialize();
            // Passes this as the target, so the tree is added directly to this control's own
            // Controls collection.
            this.__BuildControlTree(this);
        }
    }
}
