/*
 * Builds the control tree of a user-memberships view inside one splitter and one pane. The pane
 * holds a navigation bar, a toolbar with add and remove buttons, a bar of six filters, a grid of
 * users, and the SQL data source that feeds the grid. FrameworkInitialize calls
 * __BuildControlTree, which calls the splitter builder, and each builder in turn creates its
 * control, stores it in the matching base-class field, sets properties and wires events before
 * nesting its children. The grid's five template columns build their cell controls per row, and
 * each DataBinding handler copies a value such as Name, Site or IsMember from the row being bound.
 * The data source reads two filters through control parameters and filters the selected rows with
 * a four-placeholder expression.
 */
namespace ASP {
    
    
    /// <summary>
    /// users_groups_usermemberships_ascx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_groups_usermemberships_ascx : Velrarix.CMS.Web.UserGroups.UserMemberships {
        static bool __initialized;

        /// <summary>
        /// The constructor only records the control's virtual path; none of the child controls
        /// exist until FrameworkInitialize runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_groups_usermemberships_ascx() {
            // GetLocalResourceObject calls in the column builders resolve local resources against
            // this path, so the grid's header texts depend on it matching the .ascx location.
            this.AppRelativeVirtualPath = "~/Users/Groups/UserMemberships.ascx";
            if (!__initialized) {
                __initialized = true;
            }
        }

        /// <summary>
        /// Exposes the request's profile typed as DefaultProfile; the cast is made on every access
        /// and throws InvalidCastException if the configured profile object is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the running application object typed as global_asax; like Profile it is read
        /// from the request context on each access, and the cast fails if the application object
        /// has another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        
        /// <summary>
        /// Each LiteralControl builder of this shape returns a new control holding only markup
        /// whitespace, so the rendered HTML keeps the line breaks and indentation that sit between
        /// server controls; none of these literals carry data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
 // Every builder ends by handing its control to __PageInspector_SetTraceData; the extra arguments
 // are passed through as given and nothing in this class reads them back.
 __PageInspector_SetTraceData(@__ctrl, null, 999, 6, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a helper method by name from a type that is looked up by its assembly-qualified
        /// name, returning null when either the type or the method cannot be found.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError: false makes Type.GetType return null instead of throwing when the type
            // or its assembly cannot be loaded, so the control tree is still built on machines
            // without that assembly.
            System.Type traceHelperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if (traceHelperType != null) {
                // GetMethod returns null when the type has no public method of this name, which
                // callers treat the same way as a missing type.
                return traceHelperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Wraps the optional helper: the params array packs the builder's arguments, and Invoke is
        /// given a null target because the helper method is static. When the lookup failed, the
        /// call does nothing.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null,  parameters);
            }
        }

        /// <summary>
        /// Although declared after the methods that use it, this static initializer runs during
        /// type initialization, before any instance exists, so the lookup happens once for all
        /// instances and the field is set before the first builder calls SetTraceData.
        /// </summary>
        static readonly System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
 __PageInspector_SetTraceData(@__ctrl, null, 1066, 10, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the navigation bar user control, stores it in UserGroupsNavBar, and marks the
        /// memberships entry as the active button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private users_groups_usergroupsnavigationbar_ascx __BuildControlUserGroupsNavBar() {
            users_groups_usergroupsnavigationbar_ascx @__ctrl;
            // Every builder below makes the same choice: when HttpRuntime.WebObjectActivator is
            // registered the control comes from it, otherwise it is constructed directly. A
            // registered activator therefore has to supply each of these control types, since a
            // null from GetService would fail on the next member access.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((users_groups_usergroupsnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(users_groups_usergroupsnavigationbar_ascx))));
            }
            else {
                @__ctrl = new users_groups_usergroupsnavigationbar_ascx();
            }
            // The field is assigned before any configuration, so code in the base class can reach
            // the navigation bar through UserGroupsNavBar once the tree is built.
            this.UserGroupsNavBar = @__ctrl;
            // InitializeAsUserControl attaches the child user control to this page and lets it
            // build its own control tree before its ID and properties are set here.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UserGroupsNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.UserGroups.UserGroupsNavigationBar.ButtonType.UserMemberships;
 __PageInspector_SetTraceData(@__ctrl, null, 1076, 106, false); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
 __PageInspector_SetTraceData(@__ctrl, null, 1182, 10, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the add-membership toolbar button. It starts disabled, ignores page validation
        /// and is wired to AddMembershipButton_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlAddMembershipButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.AddMembershipButton = @__ctrl;
            // The theme's stylesheet skin is applied before the explicit property assignments
            // below, so any value set here overrides the same property coming from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AddMembershipButton";
            // With CausesValidation false a click does not run page validation, so validators
            // elsewhere on the page cannot block this button's postback.
            @__ctrl.CausesValidation = false;
            // The button starts disabled, and nothing in this class enables it again.
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            // Text comes from the ToolBar global resources; if the lookup yields null,
            // Convert.ToString returns an empty string, so the button shows no caption instead of
            // throwing.
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "AddMembershipButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps AddMembershipButton_Click subscribed
            // exactly once, even if this builder runs again on the same instance.
            @__ctrl.Click -= new System.EventHandler(this.AddMembershipButton_Click);
            @__ctrl.Click += new System.EventHandler(this.AddMembershipButton_Click);
 __PageInspector_SetTraceData(@__ctrl, null, 1314, 332, false); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Mirrors the add button with its own ID, resource text and RemoveMembershipButton_Click
        /// handler; the two IDs have to stay distinct because both buttons sit side by side in the
        /// same toolbar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlRemoveMembershipButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.RemoveMembershipButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RemoveMembershipButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "RemoveMembershipButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.RemoveMembershipButton_Click);
            @__ctrl.Click += new System.EventHandler(this.RemoveMembershipButton_Click);
 __PageInspector_SetTraceData(@__ctrl, null, 1664, 341, false); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Collects the two toolbar buttons in display order, add before remove; building each one
        /// also stores it in its field, so both fields are set by the time the toolbar receives
        /// this list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<System.Web.UI.Control> __BuildControl__control5() {
             System.Collections.Generic.List<System.Web.UI.Control> @__ctrl = new global::System.Collections.Generic.List<System.Web.UI.Control>();
             Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1;
@__ctrl1 = this.__BuildControlAddMembershipButton();
@__ctrl.Add(@__ctrl1);

             Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl2;
@__ctrl2 = this.__BuildControlRemoveMembershipButton();
@__ctrl.Add(@__ctrl2);
return @__ctrl;
        }
        
        /// <summary>
        /// Creates the toolbar, stores it in UserMembershipsToolbar, and hands it the two
        /// membership buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarControl __BuildControlUserMembershipsToolbar() {
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.UserMembershipsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserMembershipsToolbar";

                global::System.Collections.Generic.List<System.Web.UI.Control> @__ctrl3 = this.__BuildControl__control5();
                // The toolbar receives its buttons by replacing ToolbarComponents with this list,
                // not as parsed child controls, so the list order is the order the toolbar holds
                // them.
                @__ctrl.ToolbarComponents = @__ctrl3;
 __PageInspector_SetTraceData(@__ctrl, null, 1192, 885, false); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
 __PageInspector_SetTraceData(@__ctrl, null, 2077, 10, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the group filter at 120 pixels wide; like the other filters it is initialized as
        /// a user control rather than skinned, and no change handler is attached to it here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_filters_groupfilter_ascx __BuildControlgroupFilter() {
            controls_filters_groupfilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((controls_filters_groupfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_groupfilter_ascx))));
            }
            else {
                @__ctrl = new controls_filters_groupfilter_ascx();
            }
            this.groupFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "groupFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
 __PageInspector_SetTraceData(@__ctrl, null, 2206, 72, false); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the domain filter in the same way as the group filter, 120 pixels wide and with
        /// no change handler wired in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_filters_domainfilter_ascx __BuildControldomainFilter() {
            controls_filters_domainfilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((controls_filters_domainfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_domainfilter_ascx))));
            }
            else {
                @__ctrl = new controls_filters_domainfilter_ascx();
            }
            this.domainFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "domainFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
 __PageInspector_SetTraceData(@__ctrl, null, 2296, 74, false); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the site filter with an extra null-values entry and wires
        /// SiteFilter_FilterValueChanged so that changing the selection reaches the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_filters_sitefilter_ascx __BuildControlsiteFilter() {
            controls_filters_sitefilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((controls_filters_sitefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_sitefilter_ascx))));
            }
            else {
                @__ctrl = new controls_filters_sitefilter_ascx();
            }
            this.siteFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "siteFilter";
            // Enabling the null-values item adds one extra entry to the filter's choices on top of
            // the normal site list.
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            // The label for that extra entry is the iManager global resource NotSeatedText; a null
            // lookup leaves the label empty.
            @__ctrl.NullValuesItemText = global::System.Convert.ToString(GetGlobalResourceObject("iManager", "NotSeatedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Unsubscribing first keeps SiteFilter_FilterValueChanged attached exactly once.
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.SiteFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(this.SiteFilter_FilterValueChanged);
 __PageInspector_SetTraceData(@__ctrl, null, 2388, 257, false); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the region filter exactly like the site filter, with the same NotSeatedText
        /// null-values label, but wired to RegionFilter_FilterValueChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_filters_regionfilter_ascx __BuildControlregionFilter() {
            controls_filters_regionfilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((controls_filters_regionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_regionfilter_ascx))));
            }
            else {
                @__ctrl = new controls_filters_regionfilter_ascx();
            }
            this.regionFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regionFilter";
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.NullValuesItemText = global::System.Convert.ToString(GetGlobalResourceObject("iManager", "NotSeatedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.RegionFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(this.RegionFilter_FilterValueChanged);
 __PageInspector_SetTraceData(@__ctrl, null, 2663, 263, false); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 50-pixel membership filter. Its SelectedValue and NoFilterValue are read by
        /// the data source's third and fourth filter parameters, which fill {2} and {3} in the
        /// filter expression.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_filters_membershipfilter_ascx __BuildControlmembershipFilter() {
            controls_filters_membershipfilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((controls_filters_membershipfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_membershipfilter_ascx))));
            }
            else {
                @__ctrl = new controls_filters_membershipfilter_ascx();
            }
            this.membershipFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "membershipFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
 __PageInspector_SetTraceData(@__ctrl, null, 2944, 81, false); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 80-pixel user type filter, wired to TypeFilter_FilterValueChanged. Its
        /// SelectedValue and NoFilterValue fill {0} and {1} of the data source's filter expression.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_filters_usertypefilter_ascx __BuildControltypeFilter() {
            controls_filters_usertypefilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((controls_filters_usertypefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_usertypefilter_ascx))));
            }
            else {
                @__ctrl = new controls_filters_usertypefilter_ascx();
            }
            this.typeFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "typeFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.TypeFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(this.TypeFilter_FilterValueChanged);
 __PageInspector_SetTraceData(@__ctrl, null, 3043, 126, false); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the six filters to the bar's existing list in display order: group, domain, site,
        /// region, membership, type. The control parameters reach typeFilter and membershipFilter
        /// by these IDs inside MembershipsFilterBar, so renaming either control breaks those
        /// lookups.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> __ctrl) {
            controls_filters_groupfilter_ascx @__ctrl1;
