/*
 * Builds the whole control tree of a user control that lists cloud base collections against a
 * device policy, and hooks the tree to event handlers on the base class. FrameworkInitialize calls
 * __BuildControlTree, which nests a RadSplitter, one RadPane and, inside the pane, a navigation
 * bar, a toolbar with an Assign button, a filter bar with a membership filter, a grid and the SQL
 * data source that feeds it. Each builder method creates one control, stores it in a base-class
 * field where it has one, sets its properties and adds it to its parent in declaration order. The
 * grid's four template columns are filled per row through DataBinding handlers that read the
 * current data item with Eval. The data source's filter parameters read the membership filter's
 * values, so the filter bar and the grid share state through that control. Every builder also
 * reports its control to an optional tracing hook that is located once, by reflection, when the
 * type is initialized.
 */
namespace ASP {
    
    
    /// <summary>
    ///CloudBaseCollections_ascx 的默认实现
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_cloudbasecollections_ascx : Velrarix.CMS.Web.DevicePolicies.CloudBaseCollections {

#line 1 "DevicePolicies/CloudBaseCollections.ascx"
        /// <summary>
        /// Static flag shared by all instances; the first constructor call sets it to true and
        /// later instances find it already set.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Sets the virtual path before any control tree is built, so lookups that go through this
        /// path, such as GetLocalResourceObject for the column headers and the filter label,
        /// resolve against this .ascx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devicepolicies_cloudbasecollections_ascx() {
            // The path is app-relative (starting with ~), so it stays valid whatever virtual
            // directory the application is mounted under.
            this.AppRelativeVirtualPath = "~/DevicePolicies/CloudBaseCollections.ascx";
            // Reading and writing the static flag happens without a lock; it only ever moves from
            // false to true, so concurrent first requests both end with it set.
            if ((global::ASP.devicepolicies_cloudbasecollections_ascx.@__initialized == false)) {
                global::ASP.devicepolicies_cloudbasecollections_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///     Profile 自动生成的强类型帮助程序。
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // Casts the current request's profile to DefaultProfile; the cast throws
            // InvalidCastException if the configured profile object is of another type.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///     ApplicationInstance 自动生成的强类型帮助程序。
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Typed view of the HttpApplication serving this request, cast to the
                // application's global_asax class; it throws InvalidCastException if the running
                // instance is of another type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the whitespace literal that opens the splitter's content, placed before the grid
        /// pane so the rendered text keeps the layout of the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        // Hands the new literal and a fixed set of values to the tracing hook; when the hook was
        // not found the call does nothing and rendering is unaffected.
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 489, 6, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a public method by name on a tracing helper type identified by its full
        /// assembly-qualified name; it returns null when the assembly cannot be loaded or the type
        /// is absent, so callers must treat a null result as no tracing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError: false makes Type.GetType return null instead of throwing when the
            // helper assembly is not present, which is the usual case outside a development
            // environment.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            // GetMethod returns null when no public method has that name, so the result can be
            // null even when the type loads.
            if (helperType != null) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Forwards one set of trace values to the helper located at type initialization; the
        /// method is static on the helper, so it is invoked with a null target.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Skipping the call when the method was not found keeps every builder working without
            // the tracing assembly; the parameters array is simply discarded.
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Whitespace literal placed first inside the grid pane, ahead of the navigation bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 552, 10, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the device-policies navigation bar user control, publishes it through the
        /// DPNavBar field and marks which tab is current for this screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx @__BuildControlDPNavBar() {
            global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx @__ctrl;
            // When the runtime has an object activator registered, the control comes from it so
            // injected dependencies are honoured; otherwise a plain constructor is used. The cast
            // throws if the activator returns another type.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx();
            }
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Storing the instance in the base-class field lets code in the base class reach the
            // navigation bar after the tree is built.
            this.DPNavBar = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // A user control created in code must be attached to the page this way so its own
            // markup-defined children are built before properties are set on it.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 600 "DevicePolicies/CloudBaseCollections.ascx"
            // The ID must be assigned before the control joins its parent so its client and unique
            // IDs derive from it.
            @__ctrl.ID = "DPNavBar";
            
            #line default
            #line hidden
            
            #line 601 "DevicePolicies/CloudBaseCollections.ascx"
            // Selects the CloudBaseCollections tab as the active button, so the bar shows this
            // screen as current.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.DevicePolicies.DevicePoliciesNavigationBar.ButtonType.CloudBaseCollections;
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        // Reports the finished navigation bar to the tracing hook; with no hook present nothing
        // happens.
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 562, 107, false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the navigation bar and the toolbar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 669, 10, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Assign toolbar button, publishes it as AssignButton and wires its Click to
        /// AssignButton_Click on the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            this.AssignButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Theme skin properties are applied first, so the values set below (ID, Enabled, Text
            // and the rest) override anything the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 683 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ID = "AssignButton";
            
            #line default
            #line hidden
            
            #line 684 "DevicePolicies/CloudBaseCollections.ascx"
            // With validation off, clicking Assign posts back without running page validators, so
            // an invalid field elsewhere on the page cannot block the click.
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 685 "DevicePolicies/CloudBaseCollections.ascx"
            // The button starts disabled; it stays that way unless code after tree construction
            // enables it.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 686 "DevicePolicies/CloudBaseCollections.ascx"
            // Sets the write-permission level the button requires to AmendOnly.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            
            #line default
            #line hidden
            
            #line 688 "DevicePolicies/CloudBaseCollections.ascx"
            // Text comes from the global resource class ToolBar under AssignButtonText;
            // Convert.ToString turns a null resource value into an empty string, so a missing key
            // yields a blank label rather than an exception.
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "AssignButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Removing the handler before adding it keeps AssignButton_Click attached at most once
            // to this button, so one click raises it once.
            @__ctrl.Click -= new System.EventHandler(this.AssignButton_Click);
            @__ctrl.Click += new System.EventHandler(this.AssignButton_Click);
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 797, 311, false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the list handed to the toolbar as its components; it holds exactly one entry, the
        /// Assign button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<global::System.Web.UI.Control> @__BuildControl__control5() {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl = new global::System.Collections.Generic.List<global::System.Web.UI.Control>();
            
            #line 681 "DevicePolicies/CloudBaseCollections.ascx"
            // Building the button here also stores it in the AssignButton field, so the field and
            // the toolbar entry are the same instance.
            Velrarix.CMS.Web.Controls.ToolbarButton __ctrl1 = this.@__BuildControlAssignButton();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the toolbar control, publishes it as CollectionsToolbar and gives it its
        /// component list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlCollectionsToolbar() {
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            this.CollectionsToolbar = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Skin first, then the declared ID and components, so declared values win over the
            // theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 675 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ID = "CollectionsToolbar";
            
            #line default
            #line hidden
            
            #line 676 "DevicePolicies/CloudBaseCollections.ascx"
            // A fresh list is built for each toolbar instance, so two instances of this user
            // control never share a button.
            @__ctrl.ToolbarComponents = this.@__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 679, 501, false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the toolbar and the filter bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 1180, 10, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the membership filter user control, publishes it as membershipFilter, sizes it
        /// and gives it its label. The data source's filter parameters later read this control's
        /// SelectedValue and NoFilterValue.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_membershipfilter_ascx @__BuildControlmembershipFilter() {
            global::ASP.controls_filters_membershipfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_membershipfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_membershipfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_membershipfilter_ascx();
            }
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            this.membershipFilter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Attaches the user control to the page so its own child controls exist before Width
            // and FilterLabel are set on it.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 1308 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ID = "membershipFilter";
            
