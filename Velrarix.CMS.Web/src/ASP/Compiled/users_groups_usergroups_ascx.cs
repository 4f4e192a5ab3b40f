/*
 * Builds the control tree for a user-groups screen on top of the inherited
 * Velrarix.CMS.Web.UserGroups.UserGroups class. The tree is a splitter: the left pane holds a
 * navigation bar, a five-button toolbar and a grid listing groups from a SQL data source, and the
 * right pane holds a tab strip with a multipage wrapping a data-entry user control.
 * FrameworkInitialize calls __BuildControlTree, which calls the builder methods top-down. Each
 * builder creates its control, stores it in the matching inherited field, sets its properties,
 * adds its children in markup order and returns it. Every built control is also passed to
 * __PageInspector_SetTraceData, which does nothing unless an optional tracing helper was found by
 * reflection.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Concrete user control whose only job is to assemble the child controls of the inherited
    /// UserGroups class and wire them to that class's handlers. The inherited fields
    /// (UserGroupsGrid, NewButton, GroupDEC and so on) are null until FrameworkInitialize has run,
    /// so base-class code must not touch them before control initialization.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_groups_usergroups_ascx : Velrarix.CMS.Web.UserGroups.UserGroups {
        
        /// <summary>
        /// Process-wide flag shared by every instance. It starts false and is set to true by the
        /// first constructor call, then stays true for the lifetime of the application domain.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Sets the control's app-relative virtual path on every construction.
        /// GetLocalResourceObject, used below for the column header and tab text, finds its local
        /// resource file relative to this path, so those lookups depend on this assignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public users_groups_usergroups_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Groups/UserGroups.ascx";
            // Only the first instance takes this branch; later constructions see true and skip it.
            // Nothing else in the class reads the flag.
            if ((ASP.users_groups_usergroups_ascx.__initialized == false)) {
                ASP.users_groups_usergroups_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile, so code that uses this property assumes the
        /// default profile provider setup.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object as the application's global_asax class. The
        /// cast throws if the application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Whitespace literal that becomes the splitter's first child, placed ahead of the grid
        /// pane. It keeps the markup's line break and indentation in the rendered output; removing
        /// it changes only spacing, not behaviour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        443,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static tracing helper by assembly-qualified type name. Because throwOnError
        /// is false, a missing assembly or type yields null instead of an exception, so pages run
        /// normally where the tracing tools are not installed. When the type does exist, GetMethod
        /// returns null if it has no public method with the requested name.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpersType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLin" +
                    "k.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // No helper type means no trace method. The static field then stays null and every
            // later trace call is skipped.
            if ((helpersType == null)) {
                return null;
            }
            return helpersType.GetMethod(helperName);
        }
        
        /// <summary>
        /// Forwards a control and its trace arguments to the helper resolved at type
        /// initialization, as a static call with a null target. When no helper was found, the call
        /// is a no-op, so no builder depends on tracing being available.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((ASP.users_groups_usergroups_ascx.__PageInspector_SetTraceDataMethod != null)) {
                ASP.users_groups_usergroups_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Whitespace literal placed before the navigation bar inside the grid pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        505,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the navigation bar user control and stores it in the inherited UserGroupsNavBar
        /// field. It marks the bar's active button as Groups so the bar shows this screen as the
        /// current one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.users_groups_usergroupsnavigationbar_ascx @__BuildControlUserGroupsNavBar() {
            global::ASP.users_groups_usergroupsnavigationbar_ascx @__ctrl;
            // When an application registers a WebObjectActivator, the instance comes from that
            // service provider, for example to allow dependency injection. Otherwise it is
            // constructed directly. The same choice is repeated in every builder for a server
            // control below.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_groups_usergroupsnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_groups_usergroupsnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_groups_usergroupsnavigationbar_ascx();
            }
            // The field is assigned before the child is initialized, so base-class code can reach
            // the navigation bar as soon as the tree is built.
            this.UserGroupsNavBar = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // The ID is set after InitializeAsUserControl has tied the control to the hosting
            // page. Its value must match the name that code elsewhere uses to find the control.
            @__ctrl.ID = "UserGroupsNavBar";
            // Only the Groups button of the navigation bar is shown as active on this screen.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.UserGroups.UserGroupsNavigationBar.ButtonType.Groups;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        515,
                        97,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        612,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar's New button, stores it in NewButton and hooks NewButton_Click. The
        /// caption comes from the global resource class ToolBar under the key NewButtonText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlNewButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            // The inherited field is assigned first so base-class handlers can read or toggle the
            // button later.
            this.NewButton = @__ctrl;
            // The theme skin is applied before the explicit properties below, so the ID, Enabled
            // and Text values set here override anything the skin provides.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewButton";
            // The button posts back without running page validators, so a new record can be
            // started even while the form holds invalid input.
            @__ctrl.CausesValidation = false;
            // Convert.ToString with the current culture turns a null resource value into an empty
            // string rather than throwing.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "NewButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            // Detaching before attaching leaves at most one copy of this delegate on the event, so
            // the handler fires once per click even if the subscription code runs again on the
            // same instance.
            @__ctrl.Click -= new System.EventHandler(this.NewButton_Click);
            @__ctrl.Click += new System.EventHandler(this.NewButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        739,
                        199,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Delete button, stores it in DeleteButton and hooks DeleteButton_Click. It
        /// starts disabled and skips validation when clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteButton() {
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
            // The button starts disabled; base-class code has to enable it before it can be
            // clicked.
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "DeleteButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.DeleteButton_Click);
            @__ctrl.Click += new System.EventHandler(this.DeleteButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        956,
                        245,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Apply button, stores it in ApplyButton and hooks ApplyButton_Click. It starts
        /// disabled and requires at least amend-level write permission.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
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
            // Apply starts disabled like Delete; base-class code has to enable it before it can be
            // clicked.
            @__ctrl.Enabled = false;
            // Requires at least the AmendOnly write permission, in contrast to Cancel, which
            // requires None. Whatever the ToolbarButton class does with this value is defined
            // outside this class.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);
            @__ctrl.Click += new System.EventHandler(this.ApplyButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1219,
                        261,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the OK button, stores it in OKButton and hooks OKButton_Click. Unlike New, Delete
        /// and Cancel, it does not set CausesValidation, so it keeps the ToolbarButton default. It
        /// also leaves Enabled and the write permission at their defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlOKButton() {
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
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "OKButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.OKButton_Click);
            @__ctrl.Click += new System.EventHandler(this.OKButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1498,
                        170,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button, stores it in CancelButton and hooks CancelButton_Click. It
        /// skips validation and requires no write permission.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlCancelButton() {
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
            // Requires the None write permission level, the lowest setting used on this toolbar,
            // where Apply requires AmendOnly.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "CancelButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.CancelButton_Click);
            @__ctrl.Click += new System.EventHandler(this.CancelButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1686,
                        267,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar's component list in a fixed order: New, Delete, Apply, OK, Cancel.
        /// Each entry comes from its own builder, so each button field is set as a side effect of
        /// this call. Reordering these calls reorders the buttons handed to the toolbar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Collections.Generic.List<global::System.Web.UI.Control> @__BuildControl__control5() {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<global::System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlNewButton();
            @__ctrl.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlDeleteButton();
            @__ctrl.Add(@__ctrl2);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlApplyButton();
            @__ctrl.Add(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlOKButton();
            @__ctrl.Add(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlCancelButton();
            @__ctrl.Add(@__ctrl5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar, stores it in UserGroupsToolbar and gives it the five buttons through
        /// its ToolbarComponents property rather than as parsed child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlUserGroupsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.UserGroupsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserGroupsToolbar";
            System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl1 = this.@__BuildControl__control5();
            // The buttons reach the toolbar only through this property, so how they are placed and
            // rendered is up to the ToolbarControl class.
            @__ctrl.ToolbarComponents = @__ctrl1;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        622,
                        1403,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the toolbar and the grid inside the grid pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2025,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the grid's item template. TemplateControl is set to this user
        /// control because the literal is created inside a template each time a row is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2499,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the item's div, ahead of the row icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2574,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an Image with ID "icon" for each grid row. No image URL is set here, so an empty
        /// ID-only image is rendered unless other code fills it in. Because each row is its own
        /// naming container, the ID repeats safely across rows and is found per row by that ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control14() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2608,
                        38,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the row icon and the name literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2646,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a Literal with ID "itemLabel" for each grid row and hooks its DataBinding event,
        /// so its text is filled in when the row is data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control16() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemLabel";
            // The handler is only attached, never detached, because each row gets a fresh Literal
            // from this builder.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2680,
                        72,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets a row's itemLabel text from the current data item's Name column during data
        /// binding. It runs once per Literal per DataBind on its row.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal target;
            target = ((global::System.Web.UI.WebControls.Literal)(sender));
            object container;
            // The cast requires the literal's binding container to be a Telerik GridItem and
            // throws InvalidCastException otherwise, so this template only works inside the grid.
            container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Eval reads Name from the data item currently being bound, which here is a row of the
            // SELECT below. Convert.ToString maps null and DBNull to an empty string, so a group
            // with no name shows blank rather than failing.
            target.Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Whitespace after the name literal, closing the div's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2752,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps each row's icon, name and surrounding whitespace in a div with CSS class
        /// RadGrid_CMS_Item. The children are added in the order whitespace, icon, whitespace,
        /// label, whitespace, which is the order they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2529,
                        259,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the item template after the div, again tied to this user control
        /// as its template owner.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2788,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body that the grid runs for every row, filling the given container with a
        /// whitespace literal, the item div and a closing literal. Each call builds new controls,
        /// so no two rows share instances.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Defines the grid's only column, a template column whose cells come from the builder
        /// above. It uses Name as both its unique name and its sort expression, and a header read
        /// from the local resource key NameColumnText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control9() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            System.Web.UI.BuildTemplateMethod @__BuildTemplateMethod1 = new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10);
            // Passing null as the extract-values method makes the template one-way: it displays
            // data but supplies no values back to the data source on update.
            System.Web.UI.CompiledBindableTemplateBuilder @__ctrl1 = new System.Web.UI.CompiledBindableTemplateBuilder(@__BuildTemplateMethod1, null);
            @__ctrl.ItemTemplate = @__ctrl1;
            // UniqueName identifies the column in code, and SortExpression must name a column in
            // the SELECT result, here the Name column, for sorting on this column to work.
            @__ctrl.UniqueName = "Name";
            @__ctrl.SortExpression = "Name";
            // The header text is read from this control's local resources, located through the
            // AppRelativeVirtualPath set in the constructor.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("NameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Name template column to the table view's column collection. With a single Add,
        /// the grid shows exactly one declared column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Configures the grid's master table view with its data key fields and its columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(global::Telerik.Web.UI.GridTableView @__ctrl) {
            // The three key names must each match a column returned by the SELECT below: ID, Name,
            // and RowVersion, which is the rv column renamed by an alias. If any name is missing
            // from the result set, key lookup for that field fails at bind time.
            string[] @__keys;
            @__keys = new string[3];
            @__keys[0] = "ID";
            @__keys[1] = "Name";
            @__keys[2] = "RowVersion";
            // Data key names are set before the columns are added, so the table view knows its
            // keys before any row is bound.
            @__ctrl.DataKeyNames = @__keys;
            this.@__BuildControl__control8(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Builds the groups grid, stores it in UserGroupsGrid and binds it by ID to the SQL data
        /// source built later in the same pane. It also configures the master table view and hooks
        /// UserGroupsGrid_ItemDataBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlUserGroupsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.UserGroupsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserGroupsGrid";
            // Marks the grid's rows as Group records for the CMSGrid class.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.Group;
            // The data source is resolved by ID at binding time, so this string must equal the ID
            // given to the CMSSqlDataSource below; renaming either one alone breaks binding. The
            // data source can be built after the grid because the lookup happens later.
            @__ctrl.DataSourceID = "UserGroupsGrid_SqlDS";
            // The master table view is configured after the ID and data source are set and before
            // the row event is hooked.
            this.@__BuildControl__control7(@__ctrl.MasterTableView);
            // Detach-then-attach leaves a single subscription of the base-class row handler, which
            // runs once for each item as it is data-bound.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.UserGroupsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.UserGroupsGrid_ItemDataBound);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2035,
                        936,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the grid and its data source inside the grid pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2971,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the grid's data source, stores it in UserGroupsGrid_SqlDS and gives it a fixed
        /// select over the Group table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlUserGroupsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.UserGroupsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "UserGroupsGrid_SqlDS";
            // Returns every group, with no filter, as ID, Name and rv renamed to RowVersion,
            // sorted by Name. The aliases here are what the grid's data key names and the Name
            // column expect. With an empty Group table, the grid simply binds no rows.
            @__ctrl.SelectCommand = "SELECT [ID], [Name], [rv] AS [RowVersion] FROM [Group] ORDER BY [Name]";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2981,
                        159,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace of the grid pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3140,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left splitter pane, stores it in UserGroupsGridPane and fills it in order:
        /// navigation bar, toolbar, grid and data source, with whitespace literals between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPane @__BuildControlUserGroupsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.UserGroupsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserGroupsGridPane";
            // AddParsedSubObject adds each child in turn, so the call order below is the child
            // order and render order within the pane. Each child's builder also sets its inherited
            // field as a side effect.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_groups_usergroupsnavigationbar_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlUserGroupsNavBar();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlUserGroupsToolbar();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl6;
            @__ctrl6 = this.@__BuildControlUserGroupsGrid();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl8;
            @__ctrl8 = this.@__BuildControlUserGroupsGrid_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl9);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        449,
                        2715,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid pane and the split bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3164,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bar between the two splitter panes and stores it in UserGroupsSplitBar. Only
        /// its ID and skin are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlUserGroupsSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            this.UserGroupsSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserGroupsSplitBar";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3170,
                        62,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the split bar and the form pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3232,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the form pane, ahead of the form panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3294,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the form panel, ahead of the tab strip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3356,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single General tab, with text from the local resource key GeneralTabText. No
        /// ID is set, and it is not stored in any field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control26() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Links this tab to the page view with ID GeneralPage built below; the two strings
            // must stay equal for the tab to show that view.
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3514,
                        99,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the General tab to the tab strip's collection; it is the strip's only tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(Telerik.Web.UI.RadTabCollection @__ctrl) {
            global::Telerik.Web.UI.RadTab @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the tab strip, stores it in UserGroupsTabStrip and links it to the multipage that
        /// holds its views.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlUserGroupsTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.UserGroupsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserGroupsTabStrip";
            // Must equal the ID of the CMSMultiPage built below, UserGroupsMultiPage, for tab
            // selection to switch the visible view.
            @__ctrl.MultiPageID = "UserGroupsMultiPage";
            this.@__BuildControl__control25(@__ctrl.Tabs);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3370,
                        307,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the tab strip and the multipage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3677,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the multipage, ahead of the General page view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3757,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the General page view, ahead of the data-entry control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("       \r\n                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3832,
                        29,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the group data-entry user control, stores it in GroupDEC and initializes it
        /// against the hosting page before giving it its ID. It sets no other properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.users_groups_usergroupsdataentry_ascx @__BuildControlGroupDEC() {
            global::ASP.users_groups_usergroupsdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_groups_usergroupsdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_groups_usergroupsdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_groups_usergroupsdataentry_ascx();
            }
            this.GroupDEC = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GroupDEC";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3861,
                        63,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the General page view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3924,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the General page view, stores it in GeneralPage and places the data-entry control
        /// inside it. Its ID is the one the General tab's PageViewID refers to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_groups_usergroupsdataentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlGroupDEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3775,
                        192,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the multipage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3967,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multipage, stores it in UserGroupsMultiPage and adds the General page view as
        /// its only view. Its ID is the one the tab strip's MultiPageID refers to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlUserGroupsMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.UserGroupsMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserGroupsMultiPage";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralPage();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3691,
                        316,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the form panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4007,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form panel, stores it in UserGroupsFormPanel and fills it with the tab strip
        /// followed by the multipage. The strip comes first, so it renders above the views.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlUserGroupsFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.UserGroupsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserGroupsFormPanel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl2;
            @__ctrl2 = this.@__BuildControlUserGroupsTabStrip();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl4;
            @__ctrl4 = this.@__BuildControlUserGroupsMultiPage();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3304,
                        725,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the form pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4029,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right splitter pane, stores it in UserGroupsFormPane and places the form
        /// panel inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPane @__BuildControlUserGroupsFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.UserGroupsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserGroupsFormPane";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlUserGroupsFormPanel();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3238,
                        815,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace inside the splitter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4053,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the root splitter, stores it in UserGroupsSplitter and adds its children in
        /// order: grid pane, split bar, form pane. Building this control triggers every other
        /// builder except the final trailing literal, so all inherited control fields are set once
        /// it returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlUserGroupsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            this.UserGroupsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserGroupsSplitter";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Telerik.Web.UI.RadPane @__ctrl2;
            @__ctrl2 = this.@__BuildControlUserGroupsGridPane();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Telerik.Web.UI.RadSplitBar @__ctrl4;
            @__ctrl4 = this.@__BuildControlUserGroupsSplitBar();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Telerik.Web.UI.RadPane @__ctrl6;
            @__ctrl6 = this.@__BuildControlUserGroupsFormPane();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl7);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        383,
                        3694,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Final whitespace after the splitter at the end of the control's markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4077,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the splitter and a trailing literal as this control's only two direct children,
        /// in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.users_groups_usergroups_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::Telerik.Web.UI.RadSplitter @__ctrl1;
            @__ctrl1 = this.@__BuildControlUserGroupsSplitter();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Called by the framework while the control is being initialized. The base setup runs
        /// first, then the whole tree is built, so the child controls and inherited fields exist
        /// before the control's Init and Load phases reach them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once, when the type is first initialized. It holds the helper's SetTraceData
        /// method, or null when the helper assembly or type cannot be found, and every instance
        /// shares that result.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