@__ctrl1 = this.__BuildControlgroupFilter();
__ctrl.Add(@__ctrl1);

            controls_filters_domainfilter_ascx @__ctrl2;
@__ctrl2 = this.__BuildControldomainFilter();
__ctrl.Add(@__ctrl2);

            controls_filters_sitefilter_ascx @__ctrl3;
@__ctrl3 = this.__BuildControlsiteFilter();
__ctrl.Add(@__ctrl3);

            controls_filters_regionfilter_ascx @__ctrl4;
@__ctrl4 = this.__BuildControlregionFilter();
__ctrl.Add(@__ctrl4);

            controls_filters_membershipfilter_ascx @__ctrl5;
@__ctrl5 = this.__BuildControlmembershipFilter();
__ctrl.Add(@__ctrl5);

            controls_filters_usertypefilter_ascx @__ctrl6;
@__ctrl6 = this.__BuildControltypeFilter();
__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Creates the filter bar, stores it in MembershipsFilterBar and fills it with the six
        /// filters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.FilterBarControl __BuildControlMembershipsFilterBar() {
            Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            this.MembershipsFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MembershipsFilterBar";

                // Unlike the toolbar, the filter bar already owns its FilterControls list, so the
                // filters are added into it rather than assigning a new list.
                this.__BuildControl__control7(@__ctrl.FilterControls);
 __PageInspector_SetTraceData(@__ctrl, null, 2087, 1153, false); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
 __PageInspector_SetTraceData(@__ctrl, null, 3240, 10, true); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
 __PageInspector_SetTraceData(@__ctrl, null, 3735, 30, true); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
 __PageInspector_SetTraceData(@__ctrl, null, 3810, 34, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the icon image shown next to each user name; this builder sets no image URL or
        /// binding, so what it displays comes from the applied skin or from code outside this
        /// builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control16() {
            System.Web.UI.WebControls.Image @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
 __PageInspector_SetTraceData(@__ctrl, null, 3844, 38, false); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
 __PageInspector_SetTraceData(@__ctrl, null, 3882, 34, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the user link for one row. No field stores it because every row gets its own
        /// instance, so code that needs a row's link has to find it by the ID userLink inside that
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control18() {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "userLink";
            // A plain += is enough here: the link is new on every call, so it can never already
            // hold this handler.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
 __PageInspector_SetTraceData(@__ctrl, null, 3916, 82, false); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs while the grid binds a row. Eval reads from the data item currently being bound,
        /// not from the link itself, so this works only during that row's data binding.
        /// </summary>
        public void __DataBinding__control18(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer))));
            
            // A NULL Name arrives as DBNull, and Convert.ToString turns it into an empty string,
            // leaving the link with no text instead of failing.
            @__ctrl.Text = global::System.Convert.ToString(Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
 __PageInspector_SetTraceData(@__ctrl, null, 3998, 30, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Name cell: a div styled as a grid item holding whitespace, the icon,
        /// whitespace, the user link and closing whitespace, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            @__ctrl.TemplateControl = this;
            // The class attribute is written straight into the div's rendered HTML; the cell's
            // look depends on a stylesheet rule for RadGrid_CMS_Item.
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

            System.Web.UI.LiteralControl @__ctrl1;
@__ctrl1 = this.__BuildControl__control15();
@__ctrl.Controls.Add(@__ctrl1);

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = @__ctrl;

            System.Web.UI.WebControls.Image @__ctrl3;
@__ctrl3 = this.__BuildControl__control16();
@__ctrl2.Controls.Add(@__ctrl3);

            System.Web.UI.LiteralControl @__ctrl4;
@__ctrl4 = this.__BuildControl__control17();
@__ctrl2.Controls.Add(@__ctrl4);

            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl5;
@__ctrl5 = this.__BuildControl__control18();
@__ctrl2.Controls.Add(@__ctrl5);

            System.Web.UI.LiteralControl @__ctrl6;
@__ctrl6 = this.__BuildControl__control19();
@__ctrl2.Controls.Add(@__ctrl6);
 __PageInspector_SetTraceData(@__ctrl, null, 3765, 269, false); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
 __PageInspector_SetTraceData(@__ctrl, null, 4034, 26, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the Name column. The template builder calls it with each row's cell
        /// container, and it adds the leading literal, the item div and the trailing literal to
        /// that container, so every row receives new copies of all these controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
@__ctrl1 = this.__BuildControl__control13();
__ctrl.Controls.Add(@__ctrl1);

            System.Web.UI.Control @__ctrl2 = __ctrl;

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
@__ctrl3 = this.__BuildControl__control14();
@__ctrl2.Controls.Add(@__ctrl3);

            System.Web.UI.LiteralControl @__ctrl4;
@__ctrl4 = this.__BuildControl__control20();
@__ctrl2.Controls.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Defines the Name column: UniqueName is the key for finding the column in the grid,
        /// SortExpression sorts by the query's Name field, and the header text comes from the local
        /// resource GridUsernameColumnText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control11() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The template builder wraps __BuildControl__control12 and has no value-extraction
            // method, so the column only displays data and reads nothing back from its controls.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
            @__ctrl.UniqueName = "Name";
            @__ctrl.SortExpression = "Name";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("GridUsernameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
 __PageInspector_SetTraceData(@__ctrl, null, 4357, 30, true); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
 __PageInspector_SetTraceData(@__ctrl, null, 4432, 34, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row site link; like the user link it has no field and is found by its ID
        /// siteLink within a row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control26() {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "siteLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control26);
 __PageInspector_SetTraceData(@__ctrl, null, 4466, 82, false); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the site link text from the row's Site value during data binding.
        /// </summary>
        public void __DataBinding__control26(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer))));
            
            // Site is computed in SQL: the CMS seat's site name when IsSeatedAtCMS returns 1,
            // otherwise the 534N site name, otherwise NULL. A user seated nowhere gets NULL, which
            // Convert.ToString turns into an empty link text.
            @__ctrl.Text = global::System.Convert.ToString(Eval("Site"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
 __PageInspector_SetTraceData(@__ctrl, null, 4548, 30, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Site cell: a styled div holding only the site link between whitespace
        /// literals, with no icon, unlike the Name cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

            System.Web.UI.LiteralControl @__ctrl1;
@__ctrl1 = this.__BuildControl__control25();
@__ctrl.Controls.Add(@__ctrl1);

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = @__ctrl;

            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl3;
@__ctrl3 = this.__BuildControl__control26();
@__ctrl2.Controls.Add(@__ctrl3);

            System.Web.UI.LiteralControl @__ctrl4;
@__ctrl4 = this.__BuildControl__control27();
@__ctrl2.Controls.Add(@__ctrl4);
 __PageInspector_SetTraceData(@__ctrl, null, 4387, 197, false); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
 __PageInspector_SetTraceData(@__ctrl, null, 4584, 26, true); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
@__ctrl1 = this.__BuildControl__control23();
__ctrl.Controls.Add(@__ctrl1);

            System.Web.UI.Control @__ctrl2 = __ctrl;

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
@__ctrl3 = this.__BuildControl__control24();
@__ctrl2.Controls.Add(@__ctrl3);

            System.Web.UI.LiteralControl @__ctrl4;
@__ctrl4 = this.__BuildControl__control28();
@__ctrl2.Controls.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Defines the Site column at a 90-pixel header width, sorted by the query's Site field,
        /// with its header taken from GridSiteColumnText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control21() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(90, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Site";
            @__ctrl.SortExpression = "Site";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("GridSiteColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
 __PageInspector_SetTraceData(@__ctrl, null, 4914, 30, true); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
 __PageInspector_SetTraceData(@__ctrl, null, 4989, 34, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row region link, found within a row by the ID regionLink.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control34() {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regionLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control34);
 __PageInspector_SetTraceData(@__ctrl, null, 5023, 86, false); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the region link text from Region, which follows the same rule as Site: CMS region
        /// first, then the 534N region, then NULL, which shows as an empty string.
        /// </summary>
        public void __DataBinding__control34(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer))));
            
            @__ctrl.Text = global::System.Convert.ToString(Eval("Region"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
 __PageInspector_SetTraceData(@__ctrl, null, 5109, 30, true); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

            System.Web.UI.LiteralControl @__ctrl1;
@__ctrl1 = this.__BuildControl__control33();
@__ctrl.Controls.Add(@__ctrl1);

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = @__ctrl;

            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl3;
@__ctrl3 = this.__BuildControl__control34();
@__ctrl2.Controls.Add(@__ctrl3);

            System.Web.UI.LiteralControl @__ctrl4;
@__ctrl4 = this.__BuildControl__control35();
@__ctrl2.Controls.Add(@__ctrl4);
 __PageInspector_SetTraceData(@__ctrl, null, 4944, 201, false); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
 __PageInspector_SetTraceData(@__ctrl, null, 5145, 26, true); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
@__ctrl1 = this.__BuildControl__control31();
__ctrl.Controls.Add(@__ctrl1);

            System.Web.UI.Control @__ctrl2 = __ctrl;

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
@__ctrl3 = this.__BuildControl__control32();
@__ctrl2.Controls.Add(@__ctrl3);

            System.Web.UI.LiteralControl @__ctrl4;
@__ctrl4 = this.__BuildControl__control36();
@__ctrl2.Controls.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Defines the Region column at a 130-pixel header width, sorted by Region, with its header
        /// taken from GridRegionColumnText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control29() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control30), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(130, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Region";
            @__ctrl.SortExpression = "Region";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("GridRegionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
 __PageInspector_SetTraceData(@__ctrl, null, 5477, 30, true); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
 __PageInspector_SetTraceData(@__ctrl, null, 5552, 34, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the device icon for one row; its visibility is decided per row when the row
        /// binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control42() {
            System.Web.UI.WebControls.Image @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "deviceIcon";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control42);
 __PageInspector_SetTraceData(@__ctrl, null, 5586, 83, false); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the device icon only for users whose IsSeatedAtCMS value is true.
        /// </summary>
        public void __DataBinding__control42(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Image)(sender));
            
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer))));
            
            // The unboxing cast requires IsSeatedAtCMS to hold a non-null bit; a DBNull value
            // would throw InvalidCastException while the row binds.
            @__ctrl.Visible = ((bool)(Eval("IsSeatedAtCMS")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
 __PageInspector_SetTraceData(@__ctrl, null, 5669, 34, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row device link, found within a row by the ID deviceLink.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control44() {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "deviceLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control44);
 __PageInspector_SetTraceData(@__ctrl, null, 5703, 127, false); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets both the text and the visibility of the device link from the row being bound.
        /// </summary>
        public void __DataBinding__control44(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer))));
            
            @__ctrl.Text = global::System.Convert.ToString(Eval("UnitName"), global::System.Globalization.CultureInfo.CurrentCulture);
            // For example, a user for whom IsSeatedAtCMS returns 0 and IsSeatedAt534N returns 1
            // has this link hidden, while the 534N label below is shown for the same row.
            @__ctrl.Visible = ((bool)(Eval("IsSeatedAtCMS")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
 __PageInspector_SetTraceData(@__ctrl, null, 5830, 34, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 534N label shown in the Device cell; its text is fixed and only its
        /// visibility depends on the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control46() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "sb534DeviceLabel";
            // The text comes from the iManager global resource SB534NIntercom and is set once when
            // the control is built, before data binding, so every row shows the same caption.
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("iManager", "SB534NIntercom"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control46);
 __PageInspector_SetTraceData(@__ctrl, null, 5864, 140, false); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the label only when the row's IsSeatedAt534 value is true; like the CMS flag, that
        /// value must be a non-null bit for the cast to succeed.
        /// </summary>
        public void __DataBinding__control46(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer))));
            
            @__ctrl.Visible = ((bool)(Eval("IsSeatedAt534")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
 __PageInspector_SetTraceData(@__ctrl, null, 6004, 30, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Device cell: icon and link appear for a CMS seat, the label appears for a
        /// 534N seat, and when both flags are true all three appear together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

            System.Web.UI.LiteralControl @__ctrl1;
@__ctrl1 = this.__BuildControl__control41();
@__ctrl.Controls.Add(@__ctrl1);

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = @__ctrl;

            System.Web.UI.WebControls.Image @__ctrl3;
@__ctrl3 = this.__BuildControl__control42();
@__ctrl2.Controls.Add(@__ctrl3);

            System.Web.UI.LiteralControl @__ctrl4;
@__ctrl4 = this.__BuildControl__control43();
@__ctrl2.Controls.Add(@__ctrl4);

            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl5;
@__ctrl5 = this.__BuildControl__control44();
@__ctrl2.Controls.Add(@__ctrl5);

            System.Web.UI.LiteralControl @__ctrl6;
@__ctrl6 = this.__BuildControl__control45();
@__ctrl2.Controls.Add(@__ctrl6);

            System.Web.UI.WebControls.Literal @__ctrl7;
@__ctrl7 = this.__BuildControl__control46();
@__ctrl2.Controls.Add(@__ctrl7);

            System.Web.UI.LiteralControl @__ctrl8;
@__ctrl8 = this.__BuildControl__control47();
@__ctrl2.Controls.Add(@__ctrl8);
 __PageInspector_SetTraceData(@__ctrl, null, 5507, 533, false); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
 __PageInspector_SetTraceData(@__ctrl, null, 6040, 26, true); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
@__ctrl1 = this.__BuildControl__control39();
__ctrl.Controls.Add(@__ctrl1);

            System.Web.UI.Control @__ctrl2 = __ctrl;

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
@__ctrl3 = this.__BuildControl__control40();
@__ctrl2.Controls.Add(@__ctrl3);

            System.Web.UI.LiteralControl @__ctrl4;
@__ctrl4 = this.__BuildControl__control48();
@__ctrl2.Controls.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Defines the Device column at a 108-pixel header width, with its header taken from
        /// GridDeviceColumnText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control37() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(108, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Device";
            // The column's unique name is Device, but sorting uses the query's UnitName field, so
            // code that looks the column up must use Device while sort handling sees UnitName.
            @__ctrl.SortExpression = "UnitName";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("GridDeviceColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// This literal opens a raw centered div in markup and the literal built in
        /// __BuildControl__control53 closes it, with the checkbox between them, so the two literals
        /// have to stay paired.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <div align=\"center\" class=\"RadGrid_CMS_Item\">\r\n                                ");
            @__ctrl.TemplateControl = this;
 __PageInspector_SetTraceData(@__ctrl, null, 6375, 109, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row membership checkbox, found within a row by the ID chkIsMember.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridCheckBox __BuildControl__control52() {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsMember";
            // Each checkbox is new per row, so a single subscription is enough.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control52);
 __PageInspector_SetTraceData(@__ctrl, null, 6484, 96, false); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds only visibility; the checkbox's checked state is not set here.
        /// </summary>
        public void __DataBinding__control52(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer))));
            
            // A row whose IsMember value is 0 shows no checkbox at all rather than an unchecked
            // one, and a row with 1 shows it.
            @__ctrl.Visible = ((bool)(Eval("IsMember")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        ");
            @__ctrl.TemplateControl = this;
 __PageInspector_SetTraceData(@__ctrl, null, 6580, 62, true); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
@__ctrl1 = this.__BuildControl__control51();
__ctrl.Controls.Add(@__ctrl1);

            System.Web.UI.Control @__ctrl2 = __ctrl;

            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl3;
@__ctrl3 = this.__BuildControl__control52();
@__ctrl2.Controls.Add(@__ctrl3);

            System.Web.UI.LiteralControl @__ctrl4;
@__ctrl4 = this.__BuildControl__control53();
@__ctrl2.Controls.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Defines the IsMember column at an 82-pixel header width, sorted by IsMember, with its
        /// header taken from GridIsMemberColumnText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control49() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control50), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(82, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "IsMember";
            @__ctrl.SortExpression = "IsMember";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("GridIsMemberColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five columns from left to right: Name, Site, Region, Device, IsMember.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(Telerik.Web.UI.GridColumnCollection __ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1;
@__ctrl1 = this.__BuildControl__control11();
__ctrl.Add(@__ctrl1);

            Telerik.Web.UI.GridTemplateColumn @__ctrl2;
@__ctrl2 = this.__BuildControl__control21();
__ctrl.Add(@__ctrl2);

            Telerik.Web.UI.GridTemplateColumn @__ctrl3;
@__ctrl3 = this.__BuildControl__control29();
__ctrl.Add(@__ctrl3);

            Telerik.Web.UI.GridTemplateColumn @__ctrl4;
@__ctrl4 = this.__BuildControl__control37();
__ctrl.Add(@__ctrl4);

            Telerik.Web.UI.GridTemplateColumn @__ctrl5;
@__ctrl5 = this.__BuildControl__control49();
__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Configures the grid's master table: first the data keys, then the columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(Telerik.Web.UI.GridTableView __ctrl) {
            // Each row keeps ID, Name and IsMember as data keys, so handlers can read those three
            // values per row without going back to the query.
            __ctrl.DataKeyNames = new string[] {"ID",
                    "Name",
                    "IsMember"};
            this.__BuildControl__control10(__ctrl.Columns);
        }
        
        /// <summary>
        /// Creates the users grid, stores it in UserMembershipsGrid, binds it to the SQL data
        /// source by ID, and wires UserMembershipsGrid_ItemDataBound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGrid __BuildControlUserMembershipsGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.UserMembershipsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserMembershipsGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.User;
            // This ID must match the data source's ID; the grid resolves it when it binds, so the
            // data source being built after the grid is not a problem.
            @__ctrl.DataSourceID = "UserMembershipsGrid_SqlDS";
            // Columns and data keys belong to MasterTableView, the grid's top-level table, rather
            // than to the grid object itself.
            this.__BuildControl__control9(@__ctrl.MasterTableView);
            // Removing before adding keeps UserMembershipsGrid_ItemDataBound attached once; that
            // handler runs for each grid item after the template handlers above have bound it.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.UserMembershipsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.UserMembershipsGrid_ItemDataBound);
 __PageInspector_SetTraceData(@__ctrl, null, 3250, 3549, false); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
 __PageInspector_SetTraceData(@__ctrl, null, 6799, 10, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads typeFilter's SelectedValue whenever the data source evaluates its filter
        /// parameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control56() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            // The $ separates naming containers, so this path finds typeFilter inside
            // MembershipsFilterBar; renaming either control changes the path that must be written
            // here.
            @__ctrl.ControlID = "MembershipsFilterBar$typeFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control57() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "MembershipsFilterBar$typeFilter";
            // The same filter's NoFilterValue fills the second placeholder and is compared with
            // the selection to switch the type condition off.
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control58() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            // membershipFilter's SelectedValue fills {2}, the value tested against IsMember.
            @__ctrl.ControlID = "MembershipsFilterBar$membershipFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control59() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "MembershipsFilterBar$membershipFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// The position of each parameter decides which placeholder it fills: type selection {0},
        /// type no-filter value {1}, membership selection {2}, membership no-filter value {3}.
        /// Reordering these additions changes the meaning of the filter expression.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.ControlParameter @__ctrl1;
@__ctrl1 = this.__BuildControl__control56();
__ctrl.Add(@__ctrl1);

            System.Web.UI.WebControls.ControlParameter @__ctrl2;
@__ctrl2 = this.__BuildControl__control57();
__ctrl.Add(@__ctrl2);

            System.Web.UI.WebControls.ControlParameter @__ctrl3;
@__ctrl3 = this.__BuildControl__control58();
__ctrl.Add(@__ctrl3);

            System.Web.UI.WebControls.ControlParameter @__ctrl4;
@__ctrl4 = this.__BuildControl__control59();
__ctrl.Add(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control61() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "groupId";
            @__ctrl.Type = System.TypeCode.Int32;
            // This parameter has no source of its own, so its value is this default of 0 unless it
            // is changed before the select runs; with 0, IsMember reports membership in group 0.
            @__ctrl.DefaultValue = "0";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control60(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
@__ctrl1 = this.__BuildControl__control61();
__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the SQL data source that feeds the grid, stores it in UserMembershipsGrid_SqlDS,
        /// sets its select text and filter, and wires UserMembershipsGrid_SqlDS_Selecting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlUserMembershipsGrid_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.UserMembershipsGrid_SqlDS = @__ctrl;
            // The grid finds this control through its DataSourceID, so the two strings must stay
            // identical.
            @__ctrl.ID = "UserMembershipsGrid_SqlDS";
            // Site, SiteID, Region and RegionID favor the CMS seat, then the 534N seat, then NULL,
            // while UnitName checks 534N first, so a user seated at both gets the CMS site but the
            // '{1}' text as unit name. IsMember counts GroupMembers rows for @groupId: a count of
            // 2 converts to bit 1, a count of 0 to 0. Left joins keep users with no seat mapping,
            // and a user with two mapping rows appears twice.
            @__ctrl.SelectCommand = "\r\n                SELECT usr.[ID], usr.[Name], usr.[IsTemplate], \r\n                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN s.[Name] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534s.[Name] ELSE NULL END) END) AS [Site], \r\n                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN s.[ID] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534s.[ID] ELSE NULL END) END) AS [SiteID],\r\n                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN r.[Name] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534r.[Name] ELSE NULL END) END) AS [Region], \r\n                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN r.[ID] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534r.[ID] ELSE NULL END) END) AS [RegionID], \r\n                    (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN \'{1}\' ELSE (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN d.[UnitName] ELSE NULL END) END) AS [UnitName], \r\n                    d.[ID] as [DeviceId], d.[Type] as [DeviceType], \r\n                    dbo.[IsSeatedAtCMS](usr.[ID]) AS [IsSeatedAtCMS],\r\n                    dbo.[IsSeatedAt534N](usr.[ID]) AS [IsSeatedAt534], \r\n                    CONVERT(BIT, CASE (SELECT count(*) FROM [GroupMembers] WHERE [UserID] = usr.[ID] AND [GroupID] = @groupId)\r\n                        WHEN 0 THEN 0\r\n                        ELSE 1\r\n                        END) AS [IsMember]\r\n                FROM [User] usr \r\n                    LEFT OUTER JOIN [UserDeviceSeatMap] map ON usr.[ID] = map.[UserID]\r\n                    LEFT OUTER JOIN [Device] d ON d.[ID] = map.[DeskstationDeviceID]\r\n                    LEFT OUTER JOIN [Region] r ON d.[RegionID] = r.[ID]\r\n                    LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID]\r\n                    LEFT OUTER JOIN [Region] sb534r ON usr.[SB534N_SiteID] = sb534r.[SB534N_ID]\r\n                    LEFT OUTER JOIN [Site] sb534s ON usr.[SB534N_SiteID] = sb534s.[SB534N_ID]\r\n                {0}\r\n                ORDER BY usr.[Name]";
            // Each pair is switched off when the selection equals the no-filter value. For
            // example, SelectedValue 1 with NoFilterValue -1 gives ([IsTemplate]=1 OR 1=-1), which
            // keeps template rows only, while -1 with -1 gives ([IsTemplate]=-1 OR -1=-1), which
            // keeps every row. In SqlDataSource's DataSet mode this filter runs on the returned
            // rows, not in SQL.
            @__ctrl.FilterExpression = "([IsTemplate]={0} OR {0}={1}) AND ([IsMember]={2} OR {2}={3})";
            // Fills FilterParameters with the four filter-bar values that the expression above
            // refers to by position.
            this.__BuildControl__control55(@__ctrl.FilterParameters);
            // Fills SelectParameters with @groupId, the only named parameter in the select text.
            this.__BuildControl__control60(@__ctrl.SelectParameters);
            // The select text carries a {0} token after the joins and a quoted '{1}' token in the
            // UnitName branch; the Selecting event wired here is where the command can be adjusted
            // before it runs.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.UserMembershipsGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.UserMembershipsGrid_SqlDS_Selecting);
 __PageInspector_SetTraceData(@__ctrl, null, 6809, 3019, false); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
 __PageInspector_SetTraceData(@__ctrl, null, 9828, 6, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single pane and fills it in page order: navigation bar, toolbar, filter bar,
        /// grid, data source, each separated by whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane __BuildControlUserMembershipsGridPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.UserMembershipsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserMembershipsGridPane";

            System.Web.UI.LiteralControl @__ctrl1;
// Children go in through IParserAccessor.AddParsedSubObject, the same path used for child markup,
// so the pane itself decides how each child is added.
@__ctrl1 = this.__BuildControl__control3();
((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);

            Telerik.Web.UI.RadPane @__ctrl2 = @__ctrl;

            users_groups_usergroupsnavigationbar_ascx @__ctrl3;
@__ctrl3 = this.__BuildControlUserGroupsNavBar();
((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);

            System.Web.UI.LiteralControl @__ctrl4;
@__ctrl4 = this.__BuildControl__control4();
((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl4);

            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl5;
@__ctrl5 = this.__BuildControlUserMembershipsToolbar();
((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl5);

            System.Web.UI.LiteralControl @__ctrl6;
@__ctrl6 = this.__BuildControl__control6();
((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl6);

            Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl7;
@__ctrl7 = this.__BuildControlMembershipsFilterBar();
((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl7);

            System.Web.UI.LiteralControl @__ctrl8;
@__ctrl8 = this.__BuildControl__control8();
((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl8);

            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl9;
@__ctrl9 = this.__BuildControlUserMembershipsGrid();
((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl9);

            System.Web.UI.LiteralControl @__ctrl10;
@__ctrl10 = this.__BuildControl__control54();
((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl10);

            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl11;
// The data source is added after the grid it feeds; since the grid looks up DataSourceID only when
// binding, this order does not matter for that lookup.
@__ctrl11 = this.__BuildControlUserMembershipsGrid_SqlDS();
((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl11);

            System.Web.UI.LiteralControl @__ctrl12;
@__ctrl12 = this.__BuildControl__control62();
((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl12);
 __PageInspector_SetTraceData(@__ctrl, null, 1005, 8847, false); 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
 __PageInspector_SetTraceData(@__ctrl, null, 9852, 2, true); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the outer splitter, stores it in UserMembershipsSplitter, and gives it the
        /// whitespace-wrapped grid pane as its only pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitter __BuildControlUserMembershipsSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }
            this.UserMembershipsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserMembershipsSplitter";

            System.Web.UI.LiteralControl @__ctrl1;
@__ctrl1 = this.__BuildControl__control2();
((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);

            Telerik.Web.UI.RadSplitter @__ctrl2 = @__ctrl;

            Telerik.Web.UI.RadPane @__ctrl3;
// The pane is added as a parsed child so that the splitter receives it the same way it receives
// panes written in markup.
@__ctrl3 = this.__BuildControlUserMembershipsGridPane();
((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);

            System.Web.UI.LiteralControl @__ctrl4;
@__ctrl4 = this.__BuildControl__control63();
((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl4);
 __PageInspector_SetTraceData(@__ctrl, null, 934, 8942, false); 
return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole tree under this user control; the splitter is its only direct child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(users_groups_usermemberships_ascx __ctrl) {
            Telerik.Web.UI.RadSplitter @__ctrl1;
@__ctrl1 = this.__BuildControlUserMembershipsSplitter();
__ctrl.Controls.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the control tree once, when the framework initializes this control, so every
        /// field assigned in the builders is set only after this call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and only then is the tree built on top of it.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