            #line default
            #line hidden
            
            #line 1309 "DevicePolicies/CloudBaseCollections.ascx"
            // Fixes the filter's width at 120 pixels.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(120);
            
            #line default
            #line hidden
            
            #line 1311 "DevicePolicies/CloudBaseCollections.ascx"
            // The label reuses the local resource key IsMemberColumnText, the same key that titles
            // the grid's membership column, so the filter and the column share one caption; a
            // missing key gives an empty label through Convert.ToString.
            @__ctrl.FilterLabel = global::System.Convert.ToString(GetLocalResourceObject("IsMemberColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 1309, 135, false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Fills the filter bar's existing FilterControls list in place rather than replacing it;
        /// the list ends with the membership filter appended as its last entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            
            #line 1306 "DevicePolicies/CloudBaseCollections.ascx"
            ASP.controls_filters_membershipfilter_ascx @__ctrl1 = this.@__BuildControlmembershipFilter();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // The ControlParameter path CollectionsFilterBar$membershipFilter depends on this
            // control living under the filter bar with this ID; renaming either breaks the data
            // source filter.
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the filter bar, publishes it as CollectionsFilterBar and loads its filter
        /// controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlCollectionsFilterBar() {
            Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            this.CollectionsFilterBar = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1299 "DevicePolicies/CloudBaseCollections.ascx"
            // This ID is the first segment of the ControlParameter path used by the data source
            // filter, so it must stay in step with that path.
            @__ctrl.ID = "CollectionsFilterBar";
            
            #line default
            #line hidden
            
            #line 1301 "DevicePolicies/CloudBaseCollections.ascx"
            // The filter bar's FilterControls collection is passed in and filled, so it must
            // already exist when the bar is constructed.
            this.@__BuildControl__control7(@__ctrl.FilterControls);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 1190, 325, false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the filter bar and the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 1515, 10, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace inside each Name cell; it is created once per grid row when the item
        /// template runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
                #line 1 "DevicePolicies/CloudBaseCollections.ascx"
                // Setting TemplateControl points template content back to this user control, so
                // content created inside a grid row treats this control as its template owner.
                @__ctrl.TemplateControl = this;
                
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 2022, 30, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the Name cell's div, before the icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 2107, 34, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the icon image shown in every Name cell, one instance per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control16() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // The skin is applied before the ID so the declared ID is not overridden by the theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1229 "DevicePolicies/CloudBaseCollections.ascx"
            // Every row gets an image with this same ID, and no image URL is set here.
            @__ctrl.ID = "icon";
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 2141, 38, false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the Name cell's div, between the icon and the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 2179, 34, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the link that shows a collection's name in each row and attaches the handler
        /// that fills its text when the row binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control18() {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1235 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ID = "collectionLink";
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            System.Web.UI.WebControls.HyperLink target = @__ctrl;
            // The handler is attached through the HyperLink base type; it runs when the grid binds
            // the row that contains this link.
            target.DataBinding += new System.EventHandler(this.__DataBinding__control18);
            
#line default
#line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 2213, 88, false});

#line default
#line hidden
            return @__ctrl;
        }

#line 1 "DevicePolicies/CloudBaseCollections.ascx"
        /// <summary>
        /// Fills the Name link for one grid row from the current data item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control18(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            // The cast to GridItem throws InvalidCastException if the link is ever bound outside a
            // grid row.
            global::Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            
#line default
#line hidden
            // Eval reads the Name column of the current row; Convert.ToString turns DBNull into an
            // empty string, so a collection with no name shows blank text.
            target.Text = global::System.Convert.ToString(Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace inside the Name cell's div, after the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 2301, 30, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the div that wraps each Name cell's content: whitespace, icon image, whitespace,
        /// name link, whitespace, added in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1211 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ID = "Div1";
            
            #line default
            #line hidden
            
            #line 1212 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.IAttributeAccessor attributeAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            // IAttributeAccessor writes class straight into the rendered tag, giving the cell the
            // RadGrid_CMS_Item style.
            attributeAccessor.SetAttribute("class", "RadGrid_CMS_Item");
            
#line default
#line hidden
            // Children are added in markup order, and that order is the rendered order inside the
            // div; swapping two AddParsedSubObject calls swaps them on screen.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl target = @__ctrl;
            
#line default
#line hidden
            // The icon goes in second, after the leading whitespace.
            global::System.Web.UI.WebControls.Image @__ctrl2 = this.@__BuildControl__control16();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl target1 = @__ctrl;
            
#line default
#line hidden
            // Whitespace between icon and link keeps the two from touching in the output.
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control17();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target1)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl target2 = @__ctrl;
            
#line default
#line hidden
            // The link goes in fourth, so it renders to the right of the icon.
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl4 = this.@__BuildControl__control18();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target2)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl target3 = @__ctrl;
            
#line default
#line hidden
            // Final whitespace closes the div's content.
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control19();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target3)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 2052, 285, false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the Name cell's div, inside the template container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            
                #line 1 "DevicePolicies/CloudBaseCollections.ascx"
                @__ctrl.TemplateControl = this;
                
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 2337, 26, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Item template body for the Name column: it receives the container of one grid cell and
        /// adds whitespace, the styled div and more whitespace. It runs once for every row the grid
        /// creates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            System.Web.UI.Control target = @__ctrl;
            
