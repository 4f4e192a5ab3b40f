/*
 * Builds the control tree for the voice service permissions user control and connects it to fields
 * and event handlers declared in its base class. FrameworkInitialize calls __BuildControlTree,
 * which builds a splitter with two panes. The left pane holds a navigation bar, an Apply toolbar,
 * a two-filter bar, the permissions grid and its SQL data source. The right pane holds a tab strip
 * and a multi-page containing a permissions entry control. Each builder method creates one
 * control, stores it in the matching base-class field when there is one, sets its properties and
 * returns it to its parent builder, which adds it as a child in markup order. The data source
 * joins every voice service to the permission rows for the groupId parameter, then narrows the
 * rows with a filter expression whose placeholders take values from the two filter controls, found
 * by their IDs.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// users_groups_voiceservicepermissions_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_groups_voiceservicepermissions_ascx : global::Velrarix.CMS.Web.UserGroups.VoiceServicePermissions {

        private static bool @__initialized;

        /// <summary>
        /// Records the application-relative path of the markup for this control. The base user
        /// control uses this path to resolve relative URLs and local resources, so the
        /// GetLocalResourceObject calls that set column headers and tab text further down depend on
        /// it being set before the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public users_groups_voiceservicepermissions_ascx() {
            ((global::System.Web.UI.UserControl)(this)).AppRelativeVirtualPath = "~/Users/Groups/VoiceServicePermissions.ascx";
            if ((global::ASP.users_groups_voiceservicepermissions_ascx.@__initialized == false)) {
                global::ASP.users_groups_voiceservicepermissions_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Gets the DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // Casts the request's profile to DefaultProfile. A null profile passes through as
            // null, while a profile object of any other type makes the cast throw
            // InvalidCastException.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gets the global_asax ApplicationInstance.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            // Casts the running application instance to the global_asax type. A null instance
            // passes through as null, and an instance of another type makes the cast throw
            // InvalidCastException.
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Whitespace literal that is the splitter's first child, placed before the grid pane. A
        /// LiteralControl renders its string exactly as given, so editing it changes only
        /// whitespace in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            // Hands the new control and a fixed descriptor array to the optional tracing helper.
            // When the helper method was not found, the call has no effect, and the literal is
            // returned unchanged either way.
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            747,
            6,
            true});
            return __ctrl;
        }

        /// <summary>
        /// Resolves the tracing helper type from its assembly-qualified name and returns that
        /// type's public method with the given name. It returns null when the type cannot be
        /// resolved, which switches tracing off for the whole class.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Passing false for throwOnError makes a type or assembly that cannot be found yield
            // null instead of an exception. The second false keeps the type name match
            // case-sensitive.
            System.Type t = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (t != null) {
                // GetMethod returns null when the type has no public method of this name. It
                // throws AmbiguousMatchException if several public overloads share the name.
                return t.GetMethod(helperName);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Initialized once, when the class is first initialized, and shared by every instance of
        /// the control. A null value here turns every trace call into a no-op for the life of the
        /// application domain.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Forwards an argument array to the helper method. The array must match the helper's
        /// parameter list, or Invoke throws. Every call in this class passes the control, a null,
        /// two integers and a boolean, in that order.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                // A null target means the helper is invoked as a static method. Any exception the
                // helper throws reaches the builder that called this method, wrapped in
                // TargetInvocationException.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Whitespace literal that is the grid pane's first child, rendered before the navigation
        /// bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            822,
            10,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the group navigation bar at the top of the grid pane and sets its ActiveButton
        /// to the VoiceServicePermissions value of its ButtonType enum, so the bar marks this view
        /// as the current one among the user group views it offers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.users_groups_usergroupsnavigationbar_ascx __BuildControlUserGroupsNavBar() {
            global::ASP.users_groups_usergroupsnavigationbar_ascx __ctrl;
            // When the application has registered a WebObjectActivator, the control is obtained
            // from it; otherwise the parameterless constructor is used. The result is cast
            // straight to the requested type, and properties are set on it immediately, so the
            // activator must return a non-null instance of that type.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::ASP.users_groups_usergroupsnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_groups_usergroupsnavigationbar_ascx)));
            } else {
                __ctrl = new global::ASP.users_groups_usergroupsnavigationbar_ascx();
            }
            // The base-class field is assigned before the control is initialized or given its ID.
            // Code in the base class therefore reaches this same instance through the field once
            // the tree is built.
            this.UserGroupsNavBar = __ctrl;
            // A nested user control created in code is tied to the hosting page through
            // InitializeAsUserControl, which also lets it build its own child controls. Plain
            // server controls elsewhere in this class call ApplyStyleSheetSkin instead.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "UserGroupsNavBar";
            __ctrl.ActiveButton = global::Velrarix.CMS.Web.UserGroups.UserGroupsNavigationBar.ButtonType.VoiceServicePermissions;
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            832,
            114,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the navigation bar and the toolbar inside the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            946,
            10,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Apply toolbar button, stores it in ApplyButton and routes its clicks to the
        /// base class's ApplyButton_Click. The button starts disabled and takes part in validation
        /// when clicked. Its minimum required write permission is AmendOnly, a value of the
        /// eWritePermission enum. This class never sets Enabled again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton)));
            } else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ApplyButton = __ctrl;
            // Applies the page's stylesheet-theme skin, if there is one, before the explicit
            // property values below. Because those assignments run afterwards, they take
            // precedence over any value the skin sets.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ApplyButton";
            __ctrl.Enabled = false;
            __ctrl.CausesValidation = true;
            __ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            // The caption is read from the ToolBar global resource class under the key
            // ApplyButtonText and converted with the current culture. A null resource value
            // becomes an empty string through Convert.ToString.
            __ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it leaves exactly one subscription to
            // ApplyButton_Click, even if the same delegate was already attached. A click therefore
            // runs the base handler once.
            __ctrl.Click -= base.ApplyButton_Click;
            __ctrl.Click += base.ApplyButton_Click;
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            1086,
            285,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Wraps the Apply button in a list of controls, because the toolbar takes its buttons
        /// through its ToolbarComponents list rather than as parsed children. Calling the button
        /// builder here is also what sets the ApplyButton field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Collections.Generic.List<global::System.Web.UI.Control> __BuildControl__control5() {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> __parserGeneratedDependencyControls = new global::System.Collections.Generic.List<global::System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl = this.__BuildControlApplyButton();
            __parserGeneratedDependencyControls.Add(__ctrl);
            return __parserGeneratedDependencyControls;
        }
        
        /// <summary>
        /// Creates the toolbar for the grid pane and stores it in VoiceServicePermissionsToolbar.
        /// Its only component is the Apply button, supplied through the list built just above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl __BuildControlVoiceServicePermissionsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl)));
            } else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.VoiceServicePermissionsToolbar = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "VoiceServicePermissionsToolbar";
            global::System.Collections.Generic.List<global::System.Web.UI.Control> __parserGeneratedDependencyControls;
            __parserGeneratedDependencyControls = this.__BuildControl__control5();
            // The button reaches the toolbar only through this list and is never added as a parsed
            // child. Where the button sits in the rendered control tree is therefore decided by
            // the toolbar control.
            __ctrl.ToolbarComponents = __parserGeneratedDependencyControls;
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            956,
            487,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the toolbar and the filter bar inside the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            1443,
            10,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the voice service mode filter as a nested user control, stores it in
        /// vsModeFilter and ties it to the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_filters_voiceservicemodefilter_ascx __BuildControlvsModeFilter() {
            global::ASP.controls_filters_voiceservicemodefilter_ascx __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::ASP.controls_filters_voiceservicemodefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_voiceservicemodefilter_ascx)));
            } else {
                __ctrl = new global::ASP.controls_filters_voiceservicemodefilter_ascx();
            }
            this.vsModeFilter = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            // This ID, written after the filter bar's ID and a dollar sign, is the ControlID used
            // by the two mode parameters of the data source. Renaming either the filter or the bar
            // breaks those lookups.
            __ctrl.ID = "vsModeFilter";
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            1574,
            70,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the voice service permission filter as a nested user control, stores it in
        /// permissionFilter and ties it to the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_filters_voiceservicepermissionfilter_ascx __BuildControlpermissionFilter() {
            global::ASP.controls_filters_voiceservicepermissionfilter_ascx __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::ASP.controls_filters_voiceservicepermissionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_voiceservicepermissionfilter_ascx)));
            } else {
                __ctrl = new global::ASP.controls_filters_voiceservicepermissionfilter_ascx();
            }
            this.permissionFilter = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            // Nine of the data source's filter parameters find this control through the path
            // VSPermissionsFilterBar$permissionFilter. The ID must stay in step with those
            // ControlID strings.
            __ctrl.ID = "permissionFilter";
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            1662,
            68,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds both filters and adds the mode filter first, then the permission filter, to the
        /// list it is given. The list is filled in place, so the caller's filter bar sees both
        /// entries in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.FilterControl> __ctrl) {
            global::Velrarix.CMS.Web.Controls.Filters.VoiceServiceModeFilter @__ctrl1 = this.__BuildControlvsModeFilter();
            __ctrl.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.Filters.VoiceServicePermissionFilter @__ctrl2 = this.__BuildControlpermissionFilter();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the filter bar, stores it in VSPermissionsFilterBar and fills its FilterControls
        /// list with the two filters. The data source's ControlParameters refer to both filters
        /// through the bar's ID, so that ID is part of their lookup path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl __BuildControlVSPermissionsFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl)));
            } else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            this.VSPermissionsFilterBar = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "VSPermissionsFilterBar";
            // The filters go into the bar's existing FilterControls list rather than being added
            // as parsed children, so how they are rendered is left to the filter bar.
            this.__BuildControl__control7(__ctrl.FilterControls);
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            1453,
            348,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the filter bar and the grid inside the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            1801,
            10,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Opening whitespace of each Name column cell. Its TemplateControl is set to this user
        /// control, as it is on the other outer template pieces and the item divs of all three
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            2356,
            30,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the Name column's item div, rendered before the icon image.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            2431,
            34,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Image with the ID icon and no ImageUrl set here. A new one is created for every grid
        /// row, because the template body runs once per item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control16() {
            global::System.Web.UI.WebControls.Image __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image)));
            } else {
                __ctrl = new global::System.Web.UI.WebControls.Image();
            }
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "icon";
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            2465,
            38,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the Name column's item div, between the icon and the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            2503,
            34,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the vsLink grid link for one Name cell. Its text is not known at build time; it
        /// is filled when the link data-binds, through the handler attached below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control18() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink)));
            } else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "vsLink";
            // A new handler delegate is attached to each link instance. Each link is freshly
            // created per row, so every link has exactly one subscription.
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control18);
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            2537,
            80,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Runs when a vsLink control data-binds. Eval reads the Name field from the data item
        /// currently being bound, so each row's link shows that row's voice service name.
        /// </summary>
        public void __DataBinding__control18(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            // Convert.ToString with the current culture turns a null or DBNull name into an empty
            // string rather than throwing.
            __ctrl.Text = global::System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Whitespace inside the Name column's item div, after the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            2617,
            30,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the div that wraps one Name cell's visible content and gives it the CSS class
        /// RadGrid_CMS_Item. Children are added as whitespace, icon, whitespace, link and
        /// whitespace, which is also the order they render in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Image __ctrl2;
            __ctrl2 = this.__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl4;
            __ctrl4 = this.__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            2386,
            267,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closing whitespace of each Name column cell, after the item div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            2653,
            26,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the Name column. The template calls it with the cell's container and
        /// adds the opening whitespace, the item div and the closing whitespace to it. Each row
        /// therefore gets its own fresh controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the Name column. It renders each row through the template above, uses Name as
        /// both its unique name and its sort field, and takes its header from local resources.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control11() {
            global::Telerik.Web.UI.GridTemplateColumn __ctrl;
            __ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // Wraps the build method in a bindable template whose extract method is null. The
            // column can render rows but supplies no two-way bound values back.
            global::System.Web.UI.ITemplate @__ctrl1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
            __ctrl.ItemTemplate = @__ctrl1;
            __ctrl.UniqueName = "Name";
            __ctrl.SortExpression = "Name";
            // Header text comes from this control's local resources under the key
            // VoiceServicesGridNameColumnText, so it depends on the virtual path set in the
            // constructor.
            __ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("VoiceServicesGridNameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Opening whitespace of each Mode column cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            2989,
            30,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the Mode column's item div, before the mode label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            3064,
            34,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Literal with the ID itemModeLabel. This template sets no text and no binding on it, so
        /// each row's label starts empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control26() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal)));
            } else {
                __ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            __ctrl.ID = "itemModeLabel";
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            3098,
            49,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the Mode column's item div, after the mode label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            3147,
            30,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Mode cell's div with the shared RadGrid_CMS_Item class, holding whitespace,
        /// the itemModeLabel literal and whitespace, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control25();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.__BuildControl__control26();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            3019,
            164,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closing whitespace of each Mode column cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            3183,
            26,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the Mode column. It fills each cell's container with opening
        /// whitespace, the item div and closing whitespace, creating new controls per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control28();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the Mode column. Its header is fixed at 58 pixels wide, Mode is both its unique
        /// name and its sort field, and its header text is the local resource
        /// VoiceServicesGridModeColumnText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control21() {
            global::Telerik.Web.UI.GridTemplateColumn __ctrl;
            __ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            global::System.Web.UI.ITemplate @__ctrl1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22), null);
            __ctrl.ItemTemplate = @__ctrl1;
            __ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(58, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.UniqueName = "Mode";
            __ctrl.SortExpression = "Mode";
            __ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("VoiceServicesGridModeColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Opening whitespace of each Permissions column cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            3563,
            30,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the Permissions column's item div, before the permission label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control33() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            3638,
            34,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Literal with the ID itemPermissionLabel. As with the mode label, this template gives it
        /// no text or binding, so each row's copy starts empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control34() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal)));
            } else {
                __ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            __ctrl.ID = "itemPermissionLabel";
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            3672,
            55,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the Permissions column's item div, after the permission label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            3727,
            30,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Permissions cell's div with the RadGrid_CMS_Item class, holding whitespace,
        /// the itemPermissionLabel literal and whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control32() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control33();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.__BuildControl__control34();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control35();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            3593,
            170,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closing whitespace of each Permissions column cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control36() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            3763,
            26,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the Permissions column. It adds opening whitespace, the item div and
        /// closing whitespace to each cell's container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control31();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control32();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control36();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the Permissions column with a 100-pixel header and the unique name Permissions.
        /// Its data and sort field is Permission, matching the column name in the select results,
        /// and its header is the local resource VoiceServicesGridPermissionsColumnText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control29() {
            global::Telerik.Web.UI.GridTemplateColumn __ctrl;
            __ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            global::System.Web.UI.ITemplate @__ctrl1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control30), null);
            __ctrl.ItemTemplate = @__ctrl1;
            __ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.UniqueName = "Permissions";
            // DataField and SortExpression both name the Permission column of the select results.
            // The cell content itself still comes from the template, not from this field.
            __ctrl.DataField = "Permission";
            __ctrl.SortExpression = "Permission";
            __ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("VoiceServicesGridPermissionsColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the Name, Mode and Permissions columns in that order, which fixes their
        /// left-to-right order in the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(global::Telerik.Web.UI.GridColumnCollection __ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.__BuildControl__control21();
            __ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.__BuildControl__control29();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Configures the grid's master table. It lists the fields kept as data keys for each row,
        /// then builds the columns into the table's column collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(global::Telerik.Web.UI.GridTableView __ctrl) {
            // Every key name must exist in the select results, which provide ID, Name, Permission,
            // Mode and RowVersion. RowVersion is the alias given to the permission row's rv
            // column. For a service with no permission row for the group, the Permission and
            // RowVersion keys are null.
            __ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "Permission",
                    "Mode",
                    "RowVersion"};
            this.__BuildControl__control10(__ctrl.Columns);
        }
        
        /// <summary>
        /// Creates the permissions grid, stores it in VoiceServicePermissionsGrid and sets its
        /// record type to VoiceService. It links the grid to its data source, builds its master
        /// table and routes item binding to the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid __BuildControlVoiceServicePermissionsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid)));
            } else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.VoiceServicePermissionsGrid = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "VoiceServicePermissionsGrid";
            __ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.VoiceService;
            // The grid refers to its data source by ID, not by a reference to the object. This
            // string must stay equal to the ID given to the data source further down.
            __ctrl.DataSourceID = "VoiceServicePermissionsGrid_SqlDS";
            this.__BuildControl__control9(__ctrl.MasterTableView);
            // Removing before adding leaves a single subscription to the base class's
            // VoiceServicePermissionsGrid_ItemDataBound. That handler therefore runs once as each
            // grid item is bound.
            __ctrl.ItemDataBound -= base.VoiceServicePermissionsGrid_ItemDataBound;
            __ctrl.ItemDataBound += base.VoiceServicePermissionsGrid_ItemDataBound;
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            1811,
            2135,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the grid and its data source inside the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control37() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            3946,
            10,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Filter placeholder {0}: the mode filter's current SelectedValue. Placeholders are
        /// numbered by the order in which __BuildControl__control38 adds the parameters, not by the
        /// number in this method's name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control39() {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "VSPermissionsFilterBar$vsModeFilter";
            __ctrl.PropertyName = "SelectedValue";
            return __ctrl;
        }
        
        /// <summary>
        /// Filter placeholder {1}: the mode filter's NoFilterValue. When {0} equals this value, the
        /// mode clause is true for every row, so all modes are shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control40() {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "VSPermissionsFilterBar$vsModeFilter";
            __ctrl.PropertyName = "NoFilterValue";
            return __ctrl;
        }
        
        /// <summary>
        /// Filter placeholder {2}: the permission filter's current SelectedValue. Every branch of
        /// the permission clause compares this value with one of the placeholders {3} to {7}.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control41() {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            __ctrl.PropertyName = "SelectedValue";
            return __ctrl;
        }
        
        /// <summary>
        /// Filter placeholder {3}: the permission filter's NoFilterValue. When {2} equals this
        /// value, the whole permission clause passes for every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control42() {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            __ctrl.PropertyName = "NoFilterValue";
            return __ctrl;
        }
        
        /// <summary>
        /// Filter placeholder {4}: AnyPermissionValue. When it is selected, only rows whose
        /// HasPermission is 1 pass, that is, services with a permission row for the group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control43() {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            __ctrl.PropertyName = "AnyPermissionValue";
            return __ctrl;
        }
        
        /// <summary>
        /// Filter placeholder {5}: CanListenValue. When it is selected, a row passes if its
        /// Permission equals {8} or {10}.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control44() {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            __ctrl.PropertyName = "CanListenValue";
            return __ctrl;
        }
        
        /// <summary>
        /// Filter placeholder {6}: CanTalkValue. When it is selected, a row passes if its
        /// Permission equals {9} or {10}.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control45() {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            __ctrl.PropertyName = "CanTalkValue";
            return __ctrl;
        }
        
        /// <summary>
        /// Filter placeholder {7}: NoPermissionValue. When it is selected, only rows whose
        /// HasPermission is 0 pass, that is, services with no permission row for the group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control46() {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            __ctrl.PropertyName = "NoPermissionValue";
            return __ctrl;
        }
        
        /// <summary>
        /// Filter placeholder {8}: ListenOnlyValue. This is one of the stored Permission values
        /// accepted by the can-listen branch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control47() {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            __ctrl.PropertyName = "ListenOnlyValue";
            return __ctrl;
        }
        
        /// <summary>
        /// Filter placeholder {9}: TalkOnlyValue. This is one of the stored Permission values
        /// accepted by the can-talk branch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control48() {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            __ctrl.PropertyName = "TalkOnlyValue";
            return __ctrl;
        }
        
        /// <summary>
        /// Filter placeholder {10}: TalkListenValue. This is the stored Permission value that
        /// passes both the can-listen and the can-talk branch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control49() {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            __ctrl.PropertyName = "TalkListenValue";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the eleven filter parameters in the order their placeholders expect, {0} through
        /// {10}. Inserting, removing or reordering one shifts every later index and silently
        /// changes the meaning of the filter expression.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl1 = this.__BuildControl__control39();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl2 = this.__BuildControl__control40();
            __ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl3 = this.__BuildControl__control41();
            __ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl4 = this.__BuildControl__control42();
            __ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl5 = this.__BuildControl__control43();
            __ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl6 = this.__BuildControl__control44();
            __ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl7 = this.__BuildControl__control45();
            __ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl8 = this.__BuildControl__control46();
            __ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl9 = this.__BuildControl__control47();
            __ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl10 = this.__BuildControl__control48();
            __ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl11 = this.__BuildControl__control49();
            __ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Declares the groupId select parameter as an Int32 with a default of "0". This plain
        /// Parameter has no source of its own, so the command receives 0 unless the value is
        /// changed before the query runs, for example in the Selecting handler wired below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control51() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "groupId";
            __ctrl.Type = global::System.TypeCode.Int32;
            __ctrl.DefaultValue = "0";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control50(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.__BuildControl__control51();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the grid's data source, stores it in VoiceServicePermissionsGrid_SqlDS and gives
        /// it the ID the grid's DataSourceID names. It sets the query, the filter expression and
        /// both parameter collections, and routes its Selecting event to the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlVoiceServicePermissionsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)));
            } else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.VoiceServicePermissionsGrid_SqlDS = __ctrl;
            __ctrl.ID = "VoiceServicePermissionsGrid_SqlDS";
            // The LEFT OUTER JOIN keeps every voice service, even one with no permission row for
            // @groupId; such a row gets NULL Permission and RowVersion and a HasPermission of 0.
            // For example, a service that has a row for group 5 yields HasPermission 1 when
            // @groupId is 5 and HasPermission 0 when it is 6. Results are ordered by Name.
            __ctrl.SelectCommand = "\r\n                SELECT vs.[ID], vs.[Name], vs.[Mode], gp.[Permission], gp.[rv] AS RowVersion,\r\n                    (CASE WHEN gp.[Permission] IS NULL THEN 0 ELSE 1 END) AS [HasPermission] \r\n                FROM [VoiceService] vs \r\n                    LEFT OUTER JOIN [GroupVoiceServicePermission] gp on vs.[id] = gp.[VoiceServiceId] and gp.[groupId] = @groupId\r\n                ORDER BY vs.[Name]";
            // The first clause passes a row whose Mode equals the mode filter's value, or every
            // row when that filter is at its no-filter value. The second clause passes every row
            // at the permission no-filter value, or else matches the row's state. For example,
            // with CanTalkValue selected, {2}={6} holds, so a row with a TalkListen permission
            // passes and one with ListenOnly does not.
            __ctrl.FilterExpression = "([Mode]={0} OR {0}={1}) AND\r\n                ({2}={3} OR \r\n                ({2}={4} AND [HasPermission]=1) OR \r\n                ({2}={7} AND [HasPermission]=0) OR\r\n                ({2}={5} AND ([Permission]={8} OR [Permission]={10})) OR\r\n                ({2}={6} AND ([Permission]={9} OR [Permission]={10})))";
            // The filter parameters fill the {n} placeholders by position. The select parameters
            // fill @groupId in the SQL query.
            this.__BuildControl__control38(__ctrl.FilterParameters);
            this.__BuildControl__control50(__ctrl.SelectParameters);
            // Removing before adding leaves one subscription to the base class's Selecting
            // handler, which runs before the select command executes.
            __ctrl.Selecting -= base.VoiceServicePermissionsGrid_SqlDS_Selecting;
            __ctrl.Selecting += base.VoiceServicePermissionsGrid_SqlDS_Selecting;
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            3956,
            2519,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes the grid pane, after the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control52() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            6475,
            6,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the left splitter pane, stores it in VoiceServicePermissionsGridPane and fills
        /// it with everything used to list and filter voice services for the group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPane __BuildControlVoiceServicePermissionsGridPane() {
            global::Telerik.Web.UI.RadPane __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane)));
            } else {
                __ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.VoiceServicePermissionsGridPane = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "VoiceServicePermissionsGridPane";
            // Children are added in render order: navigation bar, toolbar, filter bar, grid and
            // data source, each preceded by a whitespace literal, with one more literal at the
            // end.
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::Velrarix.CMS.Web.UserGroups.UserGroupsNavigationBar __ctrl2;
            __ctrl2 = this.__BuildControlUserGroupsNavBar();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            global::Velrarix.CMS.Web.Controls.ToolbarControl __ctrl4;
            __ctrl4 = this.__BuildControlVoiceServicePermissionsToolbar();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            global::Velrarix.CMS.Web.Controls.FilterBarControl __ctrl6;
            __ctrl6 = this.__BuildControlVSPermissionsFilterBar();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSGrid __ctrl8;
            __ctrl8 = this.__BuildControlVoiceServicePermissionsGrid();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control37();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl9);
            // The data source comes after the grid that uses it. This works because the grid finds
            // it by the shared ID rather than through its position in the tree.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl10;
            __ctrl10 = this.__BuildControlVoiceServicePermissionsGrid_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control52();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl11);
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            753,
            5746,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal in the splitter, between the grid pane and the split bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control53() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            6499,
            6,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the split bar between the two panes and stores it in
        /// VoiceServicePermissionsSplitBar. No properties beyond the skin and the ID are set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadSplitBar __BuildControlVoiceServicePermissionsSplitBar() {
            global::Telerik.Web.UI.RadSplitBar __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar)));
            } else {
                __ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            this.VoiceServicePermissionsSplitBar = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "VoiceServicePermissionsSplitBar";
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            6505,
            75,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal in the splitter, between the split bar and the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control54() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            6580,
            6,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that is the form pane's first child, before the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control55() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            6655,
            10,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that is the form panel's first child, before the tab strip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control56() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            6730,
            14,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the single tab. Its PageViewID is GeneralPage, the ID of the page view built
        /// further down, so the two must stay equal. Its text comes from the local resource
        /// GroupsPermissionsGeneralTabText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control58() {
            global::Telerik.Web.UI.RadTab __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab)));
            } else {
                __ctrl = new global::Telerik.Web.UI.RadTab();
            }
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.PageViewID = "GeneralPage";
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("GroupsPermissionsGeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            6914,
            116,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the General tab as the only entry in the tab strip's tab collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(global::Telerik.Web.UI.RadTabCollection __ctrl) {
            global::Telerik.Web.UI.RadTab @__ctrl1 = this.__BuildControl__control58();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the tab strip, stores it in VoiceServicePermissionsTabStrip and gives it one
        /// tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip __BuildControlVoiceServicePermissionsTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip)));
            } else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.VoiceServicePermissionsTabStrip = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "VoiceServicePermissionsTabStrip";
            // The strip is linked to the multi-page by ID; this must match the ID of the
            // multi-page built in the same panel.
            __ctrl.MultiPageID = "VoiceServicePermissionsMultiPage";
            this.__BuildControl__control57(__ctrl.Tabs);
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            6744,
            350,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal in the form panel, between the tab strip and the multi-page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control59() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            7094,
            14,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that is the multi-page's first child, before the General page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control60() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            7187,
            18,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal, including its leading spaces, that opens the General page view
        /// before the permissions entry control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control61() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("       \r\n                    ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            7262,
            29,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the permissions data entry user control, stores it in PermissionsDEC and ties it
        /// to the page. It is the only non-whitespace content of the General page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_permissionsdataentry_ascx __BuildControlPermissionsDEC() {
            global::ASP.controls_permissionsdataentry_ascx __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::ASP.controls_permissionsdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_permissionsdataentry_ascx)));
            } else {
                __ctrl = new global::ASP.controls_permissionsdataentry_ascx();
            }
            this.PermissionsDEC = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "PermissionsDEC";
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            7291,
            70,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes the General page view, after the permissions entry
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control62() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            7361,
            18,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the General page view, stores it in GeneralPage and places the permissions entry
        /// control between two whitespace literals. Its ID is the one the General tab points at
        /// through PageViewID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView)));
            } else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.GeneralPage = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GeneralPage";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control61();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::Velrarix.CMS.Web.Controls.PermissionsDataEntry __ctrl2;
            __ctrl2 = this.__BuildControlPermissionsDEC();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control62();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            7205,
            199,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes the multi-page, after the General page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control63() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            7404,
            14,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the multi-page, stores it in VoiceServicePermissionsMultiPage and gives it the
        /// General page view as its only page. Its ID is the one the tab strip names in
        /// MultiPageID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage __BuildControlVoiceServicePermissionsMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage)));
            } else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.VoiceServicePermissionsMultiPage = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "VoiceServicePermissionsMultiPage";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control60();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl2;
            __ctrl2 = this.__BuildControlGeneralPage();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control63();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            7108,
            336,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes the form panel, after the multi-page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control64() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            7444,
            10,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the form panel, stores it in VoiceServicePermissionsFormPanel and fills it with
        /// the tab strip followed by the multi-page, separated and surrounded by whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlVoiceServicePermissionsFormPanel() {
            global::System.Web.UI.WebControls.Panel __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel)));
            } else {
                __ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.VoiceServicePermissionsFormPanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "VoiceServicePermissionsFormPanel";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control56();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSTabStrip __ctrl2;
            __ctrl2 = this.__BuildControlVoiceServicePermissionsTabStrip();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control59();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage __ctrl4;
            __ctrl4 = this.__BuildControlVoiceServicePermissionsMultiPage();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control64();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            6665,
            801,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes the form pane, after the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control65() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            7466,
            6,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the right splitter pane, stores it in VoiceServicePermissionsFormPane and places
        /// the form panel in it between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPane __BuildControlVoiceServicePermissionsFormPane() {
            global::Telerik.Web.UI.RadPane __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane)));
            } else {
                __ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.VoiceServicePermissionsFormPane = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "VoiceServicePermissionsFormPane";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control55();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlVoiceServicePermissionsFormPanel();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control65();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            6586,
            904,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that is the splitter's last child, after the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control66() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            7490,
            2,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the outer splitter and stores it in VoiceServicePermissionsSplitter. Building it
        /// builds, through nested calls, every other control in this class except the final
        /// whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadSplitter __BuildControlVoiceServicePermissionsSplitter() {
            global::Telerik.Web.UI.RadSplitter __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter)));
            } else {
                __ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            this.VoiceServicePermissionsSplitter = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "VoiceServicePermissionsSplitter";
            global::System.Web.UI.LiteralControl __ctrl1;
            // Children go in as whitespace, grid pane, whitespace, split bar, whitespace, form
            // pane and whitespace. The grid pane therefore comes first, the form pane last, with
            // the split bar between them.
            __ctrl1 = this.__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::Telerik.Web.UI.RadPane __ctrl2;
            __ctrl2 = this.__BuildControlVoiceServicePermissionsGridPane();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control53();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            global::Telerik.Web.UI.RadSplitBar __ctrl4;
            __ctrl4 = this.__BuildControlVoiceServicePermissionsSplitBar();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control54();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            global::Telerik.Web.UI.RadPane __ctrl6;
            __ctrl6 = this.__BuildControlVoiceServicePermissionsFormPane();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control66();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl7);
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            674,
            6840,
            false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal added to the user control itself, after the splitter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control67() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {
            __ctrl,
            ((object)(null)),
            7514,
            2,
            true});
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the splitter, and with it the whole nested tree, to the given control, followed by
        /// a trailing whitespace literal. Building the splitter sets every control field of the
        /// base class assigned in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(users_groups_voiceservicepermissions_ascx __ctrl) {
            global::Telerik.Web.UI.RadSplitter @__ctrl1 = this.__BuildControlVoiceServicePermissionsSplitter();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control67();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Runs during page framework initialization. It lets the base class initialize first, then
        /// builds the full control tree, so the base-class fields and event subscriptions are in
        /// place before later page life-cycle stages use them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
