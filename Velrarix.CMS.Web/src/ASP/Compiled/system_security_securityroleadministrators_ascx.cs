/*
 * Builds the fixed control tree of the security role administrators user control and connects its
 * pieces to fields and event handlers of the base class. FrameworkInitialize runs the base version
 * and then __BuildControlTree. That method nests a splitter, one pane, and inside the pane a
 * navigation bar, a toolbar with Add and Remove buttons, a filter bar with a membership filter, a
 * grid and a SQL data source. The grid finds the data source by its ID, and the data source reads
 * the membership filter through control parameters to filter the user rows it selects. Most
 * builders report their control to a tracing helper, which runs only when reflection found it.
 */
namespace ASP {
    /// <summary>
    /// The fields this class assigns belong to the base class, and so do the handlers it attaches:
    /// SecurityRolesNavBar, AddButton, RemoveButton, the toolbar, filter bar, grid, data source,
    /// pane and splitter. Renaming any of those members there breaks this class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_security_securityroleadministrators_ascx : global::Velrarix.CMS.Web.Security.SecurityRoleAdministrators {
        
        /// <summary>
        /// Static, so one flag is shared by every instance of this type. The constructor sets it to
        /// true on the first instance, and nothing here sets it back.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_security_securityroleadministrators_ascx() {
            // Set before anything else is built. GetLocalResourceObject, used below for both
            // column headers, resolves local resources against this path, so the path must match
            // the markup file's location for those lookups to find their entries.
            this.AppRelativeVirtualPath = "~/System/Security/SecurityRoleAdministrators.ascx";
            // The check and the set are not locked, so two first instances built at the same
            // moment may both enter; both then write true, which ends in the same state.
            if ((global::ASP.system_security_securityroleadministrators_ascx.@__initialized == false)) {
                global::ASP.system_security_securityroleadministrators_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile. A profile object of any other type makes
        /// this getter throw InvalidCastException, while a null profile comes back as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Casts the running application object to global_asax. Another application type makes the
        /// getter throw InvalidCastException, and a null instance comes back as null.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            // The array is handed unchanged to the tracing helper when one was found at type
            // initialization; with no helper the call does nothing and the control is returned as
            // built.
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(500)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998

        /// <summary>
        /// Finds the tracing helper type by its assembly-qualified name. With throwOnError set to
        /// false, GetType returns null instead of throwing when the assembly or type cannot be
        /// loaded, and the method then returns null. When the type exists, GetMethod returns the
        /// public method with that name, or null if there is none; it throws
        /// AmbiguousMatchException if several public overloads share the name.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type t = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((t != null)) {
                return t.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Calls the helper as a static method, with a null target, passing the array elements as
        /// its arguments. The static field is read on each call, so without a helper every traced
        /// control costs only one null check. An exception thrown inside the helper reaches the
        /// caller wrapped in TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.system_security_securityroleadministrators_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.system_security_securityroleadministrators_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace literal placed first inside the pane, ahead of the navigation bar.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(570)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the navigation bar child user control. The field assignment, initialization and
        /// ActiveButton setting all happen before the pane adds it, so the base class can reach the
        /// bar through SecurityRolesNavBar as soon as the tree exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.system_security_securityrolesnavigationbar_ascx @__BuildControlSecurityRolesNavBar() {
            global::ASP.system_security_securityrolesnavigationbar_ascx @__ctrl;
            // When an object activator is registered for the application, the control is resolved
            // through it so a container can supply the instance; otherwise it is constructed
            // directly. Most server controls below follow the same choice.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.system_security_securityrolesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.system_security_securityrolesnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.system_security_securityrolesnavigationbar_ascx();
            }
            // The field is assigned before initialization, so the base class sees this instance
            // even if a later step of this builder throws.
            this.SecurityRolesNavBar = @__ctrl;
            // InitializeAsUserControl gives the child this page and builds the child's own control
            // tree. It runs before ID and ActiveButton are set, so those settings land on a child
            // that is already built.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SecurityRolesNavBar";
            // Marks the Roles button as the active one on the shared navigation bar for this view.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Security.SecurityRolesNavigationBar.ButtonType.Roles;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(580)),
                        ((int)(111)),
                        ((bool)(false))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace literal between the navigation bar and the toolbar.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(691)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the Add button that the toolbar shows first. It also stores the instance in the
        /// base-class AddButton field, so calling this builder again would replace that field with
        /// a new, unattached button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAddButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.AddButton = @__ctrl;
            // Applies the theme's stylesheet skin first, so the ID, Enabled and Text values set
            // afterwards override whatever the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AddButton";
            // Starts disabled, and nothing in this type enables it again.
            @__ctrl.Enabled = false;
            // Reads the AddToRoleText entry of the global ToolBar resources for the current
            // culture. Convert.ToString turns a null lookup result into an empty string, so a null
            // entry leaves the button caption blank instead of failing here.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "AddToRoleText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // A click is routed to the base class's AddButton_Click.
            @__ctrl.Click += new global::System.EventHandler(base.AddButton_Click);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(825)),
                        ((int)(189)),
                        ((bool)(false))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the Remove button, the toolbar's second entry, in the same way as the Add button:
        /// skin first, then a disabled state, a resource caption and a click handler. The instance
        /// is stored in the base-class RemoveButton field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlRemoveButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.RemoveButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RemoveButton";
            // Also starts disabled, and nothing in this type enables it again.
            @__ctrl.Enabled = false;
            // Caption from the RemoveFromRoleText entry of the global ToolBar resources. A null
            // result becomes an empty string.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "RemoveFromRoleText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // A click is routed to the base class's RemoveButton_Click.
            @__ctrl.Click += new global::System.EventHandler(base.RemoveButton_Click);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1032)),
                        ((int)(200)),
                        ((bool)(false))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<global::System.Web.UI.Control> @__BuildControl__control5() {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<global::System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlAddButton();
            @__ctrl.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlRemoveButton();
            @__ctrl.Add(@__ctrl2);
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlSecurityRoleAdminsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.SecurityRoleAdminsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SecurityRoleAdminsToolbar";
            // The buttons are handed to the toolbar through its ToolbarComponents property instead
            // of being added as parsed children. Where and how they render is decided by
            // ToolbarControl.
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__toolbarcomponents = @__BuildControl__control5();
            @__ctrl.ToolbarComponents = @__toolbarcomponents;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(701)),
                        ((int)(603)),
                        ((bool)(false))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace literal between the toolbar and the filter bar.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1304)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the membership filter user control that the data source's filter parameters read
        /// from.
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
            this.membershipFilter = @__ctrl;
            // As with the navigation bar, the child builds its own tree here with this page before
            // its ID and label are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            // This ID is the last part of the ControlID path
            // SecurityRolesFilterBar$membershipFilter used by both filter parameters of the data
            // source. Renaming it, or the filter bar, without updating that path stops the
            // parameters from finding the control.
            @__ctrl.ID = "membershipFilter";
            // Label text from the RoleMembershipFilterText entry of the global FilterBar
            // resources. A null result becomes an empty string.
            @__ctrl.FilterLabel = global::System.Convert.ToString(base.GetGlobalResourceObject("FilterBar", "RoleMembershipFilterText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1435)),
                        ((int)(135)),
                        ((bool)(false))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Fills the filter bar's existing FilterControls list in place rather than assigning a new
        /// one. The membership filter is the only entry added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            global::ASP.controls_filters_membershipfilter_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlmembershipFilter();
            @__ctrl.Add(@__ctrl1);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlSecurityRolesFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            this.SecurityRolesFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SecurityRolesFilterBar";
            // The list passed in is the bar's own FilterControls, so the membership filter is
            // registered with the bar before the bar is traced and returned.
            this.@__BuildControl__control7(@__ctrl.FilterControls);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1314)),
                        ((int)(327)),
                        ((bool)(false))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace literal between the filter bar and the grid.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1641)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Whitespace that opens each Name cell. It is created anew each time the template is
        /// instantiated for a grid item, like every control in the two cell templates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            // Setting TemplateControl ties this template-created literal to this user control. The
            // same is done for the other outer pieces of both cell templates.
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2150)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace inside the Name cell's div, before the icon.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2225)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Image with the ID icon in each Name cell. No image URL is set here, so what it shows
        /// comes from the skin applied below or from code that sets it later.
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
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2259)),
                        ((int)(38)),
                        ((bool)(false))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the icon and the name label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2297)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Literal itemLabel, which gets its text only during data binding, through
        /// __DataBinding__control18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control18() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemLabel";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control18);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2331)),
                        ((int)(72)),
                        ((bool)(false))});
            return @__ctrl;
        }
        #pragma warning restore 1998

        /// <summary>
        /// Runs when the Name cell's literal binds for a grid row. The sender is that literal. The
        /// BindingContainer cast throws InvalidCastException if the literal is bound outside a
        /// GridItem.
        /// </summary>
        public void @__DataBinding__control18(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal target;
            target = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Eval reads the Name field of the row being bound, which the select command fills
            // from UserName. A null value becomes an empty string through Convert.ToString.
            target.Text = global::System.Convert.ToString(base.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace after the name label, closing the div's content.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2403)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Wraps the icon and the name in a div with the RadGrid_CMS_Item class. Children are added
        /// in order, so they render as whitespace, icon, whitespace, name, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2180)),
                        ((int)(259)),
                        ((bool)(false))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace after the div, closing each Name cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2439)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998

        #pragma warning disable 1998
        /// <summary>
        /// Template body for each Name cell. CompiledBindableTemplateBuilder calls this with the
        /// cell's container each time a grid item is created, and it adds the leading whitespace,
        /// the content div and the trailing whitespace in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the Name column. Its cells come from the template built by
        /// __BuildControl__control12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn() {
                    ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null)};
            // UniqueName identifies the column for code that looks it up by name. SortExpression
            // makes sorting on this column order rows by the Name field, which is the UserName
            // alias in the select command.
            @__ctrl.UniqueName = "Name";
            @__ctrl.SortExpression = "Name";
            // Header text from the NameColumnText local resource, which is resolved against the
            // virtual path set in the constructor. A null result gives an empty header.
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("NameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace that opens each IsInRole cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2769)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace inside the centered div, before the checkbox.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2859)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the checkbox chkIsInRole in each IsInRole cell. Whether it shows is decided per
        /// row during data binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control26() {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsInRole";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control26);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2893)),
                        ((int)(96)),
                        ((bool)(false))});
            return @__ctrl;
        }
        #pragma warning restore 1998

        /// <summary>
        /// Shows the checkbox only for rows whose IsInRole is true and hides it otherwise. The
        /// unboxing cast needs a bool, so a DBNull or a value of another type throws
        /// InvalidCastException. With the select command shown, IsInRole is CONVERT(BIT, 0) and
        /// arrives as false, so each row's checkbox starts hidden unless the rows reaching the grid
        /// carry other values.
        /// </summary>
        public void @__DataBinding__control26(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox target;
            target = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Visible = ((bool)(base.Eval("IsInRole")));
        }
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace after the checkbox, closing the div's content.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2989)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Centers the checkbox in a div with the RadGrid_CMS_Item class, adding whitespace, the
        /// checkbox and whitespace in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["align"] = "center";
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control26();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2799)),
                        ((int)(226)),
                        ((bool)(false))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace after the div, closing each IsInRole cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3025)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998

        #pragma warning disable 1998
        /// <summary>
        /// Template body for each IsInRole cell. It is called per grid item with the cell's
        /// container and adds the leading whitespace, the centered div and the trailing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control28();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the IsInRole column, whose cells come from the template built by
        /// __BuildControl__control22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control21() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn() {
                    ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null)};
            // Sets the column's header width to 120 pixels; this is the only size set on either
            // column.
            @__ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(120D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "IsInRole";
            // Sorting on this column orders rows by the IsInRole field, so rows with a false value
            // sort apart from rows with a true value.
            @__ctrl.SortExpression = "IsInRole";
            // Header text from the InRoleColumnText local resource. A null result gives an empty
            // header.
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("InRoleColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        #pragma warning restore 1998

        #pragma warning disable 1998
        /// <summary>
        /// Adds the columns in display order: Name first, then IsInRole.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::Telerik.Web.UI.GridTableView @__ctrl) {
            // Each grid item keeps its ID, Name and IsInRole values as data keys, which can be
            // read later through the table view's DataKeyValues. The names must match the column
            // aliases produced by the select command.
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "IsInRole"};
            this.@__BuildControl__control10(@__ctrl.Columns);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the grid. It stores the grid in the base-class SecurityRoleAdminsGrid field and
        /// configures the master table view's keys and columns in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlSecurityRoleAdminsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.SecurityRoleAdminsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SecurityRoleAdminsGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.Administrator;
            // DataSourceID names the data source that is built later in the same pane. The lookup
            // happens when the grid binds, by which time the whole tree exists, so building the
            // grid first is not a problem.
            @__ctrl.DataSourceID = "SecurityRoleAdminsGrid_SqlDS";
            this.@__BuildControl__control9(@__ctrl.MasterTableView);
            // Each bound item is passed to the base class's SecurityRoleAdminsGrid_ItemDataBound.
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(base.SecurityRoleAdminsGrid_ItemDataBound);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1651)),
                        ((int)(1557)),
                        ((bool)(false))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace literal between the grid and the data source.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3208)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Declares the roleId select parameter as a string with no default value, so its value
        /// stays null unless something sets it before selection. On a standard SqlDataSource,
        /// CancelSelectOnNullParameter defaults to true, which cancels the select while any select
        /// parameter is null. The base class's Selecting handler receives the command before it
        /// runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control31() {
            global::System.Web.UI.WebControls.Parameter @__parameter = new global::System.Web.UI.WebControls.Parameter() {
                    Name = "roleId",
                    Type = global::System.TypeCode.String};
            return @__parameter;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parameter = this.@__BuildControl__control31();
            @__ctrl.Add(@__parameter);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Becomes {0} in the filter expression: the membership filter's SelectedValue property.
        /// The control is found through the $-separated path from this control's naming container
        /// into the filter bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control33() {
            global::System.Web.UI.WebControls.ControlParameter @__parameter = new global::System.Web.UI.WebControls.ControlParameter() {
                    ControlID = "SecurityRolesFilterBar$membershipFilter",
                    PropertyName = "SelectedValue"};
            return @__parameter;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Becomes {1}: the filter's NoFilterValue property. It is compared with {0} so that
        /// choosing the no-filter entry turns filtering off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control34() {
            global::System.Web.UI.WebControls.ControlParameter @__parameter = new global::System.Web.UI.WebControls.ControlParameter() {
                    ControlID = "SecurityRolesFilterBar$membershipFilter",
                    PropertyName = "NoFilterValue"};
            return @__parameter;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The order matters: the first parameter added fills {0} in FilterExpression and the
        /// second fills {1}.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__parameter = this.@__BuildControl__control33();
            @__ctrl.Add(@__parameter);
            global::System.Web.UI.WebControls.ControlParameter @__parameter1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__parameter1);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the data source the grid reads from. It stores the instance in the base-class
        /// SecurityRoleAdminsGrid_SqlDS field and attaches the select and filter parameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlSecurityRoleAdminsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.SecurityRoleAdminsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "SecurityRoleAdminsGrid_SqlDS";
            // Selects every row of aspnet_Users, renaming UserId to ID and UserName to Name, and
            // adds IsInRole as the bit constant 0, so each selected row starts with IsInRole
            // false.
            @__ctrl.SelectCommand = "SELECT [UserId] as [ID], [UserName] as [Name], CONVERT(BIT, 0) as [IsInRole] FROM" +
                " [aspnet_Users]";
            // Filter parameter values are formatted into this text, and the result filters the
            // selected rows in memory. If SelectedValue is 1 and NoFilterValue is -1, the text
            // becomes ([IsInRole]=1 OR 1=-1), which keeps only rows whose IsInRole is true. If
            // both are -1, it becomes ([IsInRole]=-1 OR -1=-1), which holds for every row, so
            // nothing is removed.
            @__ctrl.FilterExpression = "([IsInRole]={0} OR {0}={1})";
            this.@__BuildControl__control30(@__ctrl.SelectParameters);
            this.@__BuildControl__control32(@__ctrl.FilterParameters);
            // Selecting is raised before the command executes. It lets the base class's handler
            // read or change the command and its parameters, or cancel the select.
            @__ctrl.Selecting += new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(base.SecurityRoleAdminsGrid_SqlDS_Selecting);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3218)),
                        ((int)(796)),
                        ((bool)(false))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace literal closing the pane's content.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4014)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the pane and adds its children in render order: navigation bar, toolbar, filter
        /// bar, grid and data source, separated by whitespace literals. Each child builder also
        /// assigns its matching base-class field, so all of those fields are set once this method
        /// returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlSecurityRoleAdminsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            // The field is assigned before the children are built, so the pane is reachable
            // through SecurityRoleAdminsGridPane even while its content is still being added.
            this.SecurityRoleAdminsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SecurityRoleAdminsGridPane";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.system_security_securityrolesnavigationbar_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlSecurityRolesNavBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlSecurityRoleAdminsToolbar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl6;
            @__ctrl6 = this.@__BuildControlSecurityRolesFilterBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl8;
            @__ctrl8 = this.@__BuildControlSecurityRoleAdminsGrid();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control29();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl10;
            @__ctrl10 = this.@__BuildControlSecurityRoleAdminsGrid_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control35();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(506)),
                        ((int)(3532)),
                        ((bool)(false))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace literal after the pane, inside the splitter.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4038)),
                        ((int)(2)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the outermost control, a splitter that holds the single pane between two
        /// whitespace literals. Building it builds everything inside the pane first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlSecurityRoleAdminsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            this.SecurityRoleAdminsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SecurityRoleAdminsSplitter";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Telerik.Web.UI.RadPane @__ctrl2;
            @__ctrl2 = this.@__BuildControlSecurityRoleAdminsGridPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control36();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(432)),
                        ((int)(3630)),
                        ((bool)(false))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Trailing line break placed after the splitter at this control's top level.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4062)),
                        ((int)(2)),
                        ((bool)(true))});
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Adds the splitter and then a trailing line break to this control's own child collection.
        /// The parameter is this same instance, because FrameworkInitialize passes this.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_security_securityroleadministrators_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter @__ctrl1;
            @__ctrl1 = this.@__BuildControlSecurityRoleAdminsSplitter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control37();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        #pragma warning restore 1998

        /// <summary>
        /// Runs the base initialization first and then builds the tree. The base class's fields and
        /// event wiring are therefore in place before later lifecycle events, such as Init, reach
        /// it. A parent triggers this through InitializeAsUserControl, the same way this class
        /// initializes the navigation bar and the membership filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Static initializer that runs once when the type is initialized and looks up the tracing
        /// method by name. A null result, when the helper type cannot be loaded, turns every
        /// __PageInspector_SetTraceData call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.system_security_securityroleadministrators_ascx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
