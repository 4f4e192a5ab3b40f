/*
 * Builds the complete control tree of this alerts user control when it initializes, and binds its
 * alerts grid to a per-user SQL query. FrameworkInitialize calls __BuildControlTree, which calls
 * nested builder methods top-down. A splitter holds a grid pane (two navigation bars, a toolbar
 * with an Apply button, the alerts grid and its data source) and a form pane (a tab strip and a
 * multi-page holding the data-entry control). Each builder creates one control, stores it in the
 * matching base-class field where there is one, sets its declared properties, wires handlers to
 * base-class methods and returns it, and the caller then appends it with AddParsedSubObject. Grid
 * columns are built once, but their item templates run again for every row during data binding.
 * Every builder reports its control to an optional tracing method that is looked up once through
 * reflection.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// The class derives from the alerts base class, so the builders can assign that class's
    /// control fields (UsersNavBar, AlertsGrid, AlertsGrid_SqlDS, AlertsTabStrip and the rest) and
    /// attach its handlers such as ApplyButton_Click and AlertsGrid_ItemDataBound. None of those
    /// fields or handlers is declared here. Renaming a control therefore means changing the field,
    /// the string ID assigned in its builder, and every string that refers to that ID, such as
    /// DataSourceID, MultiPageID or PageViewID.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_alerts_alerts_ascx : Velrarix.CMS.Web.Users.Alerts {
        
        /// <summary>
        /// This static flag is shared by every instance in the application domain. The first
        /// instance created sets it, and later instances find it already true. Within this class,
        /// the constructor's own check is the only place that reads it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The constructor sets AppRelativeVirtualPath before framework initialization runs. Local
        /// resource lookups, such as GetLocalResourceObject for the column headers and the tab
        /// caption, are resolved against the path of the owning template control. The path
        /// therefore has to be in place before FrameworkInitialize builds the tree and reads those
        /// resources. The constructor creates no child controls; FrameworkInitialize does that
        /// later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_turret_alerts_alerts_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/Alerts/Alerts.ascx";
            if ((global::ASP.users_users_turret_alerts_alerts_ascx.@__initialized == false)) {
                global::ASP.users_users_turret_alerts_alerts_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the request's profile typed as DefaultProfile. If Context.Profile is null the
        /// cast passes the null through. If a profile of some other class is configured, the cast
        /// throws InvalidCastException when this property is read, not when the control is built.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the request's application object typed as global_asax. A null instance passes
        /// through the cast, and an application object of another class makes the getter throw
        /// InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the first child of the whole tree: a fixed HTML comment and a line break,
        /// rendered before the splitter. LiteralControl writes its text out verbatim with no
        /// encoding, so anything placed in this string goes to the browser exactly as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"<!-- Company Confidential -->
");
            
            #line 31 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 31 "Turret/Alerts/Alerts.ascx"
              __PageInspector_SetTraceData(new object[] {@__ctrl, null, 0, 31, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds a public method by name on a tracing type given by an assembly-qualified name.
        /// Type.GetType with throwOnError set to false returns null when the assembly or the type
        /// cannot be loaded, so a server without that assembly gets null and no exception.
        /// GetMethod returns null when no public method has that name, and throws
        /// AmbiguousMatchException if the name is overloaded. This runs once, from the static field
        /// initializer at the end of the class.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type resultHelperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if (resultHelperType != null)
            { return resultHelperType.GetMethod(helperName); }
            return null;
        }
        
        /// <summary>
        /// Passes the parameter array to the cached tracing method and invokes it as a static
        /// method, with a null target. When the lookup returned null, every call is a no-op, so
        /// each builder can report its control without checking first. An exception thrown inside
        /// the tracing method would reach the builder wrapped in a TargetInvocationException from
        /// MethodInfo.Invoke, and would interrupt building the tree.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
             if (__PageInspector_SetTraceDataMethod != null)
            {  __PageInspector_SetTraceDataMethod.Invoke(null, parameters); }
        }
        
        /// <summary>
        /// Builds the whitespace literal that becomes the splitter's first child, placed before the
        /// grid pane. It keeps the declared indentation between the splitter's opening tag and the
        /// first pane in the rendered HTML. Removing it changes only whitespace, not the layout of
        /// the controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            
            #line 545 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 545 "Turret/Alerts/Alerts.ascx"
              __PageInspector_SetTraceData(new object[] {@__ctrl, null, 543, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leading whitespace of the grid pane, added before the users navigation bar.
        /// Each literal builder makes a new LiteralControl on every call, so no literal instance is
        /// ever shared between two parents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"        
        ");
            
            #line 602 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 602 "Turret/Alerts/Alerts.ascx"
              __PageInspector_SetTraceData(new object[] {@__ctrl, null, 601, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the users navigation bar for the top of the grid pane. When
        /// HttpRuntime.WebObjectActivator is registered, the instance comes from that service
        /// provider, which can supply it with dependencies. Otherwise it is created with new.
        /// Either way, the following lines dereference it without a null check, so a registered
        /// activator must return an instance for this type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_usersnavigationbar_ascx @__BuildControlUsersNavBar() {
            global::ASP.users_users_usersnavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_usersnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_usersnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_usersnavigationbar_ascx();
            }
            
            #line 620 "Turret/Alerts/Alerts.ascx"
            // The base-class field is assigned first, before any other setup. Code in the base
            // class can then reach the bar through the field rather than through FindControl, and
            // the field holds the same instance that is later added to the pane.
            this.UsersNavBar = @__ctrl;
            
            #line default
            #line hidden
            // InitializeAsUserControl, given the hosting page, builds the nested user control's
            // own child tree at this point. A user control created in code with new, rather than
            // loaded by path, needs this call before it is used. It runs before the ID and
            // ActiveButton are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 620 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "UsersNavBar";
            
            #line default
            #line hidden
            
            #line 620 "Turret/Alerts/Alerts.ascx"
            // This selects the Turret entry on the outer users bar. The turret bar built below
            // marks its Alerts entry, so the two bars together show the user's place as Users,
            // then Turret, then Alerts.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Users.UsersNavigationBar.ButtonType.Turret;
            
            #line default
            #line hidden
            
            #line 620 "Turret/Alerts/Alerts.ascx"
              __PageInspector_SetTraceData(new object[] {@__ctrl, null, 619, 87, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal between the users navigation bar and the turret navigation
        /// bar inside the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            
            #line 707 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 707 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 706, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the turret navigation bar one level below the users bar, following the same
        /// steps. It is resolved through WebObjectActivator when one is registered, stored in
        /// TurretNavBar, then initialized as a user control before its ID and ActiveButton are set.
        /// Because it uses its own ButtonType enum, its ActiveButton values are separate from those
        /// of the users bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_turret_turretnavigationbar_ascx @__BuildControlTurretNavBar() {
            global::ASP.users_users_turret_turretnavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_turret_turretnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_turret_turretnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_turret_turretnavigationbar_ascx();
            }
            
            #line 717 "Turret/Alerts/Alerts.ascx"
            this.TurretNavBar = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 717 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "TurretNavBar";
            
            #line default
            #line hidden
            
            #line 717 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Users.TurretNavigationBar.ButtonType.Alerts;
            
            #line default
            #line hidden
            
            #line 717 "Turret/Alerts/Alerts.ascx"
              __PageInspector_SetTraceData(new object[] {@__ctrl, null, 716, 89, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal between the turret navigation bar and the toolbar in the
        /// grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            
            #line 806 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 806 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 805, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Apply button, the only toolbar component. ApplyStyleSheetSkin runs before the
        /// ID and the other properties are assigned, so any value a stylesheet-theme skin gives for
        /// the same property is overwritten by the values set below. A maintainer who moves the
        /// skin call after the assignments would let the skin win instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line 929 "Turret/Alerts/Alerts.ascx"
            this.ApplyButton = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 929 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "ApplyButton";
            
            #line default
            #line hidden
            
            #line 929 "Turret/Alerts/Alerts.ascx"
            // The button starts disabled. Nothing in this class enables it again, so enabling it
            // is left to the base class or to client code that reacts to changes.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 929 "Turret/Alerts/Alerts.ascx"
            // Applying changes the alerts, so it needs the AmendOnly write permission.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            
            #line default
            #line hidden
            
            #line 929 "Turret/Alerts/Alerts.ascx"
            // The caption comes from the global resource class ToolBar, key ApplyButtonText.
            // GetGlobalResourceObject looks it up for the current UI culture. Convert.ToString
            // turns a null resource value into an empty string rather than throwing, which leaves
            // a button with no text.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 929 "Turret/Alerts/Alerts.ascx"
            // Removing the handler before adding it keeps the subscription count at exactly one.
            // Removing a delegate that was never attached does nothing. If this builder ever ran
            // again on the same instance, ApplyButton_Click would still be attached only once,
            // instead of firing twice per click.
            @__ctrl.Click -= new EventHandler(base.ApplyButton_Click);
            
            #line default
            #line hidden
            
            #line 929 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Click += new EventHandler(base.ApplyButton_Click);
            
            #line default
            #line hidden
            
            #line 929 "Turret/Alerts/Alerts.ascx"
              __PageInspector_SetTraceData(new object[] {@__ctrl,null,928,262,false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the list of toolbar components. Right now it holds one entry, the Apply button,
        /// and list order is the order in which the toolbar receives its components. Because the
        /// button is built here, ApplyButton is assigned while the toolbar builder is still running
        /// and before the toolbar joins the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<global::System.Web.UI.Control> @__BuildControl__control7() {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> fillUp = new global::System.Collections.Generic.List<global::System.Web.UI.Control>();
            
            #line 929 "Turret/Alerts/Alerts.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton listItem;
            listItem = @__BuildControlApplyButton();
            fillUp.Add(listItem);

            
            #line default
            #line hidden
            
            #line 929 "Turret/Alerts/Alerts.ascx"
            return fillUp;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the toolbar above the grid. Unlike the panes, the toolbar does not get its button
        /// through AddParsedSubObject. The button goes in through the ToolbarComponents list, so
        /// where and how the button renders is decided by ToolbarControl's handling of that
        /// property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlAlertsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            
            #line 816 "Turret/Alerts/Alerts.ascx"
            this.AlertsToolbar = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 816 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "AlertsToolbar";
            
            #line default
            #line hidden
            
            #line 816 "Turret/Alerts/Alerts.ascx"
            System.Collections.Generic.List<global::System.Web.UI.Control> @ToolbarComponents1;
            
            #line default
            #line hidden
            
            #line 816 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 816 "Turret/Alerts/Alerts.ascx"
            // The component list is built only after the toolbar's skin and ID are set, so the
            // Apply button is created and assigned to its field while its parent toolbar already
            // has its final ID.
            @ToolbarComponents1 = @__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 816 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ToolbarComponents = @ToolbarComponents1;
            
            #line default
            #line hidden
            
            #line 816 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 816 "Turret/Alerts/Alerts.ascx"
              __PageInspector_SetTraceData(new object[] {@__ctrl, null, 815, 447, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal between the toolbar and the alerts grid in the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            
            #line 1263 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1263 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1262, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first literal in each Title cell. TemplateControl is set to this user
        /// control, so the literal is tied to this control even though it is placed inside a grid
        /// row during template instantiation. The template method calls this builder once for every
        /// row, so every row gets its own literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 1834 "Turret/Alerts/Alerts.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1834 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1833, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal that opens the Title cell's div, before the icon image.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 1940 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1940 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1908, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an Image with ID icon, shown before the title in every row. No ImageUrl is set in
        /// this class, so where the image comes from depends on code that finds the control in a
        /// row. The ID repeats in every row, so lookups by this ID have to start from the row item,
        /// not from this user control.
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
            
            #line 1942 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1942 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "icon";
            
            #line default
            #line hidden
            
            #line 1942 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1942, 38, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal between the icon image and the title literal in a Title
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 1977 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1977 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1980, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title Literal for one row. Instead of setting Text here, it subscribes
        /// __DataBinding__control18 to DataBinding. The text is then computed when the grid binds
        /// the row, after the row's data item exists, rather than when the control is built.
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
            
            #line 2014 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "lblTitle";
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
            
            #line 2014 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2014, 72, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once for each row while the grid data-binds. Eval reads the Title field of the
        /// current data item in the binding context, and throws InvalidOperationException if it is
        /// called outside a data-binding call. Convert.ToString turns a DBNull or null title into
        /// an empty string.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));

            #line 2016 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.GridItem Container;
            
            #line default
            #line hidden

            #line 2016 "Turret/Alerts/Alerts.ascx"
            // The literal's binding container is cast to a Telerik GridItem. An
            // InvalidCastException here would mean the template was instantiated inside some
            // container other than a grid item.
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            #line default
            #line hidden
            
            #line 2019 "Turret/Alerts/Alerts.ascx"
            // HtmlEncode turns markup characters into entities, so a title such as A<B shows as
            // that text instead of being read as a tag. The value is already prefixed by the
            // query. For an alert with AlertNumber 0 and title Fire, the cell shows 1: Fire.
            @__ctrl.Text = global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("Title"), global::System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the whitespace literal that closes the Title cell's div, after the title literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 2087 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2086, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div that wraps each Title cell's content. It adds, in this order, leading
        /// whitespace, the icon image, the title literal and trailing whitespace, and that order is
        /// also the render order. The RadGrid_CMS_Item class is set on the wrapper divs of the
        /// Title, Mode, Ringtone and Volume cells, so styling aimed at that class reaches all four
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            
            #line 1863 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

            
            #line default
            #line hidden
            
            #line 1864 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 1864 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1864 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 1864 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden
            
            #line 1865 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.WebControls.Image child2;
            
            #line default
            #line hidden
            
            #line 1865 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1865 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControl__control16();
            
            #line default
            #line hidden
            
            #line 1865 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden
            
            #line 1866 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 1866 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1866 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control17();
            
            #line default
            #line hidden
            
            #line 1866 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden
            
            #line 1867 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.WebControls.Literal child4;
            
            #line default
            #line hidden
            
            #line 1867 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1867 "Turret/Alerts/Alerts.ascx"
            child4 = this.@__BuildControl__control18();
            
            #line default
            #line hidden
            
            #line 1867 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child4);
            
            #line default
            #line hidden
            
            #line 1868 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child5;
            
            #line default
            #line hidden
            
            #line 1868 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1868 "Turret/Alerts/Alerts.ascx"
            child5 = this.@__BuildControl__control19();
            
            #line default
            #line hidden
            
            #line 1868 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child5);
            
            #line default
            #line hidden
            
            #line 1863 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1863, 259, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal after the Title cell's div. TemplateControl is set here as
        /// well, because this literal also goes into a row container instead of into this control's
        /// own tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            
            #line 2123 "Turret/Alerts/Alerts.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 2123 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2122, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the template method of the Title column. Each time the grid instantiates the
        /// item template for a row, it calls this method with that row's container, and the method
        /// appends a literal, the div and another literal to it. Every row therefore gets fresh
        /// copies of the icon and the title literal, with their own data-binding subscription.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {

            #line 1834 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 1834 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1834 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 1834 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden
            
            #line 1837 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl child2;
            
            #line default
            #line hidden
            
            #line 1837 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1837 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControl__control14();
            
            #line default
            #line hidden
            
            #line 1837 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden
            
            #line 1869 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 1869 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1869 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control20();
            
            #line default
            #line hidden
            
            #line 1869 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the Title template column. CompiledBindableTemplateBuilder wraps control12 as the
        /// item template. Its second argument, the method that extracts values, is null, so this
        /// template pulls no values back out of row controls for two-way binding or automatic
        /// updates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            #line 1834 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null);

            #line default
            #line hidden

            #line 1834 "Turret/Alerts/Alerts.ascx"
            // UniqueName and SortExpression are both Title. The Title the grid receives is the
            // computed number-colon-text string from the query, so sorting on it compares those
            // strings as text. For example, 10: Siren sorts before 2: Bell because the character 1
            // comes before 2.
            @__ctrl.UniqueName = "Title";

            #line default
            #line hidden

            #line 1834 "Turret/Alerts/Alerts.ascx"
            @__ctrl.SortExpression = "Title";

            #line default
            #line hidden

            #line 1834 "Turret/Alerts/Alerts.ascx"
            // The header comes from this control's local resource key TitleColumnText, looked up
            // for the current UI culture. A missing value becomes an empty header through
            // Convert.ToString.
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("TitleColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Priority column, the only bound column in the grid. DataField makes the grid
        /// render the row's Priority value directly, without a template. The header width is parsed
        /// with the invariant culture, so 72px is read the same way whatever the server's culture
        /// settings are.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control21() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();

            #line 1877 "Turret/Alerts/Alerts.ascx"
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Parse("72px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden

            #line 1877 "Turret/Alerts/Alerts.ascx"
            @__ctrl.UniqueName = "Priority";

            #line default
            #line hidden

            #line 1877 "Turret/Alerts/Alerts.ascx"
            @__ctrl.DataField = "Priority";

            #line default
            #line hidden

            #line 1877 "Turret/Alerts/Alerts.ascx"
            @__ctrl.SortExpression = "Priority";

            #line default
            #line hidden

            #line 1877 "Turret/Alerts/Alerts.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("PriorityColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first literal of each Mode cell. TemplateControl is set because the literal
        /// is created into a row container during template instantiation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 2720 "Turret/Alerts/Alerts.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 2720 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2719, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal that opens the Mode cell's div, before lblMode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 2795 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 2795 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2794, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Literal lblMode for one row. Unlike lblTitle, it has no DataBinding handler,
        /// and nothing in this class sets its text. Per-row code that runs after binding is what
        /// the grid's ItemDataBound subscription to AlertsGrid_ItemDataBound is wired for. Like the
        /// other cell IDs, lblMode repeats in every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control27() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            
            #line 2830 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "lblMode";
            
            #line default
            #line hidden
            
            #line 2796 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2828, 43, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal after lblMode, closing the content of the Mode cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 2872 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2871, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the wrapper div of the Mode cell: leading whitespace, lblMode, then trailing
        /// whitespace. It carries the same RadGrid_CMS_Item class as the other template cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            
            #line 2749 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

            
            #line default
            #line hidden
            
            #line 2750 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 2750 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 2750 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control26();
            
            #line default
            #line hidden
            
            #line 2750 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden
            
            #line 2751 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.WebControls.Literal child2;
            
            #line default
            #line hidden
            
            #line 2751 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 2751 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControl__control27();
            
            #line default
            #line hidden
            
            #line 2751 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden
            
            #line 2752 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 2752 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 2752 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control28();
            
            #line default
            #line hidden
            
            #line 2752 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden
            
            #line 2749 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2749, 158, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the trailing literal of a Mode cell, after the wrapper div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            
            #line 2908 "Turret/Alerts/Alerts.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 2908 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2907, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the template method of the Mode column. It runs for each row with that row's
        /// container and appends a literal, the div holding lblMode, and another literal, in that
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {

            #line 2720 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 2720 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 2720 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control24();
            
            #line default
            #line hidden
            
            #line 2720 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden
            
            #line 2723 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl child2;
            
            #line default
            #line hidden
            
            #line 2723 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 2723 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControl__control25();
            
            #line default
            #line hidden
            
            #line 2723 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden
            
            #line 2753 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 2753 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 2753 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control29();
            
            #line default
            #line hidden
            
            #line 2753 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the Mode column. Its UniqueName and SortExpression use AlertMode, a column the
        /// query returns unchanged. The 112px header is parsed with the invariant culture. As with
        /// the Title column, the null extract-values argument means no two-way binding values are
        /// read back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control22() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            #line 2720 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23), null);

            #line default
            #line hidden

            #line 2720 "Turret/Alerts/Alerts.ascx"
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Parse("112px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden

            #line 2720 "Turret/Alerts/Alerts.ascx"
            @__ctrl.UniqueName = "AlertMode";

            #line default
            #line hidden

            #line 2720 "Turret/Alerts/Alerts.ascx"
            @__ctrl.SortExpression = "AlertMode";

            #line default
            #line hidden

            #line 2720 "Turret/Alerts/Alerts.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("ModeColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first literal of each Ringtone cell, tied to this user control through
        /// TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 3240 "Turret/Alerts/Alerts.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 3240 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3239, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal before lblRingtone inside the Ringtone cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 3315 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3315 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3314, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Literal lblRingtone. It has no binding expression here. Its text has to be
        /// set by per-row code, for example by reaching it by ID through the row item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control35() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            
            #line 3350 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "lblRingtone";
            
            #line default
            #line hidden
            
            #line 3316 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3348, 47, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal after lblRingtone inside the Ringtone cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 3392 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3395, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Ringtone cell's wrapper div, which has the same three-child shape as the Mode
        /// cell: whitespace, label literal, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control33() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            
            #line 3269 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

            
            #line default
            #line hidden
            
            #line 3270 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 3270 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3270 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control34();
            
            #line default
            #line hidden
            
            #line 3270 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden
            
            #line 3271 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.WebControls.Literal child2;
            
            #line default
            #line hidden
            
            #line 3271 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3271 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControl__control35();
            
            #line default
            #line hidden
            
            #line 3271 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden
            
            #line 3272 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 3272 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3272 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control36();
            
            #line default
            #line hidden
            
            #line 3272 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden
            
            #line 3269 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3269, 162, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the trailing literal of a Ringtone cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            
            #line 3432 "Turret/Alerts/Alerts.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 3432 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3431, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the template method of the Ringtone column. It is called once for each row
        /// instantiated and appends a literal, the wrapper div and another literal to the row's
        /// container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.Control @__ctrl) {

            #line 3240 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 3240 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3240 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control32();
            
            #line default
            #line hidden
            
            #line 3240 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden
            
            #line 3243 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl child2;
            
            #line default
            #line hidden
            
            #line 3243 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3243 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControl__control33();
            
            #line default
            #line hidden
            
            #line 3243 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden
            
            #line 3273 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 3273 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3273 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control37();
            
            #line default
            #line hidden
            
            #line 3273 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the Ringtone column at an 88px header width. It sorts on Ringtone, a column the
        /// query selects unchanged. The header text comes from the local resource
        /// RingToneColumnText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control30() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            #line 3240 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31), null);

            #line default
            #line hidden

            #line 3240 "Turret/Alerts/Alerts.ascx"
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Parse("88px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden

            #line 3240 "Turret/Alerts/Alerts.ascx"
            @__ctrl.UniqueName = "Ringtone";

            #line default
            #line hidden

            #line 3240 "Turret/Alerts/Alerts.ascx"
            @__ctrl.SortExpression = "Ringtone";

            #line default
            #line hidden

            #line 3240 "Turret/Alerts/Alerts.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("RingToneColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first literal of each Volume cell, with TemplateControl set for the same
        /// reason as in the other columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 3758 "Turret/Alerts/Alerts.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 3758 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3757, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal before lblVolume inside the Volume cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 3833 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3833 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3832, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Literal lblVolume. Nothing in this class binds or sets its text, so the
        /// per-row value has to come from other code that finds it in the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control43() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            
            #line 3867 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "lblVolume";
            
            #line default
            #line hidden
            
            #line 3834 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3866, 45, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal after lblVolume inside the Volume cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 3910 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3911, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Volume cell's wrapper div. It is the fourth div with the RadGrid_CMS_Item
        /// class and has the same whitespace, literal, whitespace layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control41() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            
            #line 3787 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

            
            #line default
            #line hidden
            
            #line 3788 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 3788 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3788 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control42();
            
            #line default
            #line hidden
            
            #line 3788 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden
            
            #line 3789 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.WebControls.Literal child2;
            
            #line default
            #line hidden
            
            #line 3789 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3789 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControl__control43();
            
            #line default
            #line hidden
            
            #line 3789 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden
            
            #line 3790 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 3790 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3790 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control44();
            
            #line default
            #line hidden
            
            #line 3790 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden
            
            #line 3787 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3787, 160, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the trailing literal of a Volume cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            
            #line 3948 "Turret/Alerts/Alerts.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 3948 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3947, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the template method of the Volume column. It runs for each row and appends a
        /// literal, the div holding lblVolume and another literal to the row's container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.Control @__ctrl) {

            #line 3758 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 3758 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3758 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control40();
            
            #line default
            #line hidden
            
            #line 3758 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden
            
            #line 3761 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl child2;
            
            #line default
            #line hidden
            
            #line 3761 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3761 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControl__control41();
            
            #line default
            #line hidden
            
            #line 3761 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden
            
            #line 3791 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 3791 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3791 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control45();
            
            #line default
            #line hidden
            
            #line 3791 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the Volume column at a 74px header width. UniqueName and SortExpression are
        /// Volume, a column the query selects unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control38() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            #line 3758 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39), null);

            #line default
            #line hidden

            #line 3758 "Turret/Alerts/Alerts.ascx"
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Parse("74px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden

            #line 3758 "Turret/Alerts/Alerts.ascx"
            @__ctrl.UniqueName = "Volume";

            #line default
            #line hidden

            #line 3758 "Turret/Alerts/Alerts.ascx"
            @__ctrl.SortExpression = "Volume";

            #line default
            #line hidden

            #line 3758 "Turret/Alerts/Alerts.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("VolumeColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first literal of each Style cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 4290 "Turret/Alerts/Alerts.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4290 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4289, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal that opens the pnlStyle panel's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 4360 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 4360 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4359, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Label lblStyle, which renders as a span inside the pnlStyle panel. It is the
        /// only cell control here besides lblTitle that gets its text from a DataBinding handler.
        /// EnableTheming is turned off for it after the skin step has already run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control51() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 4394 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 4394 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "lblStyle";
            
            #line default
            #line hidden
            
            #line 4394 "Turret/Alerts/Alerts.ascx"
            @__ctrl.EnableTheming = false;
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control51);
            
            #line 4362 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4393, 92, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs for each row during data binding and sets the label text from the row's Style
        /// field. It uses Eval, so like the Title handler it only works inside a data-binding call.
        /// A DBNull or null Style gives an empty label, and other values are formatted with the
        /// current culture.
        /// </summary>
        public void @__DataBinding__control51(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));

            #line 4396 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.GridItem Container;
            
            #line default
            #line hidden

            #line 4396 "Turret/Alerts/Alerts.ascx"
            // The binding container cast works the same way as in the Title handler. A container
            // that is not a Telerik GridItem throws InvalidCastException before the text is set.
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            #line default
            #line hidden
            
            #line 4402 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Text = System.Convert.ToString(Eval("Style"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the whitespace literal after lblStyle inside the pnlStyle panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 4486 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4485, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Panel pnlStyle for the Style cell. It takes the place of the plain div the
        /// other template cells use and does not get the RadGrid_CMS_Item class. It is created
        /// through WebObjectActivator when one is registered, skinned, given its ID, and then
        /// filled with whitespace, lblStyle and whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControl__control49() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            @__ctrl.TemplateControl = this;
            
            #line 4320 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 4320 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "pnlStyle";
            
            #line default
            #line hidden

            
            #line 4321 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 4321 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 4321 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control50();
            
            #line default
            #line hidden
            
            #line 4321 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden
            
            #line 4322 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.WebControls.Label child2;
            
            #line default
            #line hidden
            
            #line 4322 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 4322 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControl__control51();
            
            #line default
            #line hidden
            
            #line 4322 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden
            
            #line 4323 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 4323 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 4323 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control52();
            
            #line default
            #line hidden
            
            #line 4323 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden
            
            #line 4319 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4319, 208, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the trailing literal of a Style cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            
            #line 4528 "Turret/Alerts/Alerts.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4528 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4527, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the template method of the Style column. It runs for each row, appending a
        /// literal, the pnlStyle panel with its bound label, and another literal to the row's
        /// container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(System.Web.UI.Control @__ctrl) {

            #line 4290 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 4290 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 4290 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control48();
            
            #line default
            #line hidden
            
            #line 4290 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden
            
            #line 4293 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.WebControls.Panel child2;
            
            #line default
            #line hidden
            
            #line 4293 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 4293 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControl__control49();
            
            #line default
            #line hidden
            
            #line 4293 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden
            
            #line 4324 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 4324 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 4324 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control53();
            
            #line default
            #line hidden
            
            #line 4324 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the Style column at a 90px header width. It sorts on Style, a column the query
        /// selects unchanged, and takes its header from StyleColumnText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control46() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            #line 4290 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control47), null);

            #line default
            #line hidden

            #line 4290 "Turret/Alerts/Alerts.ascx"
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Parse("90px", global::System.Globalization.CultureInfo.InvariantCulture);

            #line default
            #line hidden

            #line 4290 "Turret/Alerts/Alerts.ascx"
            @__ctrl.UniqueName = "Style";

            #line default
            #line hidden

            #line 4290 "Turret/Alerts/Alerts.ascx"
            @__ctrl.SortExpression = "Style";

            #line default
            #line hidden

            #line 4290 "Turret/Alerts/Alerts.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("StyleColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the master table's column collection. The add order (Title, Priority, AlertMode,
        /// Ringtone, Volume, Style) is the left-to-right order of the columns on screen. Each
        /// column builder runs once here, while the templates inside the columns run per row later
        /// on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Telerik.Web.UI.GridColumnCollection @__ctrl) {

            #line 1834 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.GridTemplateColumn child1;
            
            #line default
            #line hidden
            
            #line 1834 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1834 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 1834 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Add(child1);
            
            #line default
            #line hidden
            
            #line 1877 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.GridBoundColumn child2;
            
            #line default
            #line hidden
            
            #line 1877 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1877 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControl__control21();
            
            #line default
            #line hidden
            
            #line 1877 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Add(child2);
            
            #line default
            #line hidden
            
            #line 2720 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.GridTemplateColumn child3;
            
            #line default
            #line hidden
            
            #line 2720 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 2720 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control22();
            
            #line default
            #line hidden
            
            #line 2720 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Add(child3);
            
            #line default
            #line hidden
            
            #line 3240 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.GridTemplateColumn child4;
            
            #line default
            #line hidden
            
            #line 3240 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3240 "Turret/Alerts/Alerts.ascx"
            child4 = this.@__BuildControl__control30();
            
            #line default
            #line hidden
            
            #line 3240 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Add(child4);
            
            #line default
            #line hidden
            
            #line 3758 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.GridTemplateColumn child5;
            
            #line default
            #line hidden
            
            #line 3758 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 3758 "Turret/Alerts/Alerts.ascx"
            child5 = this.@__BuildControl__control38();
            
            #line default
            #line hidden
            
            #line 3758 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Add(child5);
            
            #line default
            #line hidden
            
            #line 4290 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.GridTemplateColumn child6;
            
            #line default
            #line hidden
            
            #line 4290 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 4290 "Turret/Alerts/Alerts.ascx"
            child6 = this.@__BuildControl__control46();
            
            #line default
            #line hidden
            
            #line 4290 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Add(child6);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Configures the grid's master table view. DataKeyNames tells the grid to keep
        /// AlertNumber, Title and RowVersion for each row, so handlers can read them back by row
        /// after a postback. RowVersion is the query's alias for the rv column, and Title is the
        /// computed, number-prefixed title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Telerik.Web.UI.GridTableView @__ctrl) {
            
            #line 1817 "Turret/Alerts/Alerts.ascx"
            @__ctrl.DataKeyNames = new string[] {
                    "AlertNumber",
                    "Title",
                    "RowVersion"};
            
            #line default
            #line hidden

            
            #line 1825 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.GridColumnCollection child1;
            
            #line default
            #line hidden
            
            #line 1825 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1825 "Turret/Alerts/Alerts.ascx"
            // The Columns collection already exists on the table view, so control10 fills it in
            // place instead of assigning a new collection.
            child1 = @__ctrl.Columns;
            
            #line default
            #line hidden
            
            #line 1825 "Turret/Alerts/Alerts.ascx"
            this.@__BuildControl__control10(child1);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the alerts grid. It is created through WebObjectActivator when one is registered,
        /// stored in AlertsGrid, and skinned before the declared properties are set, so those
        /// properties override the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlAlertsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            
            #line 1830 "Turret/Alerts/Alerts.ascx"
            this.AlertsGrid = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 1273 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "AlertsGrid";
            
            #line default
            #line hidden
            
            #line 1273 "Turret/Alerts/Alerts.ascx"
            // DataKeyName_ID and DataKeyName_Name name two of the three fields listed in the table
            // view's DataKeyNames, AlertNumber and Title. If either is renamed, the query's column
            // alias, DataKeyNames and these properties all have to change together.
            @__ctrl.DataKeyName_ID = "AlertNumber";
            
            #line default
            #line hidden
            
            #line 1273 "Turret/Alerts/Alerts.ascx"
            @__ctrl.DataKeyName_Name = "Title";
            
            #line default
            #line hidden
            
            #line 1273 "Turret/Alerts/Alerts.ascx"
            // Only one row can be selected at a time, and the grid is marked as showing Alert
            // records through RowType.
            @__ctrl.EnableMultiRowSelect = false;
            
            #line default
            #line hidden
            
            #line 1273 "Turret/Alerts/Alerts.ascx"
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.Alert;
            
            #line default
            #line hidden
            
            #line 1273 "Turret/Alerts/Alerts.ascx"
            // The data source is referenced by its ID string and not by its object. Data-bound
            // controls look the ID up when they bind, not when they are built. That is why the
            // grid can be built before AlertsGrid_SqlDS, which is added later in the same pane.
            @__ctrl.DataSourceID = "AlertsGrid_SqlDS";
            
            #line default
            #line hidden
            
            #line 1817 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.GridTableView child1;
            
            #line default
            #line hidden
            
            #line 1817 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1817 "Turret/Alerts/Alerts.ascx"
            // MasterTableView already exists on the grid, so control9 sets its key names and
            // columns in place.
            child1 = @__ctrl.MasterTableView;
            
            #line default
            #line hidden
            
            #line 1817 "Turret/Alerts/Alerts.ascx"
            this.@__BuildControl__control9(child1);
            
            #line default
            #line hidden
            // Removing the handler before adding it keeps AlertsGrid_ItemDataBound subscribed
            // exactly once. The handler then runs once for each item after that item has been
            // data-bound.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.AlertsGrid_ItemDataBound);
            
            #line 1273 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.AlertsGrid_ItemDataBound);
            
            #line default
            #line hidden
            
            #line 1273 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1272, 3438, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal between the grid and its data source control inside the
        /// grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            
            #line 4711 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 4711 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4710, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the UserId select parameter as Int32 with the default value "0". When nothing
        /// supplies a value, the default string is converted to the integer 0. The query then
        /// returns the shared rows whose AlertNumber has no row with UserID 0, together with any
        /// rows whose UserID is 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control56() {

            #line 4722 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.WebControls.Parameter __parser;
            
            #line default
            #line hidden
            
            #line 4722 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden

            
            #line 4722 "Turret/Alerts/Alerts.ascx"
            __parser = new System.Web.UI.WebControls.Parameter();
            
            #line default
            #line hidden

            
            #line 4722 "Turret/Alerts/Alerts.ascx"
            __parser.Name = "UserId";

            
            #line default
            #line hidden

            
            #line 4722 "Turret/Alerts/Alerts.ascx"
            __parser.Type = System.TypeCode.Int32;

            
            #line default
            #line hidden

            
            #line 4722 "Turret/Alerts/Alerts.ascx"
            __parser.DefaultValue = "0";

            
            #line default
            #line hidden

            
            #line 4722 "Turret/Alerts/Alerts.ascx"
            return __parser;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(System.Web.UI.WebControls.ParameterCollection @__ctrl) {

            #line 4722 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.WebControls.Parameter child1;
            
            #line default
            #line hidden
            
            #line 4722 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 4722 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control56();
            
            #line default
            #line hidden
            
            #line 4722 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Add(child1);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the data source for the alerts grid. Its query returns each alert's columns and
        /// builds Title as AlertNumber plus one, then a colon and space, then the stored title. A
        /// null UserID becomes 0, and rv is returned as RowVersion. AlertNumber plus one is cast to
        /// two characters, so numbers up to 99 fit. For a larger number, SQL Server returns an
        /// asterisk in place of the number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlAlertsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            
            #line 4730 "Turret/Alerts/Alerts.ascx"
            this.AlertsGrid_SqlDS = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4720 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "AlertsGrid_SqlDS";
            
            #line default
            #line hidden
            
            #line 4720 "Turret/Alerts/Alerts.ascx"
            // The WHERE clause lets a user's own rows replace the shared rows. Shared rows have a
            // null UserID and are kept only when the user has no row with the same AlertNumber,
            // and every row owned by the user is kept. For example, shared alerts 0, 1 and 2 plus
            // user 7's own alert 1 give, for UserId 7, shared 0, user 7's 1 and shared 2, ordered
            // by AlertNumber.
            @__ctrl.SelectCommand = "\r\n                SELECT [AlertNumber], [Priority], [Ringtone], [Volume], [Style], [AlertMo" +
                "de], \r\n                    (CAST([AlertNumber] + 1 AS VARCHAR(2)) + \': \' + [Titl" +
                "e]) AS [Title],\r\n\t\t            CASE WHEN [UserID] IS NULL THEN 0 ELSE [UserID] " +
                "END AS [UserID],\r\n\t\t            [rv] AS [RowVersion]\r\n\t            FROM [Alert]" +
                "\r\n                WHERE ([UserID] IS NULL AND [AlertNumber] NOT IN (SELECT [A" +
                "lertNumber] FROM [Alert] WHERE [UserID] = @UserId)) OR (@UserId = [UserID])\r\n   " +
                "             ORDER BY [AlertNumber]";
            
            #line default
            #line hidden
            
            #line 4719 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.WebControls.ParameterCollection child1;
            
            #line default
            #line hidden
            
            #line 4719 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 4719 "Turret/Alerts/Alerts.ascx"
            // SelectParameters already exists on the data source, so control55 adds the UserId
            // parameter to it in place.
            child1 = @__ctrl.SelectParameters;
            
            #line default
            #line hidden
            
            #line 4719 "Turret/Alerts/Alerts.ascx"
            this.@__BuildControl__control55(child1);
            
            #line default
            #line hidden
            // Selecting is raised before each select command runs, and its arguments expose the
            // command, so a handler can change @UserId or cancel the query. Removing the handler
            // before adding it keeps AlertsGrid_SqlDS_Selecting attached exactly once.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.AlertsGrid_SqlDS_Selecting);
            
            #line 4730 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.AlertsGrid_SqlDS_Selecting);
            
            #line default
            #line hidden
            
            #line 4728 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4720, 844, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal that closes the grid pane after the data source control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            
            #line 5565 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5565 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5564, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left-hand grid pane. Its children are added in order and render in that
        /// order: the users bar, the turret bar, the toolbar, the grid and the non-visual data
        /// source, with whitespace literals between them. The data source sits next to the grid in
        /// the same pane, which lets the grid's DataSourceID lookup find it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlAlertsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            
            #line 5572 "Turret/Alerts/Alerts.ascx"
            this.AlertsGridPane = @__ctrl;
            
            #line default
            #line hidden
            
            #line 486 "Turret/Alerts/Alerts.ascx"
            // The pane is skinned before its ID is assigned, following the same order as every
            // other skinned control in this class, so declared values override skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 486 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "AlertsGridPane";
            
            #line default
            #line hidden

            
            #line 487 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 487 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 487 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 487 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden

            
            #line 609 "Turret/Alerts/Alerts.ascx"
            global::ASP.users_users_usersnavigationbar_ascx child2;
            
            #line default
            #line hidden
            
            #line 609 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 609 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControlUsersNavBar();
            
            #line default
            #line hidden
            
            #line 609 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden

            
            #line 610 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 610 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 610 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 610 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden

            
            #line 706 "Turret/Alerts/Alerts.ascx"
            global::ASP.users_users_turret_turretnavigationbar_ascx child4;
            
            #line default
            #line hidden
            
            #line 706 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 706 "Turret/Alerts/Alerts.ascx"
            child4 = this.@__BuildControlTurretNavBar();
            
            #line default
            #line hidden
            
            #line 706 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child4);
            
            #line default
            #line hidden

            
            #line 707 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child5;
            
            #line default
            #line hidden
            
            #line 707 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 707 "Turret/Alerts/Alerts.ascx"
            child5 = this.@__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 707 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child5);
            
            #line default
            #line hidden

            
            #line 805 "Turret/Alerts/Alerts.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarControl child6;
            
            #line default
            #line hidden
            
            #line 805 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 805 "Turret/Alerts/Alerts.ascx"
            child6 = this.@__BuildControlAlertsToolbar();
            
            #line default
            #line hidden
            
            #line 805 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child6);
            
            #line default
            #line hidden

            
            #line 806 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child7;
            
            #line default
            #line hidden
            
            #line 806 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 806 "Turret/Alerts/Alerts.ascx"
            child7 = this.@__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 806 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child7);
            
            #line default
            #line hidden

            
            #line 1272 "Turret/Alerts/Alerts.ascx"
            global::Velrarix.CMS.Web.Controls.CMSGrid child8;
            
            #line default
            #line hidden
            
            #line 1272 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 1272 "Turret/Alerts/Alerts.ascx"
            child8 = this.@__BuildControlAlertsGrid();
            
            #line default
            #line hidden
            
            #line 1272 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child8);
            
            #line default
            #line hidden

            
            #line 4710 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child9;
            
            #line default
            #line hidden
            
            #line 4710 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 4710 "Turret/Alerts/Alerts.ascx"
            child9 = this.@__BuildControl__control54();
            
            #line default
            #line hidden
            
            #line 4710 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child9);
            
            #line default
            #line hidden

            
            #line 4719 "Turret/Alerts/Alerts.ascx"
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource child10;
            
            #line default
            #line hidden
            
            #line 4719 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 4719 "Turret/Alerts/Alerts.ascx"
            child10 = this.@__BuildControlAlertsGrid_SqlDS();
            
            #line default
            #line hidden
            
            #line 4719 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child10);
            
            #line default
            #line hidden

            
            #line 5564 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child11;
            
            #line default
            #line hidden
            
            #line 5564 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5564 "Turret/Alerts/Alerts.ascx"
            child11 = this.@__BuildControl__control57();
            
            #line default
            #line hidden
            
            #line 5564 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child11);
            
            #line default
            #line hidden
            
            #line 5571 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 549, 5039, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal that follows the grid pane inside the splitter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            
            #line 5589 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5589 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5588, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the split bar between the grid pane and the form pane. It only receives a skin
        /// and its ID here, so everything else about how it behaves uses RadSplitBar's defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlAlertsSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            
            #line 5596 "Turret/Alerts/Alerts.ascx"
            this.AlertsSplitBar = @__ctrl;
            
            #line default
            #line hidden
            
            #line 5594 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 5594 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "AlertsSplitBar";
            
            #line default
            #line hidden
            
            #line 5594 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5594, 58, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal that follows the split bar inside the splitter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            
            #line 5653 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5653 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5652, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leading whitespace of the form pane, before the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            
            #line 5711 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5711 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5710, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leading whitespace inside the form panel, before the tab strip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            #line 5769 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5769 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5768, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the General tab. PageViewID ties the tab to the page view whose ID is
        /// GeneralPage, so selecting the tab shows that view. The string has to match the ID
        /// assigned in __BuildControlGeneralPage. The caption comes from the local resource
        /// UserAlertsGeneralTabText, and a missing value gives an empty caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control63() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            
            #line 5919 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 5919 "Turret/Alerts/Alerts.ascx"
            @__ctrl.PageViewID = "GeneralPage";
            
            #line default
            #line hidden
            
            #line 5919 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("UserAlertsGeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 5782 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5918, 109, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the General tab to the tab strip. It is the strip's only tab, so it sits at index
        /// 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control62(Telerik.Web.UI.RadTabCollection @__ctrl) {

            #line 5918 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.RadTab child1;
            
            #line default
            #line hidden
            
            #line 5918 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5918 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control63();
            
            #line default
            #line hidden
            
            #line 5918 "Turret/Alerts/Alerts.ascx"
            @__ctrl.Add(child1);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the tab strip of the form panel. MultiPageID links it to the multi-page by the ID
        /// string AlertsMultiPage, so the ID set in __BuildControlAlertsMultiPage must stay the
        /// same. The tabs are added to the existing Tabs collection in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlAlertsTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            
            #line 5926 "Turret/Alerts/Alerts.ascx"
            this.AlertsTabStrip = @__ctrl;
            
            #line default
            #line hidden
            
            #line 5784 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 5784 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "AlertsTabStrip";
            
            #line default
            #line hidden
            
            #line 5784 "Turret/Alerts/Alerts.ascx"
            @__ctrl.MultiPageID = "AlertsMultiPage";
            
            #line default
            #line hidden
            
            #line 5785 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.RadTabCollection child1;
            
            #line default
            #line hidden
            
            #line 5785 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5785 "Turret/Alerts/Alerts.ascx"
            child1 = @__ctrl.Tabs;
            
            #line default
            #line hidden
            
            #line 5785 "Turret/Alerts/Alerts.ascx"
            this.@__BuildControl__control62(child1);
            
            #line default
            #line hidden
            
            #line 5782 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5782, 309, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal between the tab strip and the multi-page inside the form
        /// panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            #line 6092 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6092 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6091, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leading whitespace inside the multi-page, before the General page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line 6168 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6168 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6167, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leading whitespace inside the General page view, before the data-entry
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"       
                    ");
            
            #line 6243 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6243 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6242, 29, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the nested alertDEC user control that fills the General page. It is resolved
        /// through WebObjectActivator when one is registered, stored in the alertDEC field, and
        /// then initialized as a user control so its own child tree exists before its ID is
        /// assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_turret_alerts_alertsdataentry_ascx @__BuildControlalertDEC() {
            global::ASP.users_users_turret_alerts_alertsdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_turret_alerts_alertsdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_turret_alerts_alertsdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_turret_alerts_alertsdataentry_ascx();
            }
            
            #line 6272 "Turret/Alerts/Alerts.ascx"
            this.alertDEC = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 6272 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "alertDEC";
            
            #line default
            #line hidden
            
            #line 6244 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6271, 59, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal that closes the General page view after alertDEC.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line 6331 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6330, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the General page view. Its ID, GeneralPage, is the value the General tab's
        /// PageViewID points to. It holds the alertDEC control between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            
            #line 6274 "Turret/Alerts/Alerts.ascx"
            this.GeneralPage = @__ctrl;
            
            #line default
            #line hidden
            
            #line 6186 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 6186 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "GeneralPage";
            
            #line default
            #line hidden

            
            #line 6187 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 6187 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6187 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control66();
            
            #line default
            #line hidden
            
            #line 6187 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden

            
            #line 6270 "Turret/Alerts/Alerts.ascx"
            global::ASP.users_users_turret_alerts_alertsdataentry_ascx child2;
            
            #line default
            #line hidden
            
            #line 6270 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6270 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControlalertDEC();
            
            #line default
            #line hidden
            
            #line 6270 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden

            
            #line 6330 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 6330 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6330 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control67();
            
            #line default
            #line hidden
            
            #line 6330 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden
            
            #line 6185 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6185, 188, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal that closes the multi-page after the General page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            #line 6374 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6373, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multi-page that hosts the tab pages. Its ID must equal the tab strip's
        /// MultiPageID, AlertsMultiPage, for the strip and the pages to stay linked. It contains
        /// one page view, GeneralPage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlAlertsMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            
            #line 6273 "Turret/Alerts/Alerts.ascx"
            this.AlertsMultiPage = @__ctrl;
            
            #line default
            #line hidden
            
            #line 6106 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 6106 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "AlertsMultiPage";
            
            #line default
            #line hidden

            
            #line 6107 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 6107 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6107 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control65();
            
            #line default
            #line hidden
            
            #line 6107 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden

            
            #line 6184 "Turret/Alerts/Alerts.ascx"
            global::Velrarix.CMS.Web.Controls.CMSPageView child2;
            
            #line default
            #line hidden
            
            #line 6184 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6184 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControlGeneralPage();
            
            #line default
            #line hidden
            
            #line 6184 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden

            
            #line 6373 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 6373 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6373 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control68();
            
            #line default
            #line hidden
            
            #line 6373 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden
            
            #line 6105 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6105, 308, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal that closes the form panel after the multi-page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            
            #line 6414 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6414 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6413, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form panel in the right-hand pane. It holds, in render order, whitespace, the
        /// tab strip, whitespace, the multi-page and whitespace. Because the strip and the
        /// multi-page are siblings here, their ID links work inside one parent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlAlertsFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            
            #line 6279 "Turret/Alerts/Alerts.ascx"
            this.AlertsFormPanel = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 5721 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "AlertsFormPanel";
            
            #line default
            #line hidden

            
            #line 5722 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 5722 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5722 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control61();
            
            #line default
            #line hidden
            
            #line 5722 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden

            
            #line 5925 "Turret/Alerts/Alerts.ascx"
            global::Velrarix.CMS.Web.Controls.CMSTabStrip child2;
            
            #line default
            #line hidden
            
            #line 5925 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5925 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControlAlertsTabStrip();
            
            #line default
            #line hidden
            
            #line 5925 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden

            
            #line 6091 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 6091 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6091 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control64();
            
            #line default
            #line hidden
            
            #line 6091 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden

            
            #line 6268 "Turret/Alerts/Alerts.ascx"
            global::Velrarix.CMS.Web.Controls.CMSMultiPage child4;
            
            #line default
            #line hidden
            
            #line 6268 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6268 "Turret/Alerts/Alerts.ascx"
            child4 = this.@__BuildControlAlertsMultiPage();
            
            #line default
            #line hidden
            
            #line 6268 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child4);
            
            #line default
            #line hidden

            
            #line 6413 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child5;
            
            #line default
            #line hidden
            
            #line 6413 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6413 "Turret/Alerts/Alerts.ascx"
            child5 = this.@__BuildControl__control69();
            
            #line default
            #line hidden
            
            #line 6413 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child5);
            
            #line default
            #line hidden
            
            #line 5720 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5720, 715, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal that closes the form pane after the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            
            #line 6436 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6436 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6435, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right-hand form pane. It is stored in AlertsFormPane, skinned, given its ID,
        /// and filled with the form panel between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlAlertsFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            
            #line 6280 "Turret/Alerts/Alerts.ascx"
            this.AlertsFormPane = @__ctrl;
            
            #line default
            #line hidden
            
            #line 5659 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 5659 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "AlertsFormPane";
            
            #line default
            #line hidden

            
            #line 5660 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 5660 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5660 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control60();
            
            #line default
            #line hidden
            
            #line 5660 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden

            
            #line 5719 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.WebControls.Panel child2;
            
            #line default
            #line hidden
            
            #line 5719 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5719 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControlAlertsFormPanel();
            
            #line default
            #line hidden
            
            #line 5719 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden

            
            #line 6435 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 6435 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6435 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control70();
            
            #line default
            #line hidden
            
            #line 6435 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden
            
            #line 5658 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5658, 801, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal that closes the splitter after the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            
            #line 6476 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6476 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6459, 2, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the splitter that lays the page out in two parts. Its children are added in the
        /// order grid pane, split bar, form pane, with whitespace literals between them, and that
        /// order sets which pane comes first. Building the splitter calls every other builder
        /// through the pane builders, so this is the step where every control field in the class
        /// gets assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlAlertsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            
            #line 6275 "Turret/Alerts/Alerts.ascx"
            this.AlertsSplitter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 488 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 488 "Turret/Alerts/Alerts.ascx"
            @__ctrl.ID = "AlertsSplitter";
            
            #line default
            #line hidden

            
            #line 489 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 489 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 489 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control3();
            
            #line default
            #line hidden
            
            #line 489 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden

            
            #line 5570 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.RadPane child2;
            
            #line default
            #line hidden
            
            #line 5570 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5570 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControlAlertsGridPane();
            
            #line default
            #line hidden
            
            #line 5570 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden

            
            #line 5590 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 5590 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5590 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control58();
            
            #line default
            #line hidden
            
            #line 5590 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden
            
            #line 5593 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.RadSplitBar child4;
            
            #line default
            #line hidden
            
            #line 5593 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden

            
            #line 5654 "Turret/Alerts/Alerts.ascx"
            // The split bar is built between the two panes on purpose. Moving this step would
            // change where the bar sits relative to the panes, because children render in the
            // order they are added.
            child4 = this.@__BuildControlAlertsSplitBar();
            
            #line default
            #line hidden
            
            #line 5593 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child4);
            
            #line default
            #line hidden

            
            #line 5652 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child5;
            
            #line default
            #line hidden
            
            #line 5652 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5652 "Turret/Alerts/Alerts.ascx"
            child5 = this.@__BuildControl__control59();
            
            #line default
            #line hidden
            
            #line 5652 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child5);
            
            #line default
            #line hidden

            
            #line 5657 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.RadPane child6;
            
            #line default
            #line hidden
            
            #line 5657 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 5657 "Turret/Alerts/Alerts.ascx"
            child6 = this.@__BuildControlAlertsFormPane();
            
            #line default
            #line hidden
            
            #line 5657 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child6);
            
            #line default
            #line hidden

            
            #line 6475 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child7;
            
            #line default
            #line hidden
            
            #line 6475 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6475 "Turret/Alerts/Alerts.ascx"
            child7 = this.@__BuildControl__control71();
            
            #line default
            #line hidden
            
            #line 6475 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child7);
            
            #line default
            #line hidden
            
            #line 486 "Turret/Alerts/Alerts.ascx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 487, 5996, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the final whitespace literal of the tree, added after the splitter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            
            #line 6495 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6495 "Turret/Alerts/Alerts.ascx"
              __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6483, 2, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the top level of this control's tree: the leading comment literal, the splitter
        /// with everything below it, and a trailing literal, added to this control in that order.
        /// Every builder it reaches runs once, except the column template methods, which the grid
        /// calls again for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_users_turret_alerts_alerts_ascx @__ctrl) {

            
            #line 542 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child1;
            
            #line default
            #line hidden
            
            #line 542 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 542 "Turret/Alerts/Alerts.ascx"
            child1 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 542 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child1);
            
            #line default
            #line hidden

            
            #line 485 "Turret/Alerts/Alerts.ascx"
            global::Telerik.Web.UI.RadSplitter child2;
            
            #line default
            #line hidden
            
            #line 485 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 485 "Turret/Alerts/Alerts.ascx"
            child2 = this.@__BuildControlAlertsSplitter();
            
            #line default
            #line hidden
            
            #line 485 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child2);
            
            #line default
            #line hidden

            
            #line 6494 "Turret/Alerts/Alerts.ascx"
            global::System.Web.UI.LiteralControl child3;
            
            #line default
            #line hidden
            
            #line 6494 "Turret/Alerts/Alerts.ascx"
            
            #line default
            #line hidden
            
            #line 6494 "Turret/Alerts/Alerts.ascx"
            child3 = this.@__BuildControl__control72();
            
            #line default
            #line hidden
            
            #line 6494 "Turret/Alerts/Alerts.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(child3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs base initialization first and then builds the tree. This happens during framework
        /// initialization, so every child control and every base-class control field exists before
        /// Init and Load reach this control. Code in the base class that uses these fields earlier
        /// than that would find them null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }

    /// <summary>
    /// This static field is initialized before its first access. The first builder's trace call
    /// therefore already sees the result of the single reflection lookup. The lookup runs once per
    /// application domain, not once per request or per instance, and when it fails the stored value
    /// is null.
    /// </summary>
    private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