#line default
#line hidden
            
            #line 1204 "DevicePolicies/CloudBaseCollections.ascx"
            // The div and its children are built anew on each call, so each row owns its own icon
            // and link.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control14();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            System.Web.UI.Control target1 = @__ctrl;
            
#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control20();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target1)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the Name column: a template column whose cells come from the builder above,
        /// sorted and identified by Name and titled from a local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Wrapping the builder method in CompiledBindableTemplateBuilder lets the grid call it
            // per row; the null second argument means no extract-values callback, so no two-way
            // binding values are read back from this template.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null);
            
            #line default
            #line hidden
            
            #line 1197 "DevicePolicies/CloudBaseCollections.ascx"
            // UniqueName identifies the column within the grid; it is unique among the four
            // columns here.
            @__ctrl.UniqueName = "Name";
            
            #line default
            #line hidden
            
            #line 1198 "DevicePolicies/CloudBaseCollections.ascx"
            // SortExpression must match a column in the select result; Name is selected directly,
            // so sorting on this column sorts by collection name.
            @__ctrl.SortExpression = "Name";
            
            #line default
            #line hidden
            
            #line 1199 "DevicePolicies/CloudBaseCollections.ascx"
            // Header text from local resource NameColumnText; a missing key gives an empty header.
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("NameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace inside each Site cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
                #line 1 "DevicePolicies/CloudBaseCollections.ascx"
                @__ctrl.TemplateControl = this;
                
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 2657, 30, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the Site cell's div, before the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 2742, 34, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the link that shows a collection's site in each row and attaches its binding
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control26() {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1268 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ID = "siteLink";
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            System.Web.UI.WebControls.HyperLink target = @__ctrl;
            // Binding is deferred to the handler, which runs per row when the grid binds.
            target.DataBinding += new System.EventHandler(this.__DataBinding__control26);
            
#line default
#line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 2776, 82, false});

#line default
#line hidden
            return @__ctrl;
        }

#line 1 "DevicePolicies/CloudBaseCollections.ascx"
        /// <summary>
        /// Fills the Site link for one grid row from the current data item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control26(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            // The cast throws if the link's binding container is not a grid row.
            global::Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            
#line default
#line hidden
            // Site is the joined site name; the join is a LEFT OUTER JOIN, so a collection with no
            // matching site yields DBNull, which Convert.ToString turns into an empty string.
            target.Text = global::System.Convert.ToString(Eval("Site"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace inside the Site cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 2858, 30, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the div around each Site cell: whitespace, link, whitespace, styled with
        /// RadGrid_CMS_Item like the Name cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1255 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ID = "Div2";
            
            #line default
            #line hidden
            
            #line 1256 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.IAttributeAccessor attributeAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            // Same cell class as the other columns, so the columns render alike.
            attributeAccessor.SetAttribute("class", "RadGrid_CMS_Item");
            
#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control25();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl target = @__ctrl;
            
#line default
#line hidden
            // Unlike the Name cell, this div holds no icon, only the link between two literals.
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl2 = this.@__BuildControl__control26();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl target1 = @__ctrl;
            
#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control27();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target1)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 2687, 207, false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the Site cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            
                #line 1 "DevicePolicies/CloudBaseCollections.ascx"
                @__ctrl.TemplateControl = this;
                
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 2894, 26, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Item template body for the Site column, called once per grid row; adds whitespace, the
        /// div and whitespace in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control23();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            System.Web.UI.Control target = @__ctrl;
            
#line default
#line hidden
            
            #line 1248 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control24();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            System.Web.UI.Control target1 = @__ctrl;
            
#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control28();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target1)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the Site column, 140 pixels wide, sorted on the joined site name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control21() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null);
            
            #line default
            #line hidden
            
            #line 1243 "DevicePolicies/CloudBaseCollections.ascx"
            // HeaderStyle.Width sets the header cell width to 140 pixels, which fixes the column's
            // width in the rendered table.
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(140);
            
            #line default
            #line hidden
            
            #line 1246 "DevicePolicies/CloudBaseCollections.ascx"
            // UniqueName Site distinguishes this column from the other three.
            @__ctrl.UniqueName = "Site";
            
            #line default
            #line hidden
            
            #line 1247 "DevicePolicies/CloudBaseCollections.ascx"
            // Sorting uses the Site alias from the select, that is the site's name, not SiteID.
            @__ctrl.SortExpression = "Site";
            
            #line default
            #line hidden
            
            #line 1248 "DevicePolicies/CloudBaseCollections.ascx"
            // Header text from local resource SiteColumnText.
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("SiteColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace inside each Region cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
                #line 1 "DevicePolicies/CloudBaseCollections.ascx"
                @__ctrl.TemplateControl = this;
                
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 3220, 30, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the Region cell's div, before the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 3305, 34, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the link that shows a collection's region in each row and attaches its binding
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control34() {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1276 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ID = "regionLink";
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            System.Web.UI.WebControls.HyperLink target = @__ctrl;
            // The handler fills the text only when the row binds, not here.
            target.DataBinding += new System.EventHandler(this.__DataBinding__control34);
            
#line default
#line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 3339, 86, false});

#line default
#line hidden
            return @__ctrl;
        }

#line 1 "DevicePolicies/CloudBaseCollections.ascx"
        /// <summary>
        /// Fills the Region link for one grid row from the current data item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control34(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            // The cast throws if the link is bound outside a grid row.
            global::Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            
#line default
#line hidden
            // Region is the joined region name from a LEFT OUTER JOIN; a collection without a
            // matching region yields DBNull and so an empty link text.
            target.Text = global::System.Convert.ToString(Eval("Region"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace inside the Region cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 3425, 30, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the div around each Region cell: whitespace, link, whitespace, with the shared
        /// cell class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control32() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1280 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ID = "Div3";
            
            #line default
            #line hidden
            
            #line 1281 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.IAttributeAccessor attributeAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            // Same RadGrid_CMS_Item class as the Name and Site cells.
            attributeAccessor.SetAttribute("class", "RadGrid_CMS_Item");
            
#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control33();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl target = @__ctrl;
            
#line default
#line hidden
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl2 = this.@__BuildControl__control34();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl target1 = @__ctrl;
            
#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control35();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target1)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 3250, 211, false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the Region cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            
                #line 1 "DevicePolicies/CloudBaseCollections.ascx"
                @__ctrl.TemplateControl = this;
                
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 3461, 26, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Item template body for the Region column, called once per grid row; adds whitespace, the
        /// div and whitespace in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl) {
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control31();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            System.Web.UI.Control target = @__ctrl;
            
#line default
#line hidden
            
            #line 1272 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control32();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            System.Web.UI.Control target1 = @__ctrl;
            
#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control36();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target1)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the Region column, 140 pixels wide like Site, sorted on the joined region name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control29() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30), null);
            
            #line default
            #line hidden
            
            #line 1271 "DevicePolicies/CloudBaseCollections.ascx"
            // Header cell width of 140 pixels, the same width as the Site column.
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(140);
            
            #line default
            #line hidden
            
            #line 1274 "DevicePolicies/CloudBaseCollections.ascx"
            // UniqueName Region distinguishes this column from the others.
            @__ctrl.UniqueName = "Region";
            
            #line default
            #line hidden
            
            #line 1275 "DevicePolicies/CloudBaseCollections.ascx"
            // Sorting uses the Region alias, the region's name rather than RegionID.
            @__ctrl.SortExpression = "Region";
            
            #line default
            #line hidden
            
            #line 1276 "DevicePolicies/CloudBaseCollections.ascx"
            // Header text from local resource RegionColumnText.
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("RegionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// This literal carries raw HTML that opens a centered div with the cell class; the
        /// matching closing tag lives in a separate literal, so the two must stay paired around the
        /// checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <div align=\"center\" class=\"RadGrid_CMS_Item\">\r\n                                ");
            
                #line 1 "DevicePolicies/CloudBaseCollections.ascx"
                // Points the literal back to this user control as its template owner, like the
                // other template content.
                @__ctrl.TemplateControl = this;
                
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 3792, 109, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the membership checkbox shown in each row and attaches the handler that decides
        /// whether it appears.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control40() {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Sets the checkbox's template owner to this user control, so row content still refers
            // back here.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Skin before ID so the declared ID wins over the theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1296 "DevicePolicies/CloudBaseCollections.ascx"
            // Every row's checkbox carries the ID chkIsMember.
            @__ctrl.ID = "chkIsMember";
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            System.Web.UI.WebControls.WebControl target = @__ctrl;
            // The handler is attached through the WebControl base type and runs when the row
            // binds.
            target.DataBinding += new System.EventHandler(this.__DataBinding__control40);
            
#line default
#line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 3901, 96, false});

#line default
#line hidden
            return @__ctrl;
        }

#line 1 "DevicePolicies/CloudBaseCollections.ascx"
        /// <summary>
        /// Decides for one grid row whether the membership checkbox is shown, from the row's
        /// IsMember value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control40(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox target = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            // The cast throws if the checkbox is bound outside a grid row.
            global::Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            
#line default
#line hidden
            // IsMember comes from CONVERT(BIT, CASE ... ELSE 0 END) and is never NULL, so the
            // unboxing cast to bool does not meet DBNull; a row whose policy column equals
            // @policyId shows the checkbox, any other row hides it.
            target.Visible = ((bool)(Eval("IsMember")));
        }

        /// <summary>
        /// Closes the centered div opened by the literal before the checkbox, then adds trailing
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        ");
            
                #line 1 "DevicePolicies/CloudBaseCollections.ascx"
                @__ctrl.TemplateControl = this;
                
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 3997, 62, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Item template body for the membership column: opening HTML, checkbox, closing HTML, in
        /// that fixed order so the tags nest correctly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.Control @__ctrl) {
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control39();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            System.Web.UI.Control target = @__ctrl;
            
#line default
#line hidden
            
            #line 1288 "DevicePolicies/CloudBaseCollections.ascx"
            // The checkbox sits between the two raw-HTML literals; moving it outside them would
            // leave it outside the centered div.
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl2 = this.@__BuildControl__control40();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            System.Web.UI.Control target1 = @__ctrl;
            
#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control41();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target1)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the membership column, 94 pixels wide, sorted on the computed IsMember flag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control37() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control38), null);
            
            #line default
            #line hidden
            
            #line 1292 "DevicePolicies/CloudBaseCollections.ascx"
            // Narrower than Site and Region because the cell holds only a checkbox.
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(94);
            
            #line default
            #line hidden
            
            #line 1294 "DevicePolicies/CloudBaseCollections.ascx"
            // UniqueName IsMember matches the computed column name in the select.
            @__ctrl.UniqueName = "IsMember";
            
            #line default
            #line hidden
            
            #line 1295 "DevicePolicies/CloudBaseCollections.ascx"
            // Sorting on IsMember orders by the BIT value, 0 before 1 when ascending.
            @__ctrl.SortExpression = "IsMember";
            
            #line default
            #line hidden
            
            #line 1296 "DevicePolicies/CloudBaseCollections.ascx"
            // The header uses IsMemberColumnText, the same key as the filter's label.
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("IsMemberColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Adds the four columns to the grid's column collection in display order: Name, Site,
        /// Region, IsMember. The order of the Add calls is the left-to-right order on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            
            #line 1196 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.@__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 1242 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.@__BuildControl__control21();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 1270 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl4 = this.@__BuildControl__control29();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 1291 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl5 = this.@__BuildControl__control37();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Configures the grid's master table: sets its data key fields, then fills its columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Telerik.Web.UI.GridTableView @__ctrl) {
            
            #line 1182 "DevicePolicies/CloudBaseCollections.ascx"
            // Each key name must match a column in the select result; ID, Name, SiteID, RegionID
            // and IsMember all appear there, so renaming a column in the SQL means updating this
            // list too.
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "SiteID",
                    "RegionID",
                    "IsMember"};
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Columns are added to the existing collection of the master table rather than
            // replacing it.
            this.@__BuildControl__control10(@__ctrl.Columns);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the grid, publishes it as CollectionsGrid, ties it to the SQL data source by ID,
        /// sets up its master table and wires ItemDataBound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlCollectionsGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            this.CollectionsGrid = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Theme skin first, then the declared properties below, so the declared values
            // override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1177 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ID = "CollectionsGrid";
            
            #line default
            #line hidden
            
            #line 1183 "DevicePolicies/CloudBaseCollections.ascx"
            // Marks the grid's rows with the record type CloudBaseCollection.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.CloudBaseCollection;
            
            #line default
            #line hidden
            
            #line 1184 "DevicePolicies/CloudBaseCollections.ascx"
            // The data source is named by ID, not by reference, so CollectionsGrid_SqlDS must keep
            // this exact ID.
            @__ctrl.DataSourceID = "CollectionsGrid_SqlDS";
            
            #line default
            #line hidden
            
            #line 1182 "DevicePolicies/CloudBaseCollections.ascx"
            // MasterTableView already exists on the new grid; its keys and columns are filled in
            // place.
            this.@__BuildControl__control9(@__ctrl.MasterTableView);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Removing the handler before adding it keeps CollectionsGrid_ItemDataBound attached
            // at most once, so it runs once per bound item.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.CollectionsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.CollectionsGrid_ItemDataBound);
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 1525, 2691, false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the grid and its data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 4216, 10, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds filter parameter {0}: it reads SelectedValue from the membership filter at the
        /// moment the data source applies its filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control44() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // The $ separator walks naming containers, so the lookup goes through
            // CollectionsFilterBar to reach membershipFilter inside it.
            @__ctrl.ControlID = "CollectionsFilterBar$membershipFilter";
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // SelectedValue supplies the value substituted for {0} in the filter expression.
            @__ctrl.PropertyName = "SelectedValue";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds filter parameter {1}: it reads NoFilterValue from the same membership filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control45() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ControlID = "CollectionsFilterBar$membershipFilter";
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // NoFilterValue is compared with the selected value so that choosing it turns the
            // membership test off.
            @__ctrl.PropertyName = "NoFilterValue";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Adds the two filter parameters in order; their positions become {0} and {1} in
        /// FilterExpression, so swapping the calls swaps their meaning.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            
            #line 1222 "DevicePolicies/CloudBaseCollections.ascx"
            System.Web.UI.WebControls.ControlParameter @__ctrl2 = this.@__BuildControl__control44();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 1225 "DevicePolicies/CloudBaseCollections.ascx"
            System.Web.UI.WebControls.ControlParameter @__ctrl3 = this.@__BuildControl__control45();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control47() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // The name matches the @policyId placeholder in SelectCommand.
            @__ctrl.Name = "policyId";
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Typed as Int32, so the string default is converted to an integer before the command
            // runs.
            @__ctrl.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // A plain Parameter has no source of its own, so unless code changes it before the
            // query runs, @policyId is 0 and IsMember is 1 only for rows whose policy column
            // equals 0.
            @__ctrl.DefaultValue = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Adds the single select parameter, policyId, to the data source's select parameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            
            #line 1228 "DevicePolicies/CloudBaseCollections.ascx"
            System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control47();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the SQL data source the grid binds to, sets its query, filter and parameters,
        /// and wires its Selecting event to CollectionsGrid_SqlDS_Selecting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlCollectionsGrid_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            this.CollectionsGrid_SqlDS = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // The grid finds this control through this ID, so it must match the grid's
            // DataSourceID.
            @__ctrl.ID = "CollectionsGrid_SqlDS";
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Selects each collection with its site and region names and a computed IsMember flag,
            // ordered by collection name. The text keeps {0} (a column of CloudBaseCollection
            // compared with @policyId) and {1} (placed before ORDER BY) as literal placeholders;
            // this method substitutes neither.
            @__ctrl.SelectCommand = "\r\n                SELECT cbCollection.[ID], cbCollection.[Name], cbCollection.[RegionID],"
                    + " cbCollection.[SiteID], cbCollection.{0}, r.[Name] AS Region, s.[Name] AS Site" +
                    ",\r\n                    CONVERT(BIT, (CASE WHEN cbCollection.{0} = @" +
                    "policyId THEN 1 ELSE 0 END)) AS [IsMember]\r\n                FROM [Cloud" +
                    "BaseCollection] cbCollection\r\n                    LEFT OUTER JOIN [Site] s" +
                    " ON s.[ID] = cbCollection.[SiteID]\r\n                    LEFT OUTER JOIN" +
                    " [Region] r ON r.[ID] = cbCollection.[RegionID]\r\n                {1}\r\n   " +
                    "             ORDER BY cbCollection.[Name]";
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // A row passes when IsMember equals the selected value, or when the selected value
            // equals the no-filter value. For example, with selected value 1 and no-filter value
            // -1 the expression becomes ([IsMember]=1 OR 1=-1) and only member rows remain; with
            // selected value -1 it becomes ([IsMember]=-1 OR -1=-1) and every row passes.
            @__ctrl.FilterExpression = "([IsMember]={0} OR {0}={1})";
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Fills the existing FilterParameters collection with the two membership-filter
            // parameters.
            this.@__BuildControl__control43(@__ctrl.FilterParameters);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Fills the existing SelectParameters collection with policyId.
            this.@__BuildControl__control46(@__ctrl.SelectParameters);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Selecting is raised before the select command runs; removing the handler before
            // adding it keeps CollectionsGrid_SqlDS_Selecting attached at most once.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.CollectionsGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.CollectionsGrid_SqlDS_Selecting);
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 4226, 1264, false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace at the end of the grid pane's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 5490, 6, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the single pane, publishes it as CollectionsGridPane and fills it with, in
        /// order, whitespace, navigation bar, whitespace, toolbar, whitespace, filter bar,
        /// whitespace, grid, whitespace, data source and whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlCollectionsGridPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            this.CollectionsGridPane = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Skin before the declared ID so the ID is not overridden by the theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1165 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ID = "CollectionsGridPane";
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Each child is built and then added at once, so the Add order below is the render
            // order within the pane.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control3();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.RadPane target = @__ctrl;
            
#line default
#line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Building the navigation bar here also sets the DPNavBar field as a side effect.
            global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx @__ctrl2 = this.@__BuildControlDPNavBar();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.RadPane target1 = @__ctrl;
            
#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target1)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.RadPane target2 = @__ctrl;
            
#line default
#line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Building the toolbar also builds the Assign button and sets both the
            // CollectionsToolbar and AssignButton fields.
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl4 = this.@__BuildControlCollectionsToolbar();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target2)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.RadPane target3 = @__ctrl;
            
#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target3)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.RadPane target4 = @__ctrl;
            
#line default
#line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // The filter bar is added before the grid and the data source, so the membership
            // filter exists in the tree by the time the data source's ControlParameter looks it
            // up.
            Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl6 = this.@__BuildControlCollectionsFilterBar();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target4)).AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.RadPane target5 = @__ctrl;
            
#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target5)).AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.RadPane target6 = @__ctrl;
            
#line default
#line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Building the grid also builds its four column definitions; the cell content is built
            // later, per row, from the item templates.
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl8 = this.@__BuildControlCollectionsGrid();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target6)).AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.RadPane target7 = @__ctrl;
            
#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control42();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target7)).AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.RadPane target8 = @__ctrl;
            
#line default
#line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // The data source sits in the same pane as the grid, so the grid's DataSourceID lookup
            // finds it in the same naming scope.
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl10 = this.@__BuildControlCollectionsGrid_SqlDS();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target8)).AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.RadPane target9 = @__ctrl;
            
#line default
#line hidden
            // The final literal ends the pane's content after the data source.
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control48();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target9)).AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 495, 5019, false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Trailing line break after the pane, inside the splitter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 5514, 2, true});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the outer splitter, publishes it as CollectionsSplitter and places the single
        /// grid pane inside it between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitter @__BuildControlCollectionsSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            this.CollectionsSplitter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Skin before ID, as with the other controls.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            @__ctrl.ID = "CollectionsSplitter";
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Leading whitespace goes in first so it renders ahead of the pane.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.RadSplitter target = @__ctrl;
            
#line default
#line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            // Building the pane builds everything below it, so by the time this line returns every
            // named field except CollectionsSplitter's children is set.
            Telerik.Web.UI.RadPane @__ctrl2 = this.@__BuildControlCollectionsGridPane();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            Telerik.Web.UI.RadSplitter target1 = @__ctrl;
            
#line default
#line hidden
            // Trailing line break closes the splitter's content.
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control49();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(target1)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            
        __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 428, 5110, false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Adds the splitter, and through it the whole tree, as the single child of the control
        /// passed in, which FrameworkInitialize passes as this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(devicepolicies_cloudbasecollections_ascx @__ctrl) {
            
            #line 427 "DevicePolicies/CloudBaseCollections.ascx"
            // The splitter build returns a fully populated subtree, so one AddParsedSubObject call
            // attaches everything.
            Telerik.Web.UI.RadSplitter @__ctrl2 = this.@__BuildControlCollectionsSplitter();
            
            #line default
            #line hidden
            
            #line 1 "DevicePolicies/CloudBaseCollections.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Runs the base initialization first, then builds the control tree, so every named field
        /// is set before later lifecycle stages or event handlers can use it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Calling the base first keeps the base class's own setup ahead of the tree; building
            // first would add children before that setup has run.
            base.FrameworkInitialize();
            // Passing this makes the user control itself the root that receives the splitter.
            this.@__BuildControlTree(this);
        }

        /// <summary>
        /// Located once when the type initializes and shared by all instances; it stays null when
        /// the tracing helper cannot be found, and SetTraceData then does nothing.
        /// </summary>
        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
