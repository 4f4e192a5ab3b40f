/*
 * Builds the control tree of the user-policies screen: a splitter whose left pane lists policy
 * records of several kinds in a filtered grid and whose right pane holds tabbed editors.
 * FrameworkInitialize calls __BuildControlTree, which calls __BuildControlPolicySplitter, and each
 * builder calls its children's builders in turn. Each builder creates its control, stores it in an
 * inherited field, sets properties and event handlers, and adds its children in markup order. The
 * grid reads a SQL union through UserPoliciesGrid_SqlDS, filtered by the type filter inside the
 * filter bar. The tab strip switches between fifteen page views in PolicyMultiPage, each holding
 * one data-entry control. Every built control is also handed to an optional tracing helper, looked
 * up once by reflection, which does nothing when its type cannot be loaded.
 */
namespace ASP {
    
    
    /// <summary>
    ///users_policies_userpolicies_ascx 的 Control
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_userpolicies_ascx : global::Velrarix.CMS.Web.UserPolicies.UserPolicies {
        
        /// <summary>
        /// Static flag shared by every instance in the application domain; the constructor sets it
        /// to true on the first construction, and later constructions find it already true and
        /// leave it as it is.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Sets the virtual path before any child exists, so that resource and path lookups made
        /// while the tree is built resolve against this .ascx. No children are built here;
        /// FrameworkInitialize builds them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_policies_userpolicies_ascx() {
            // Local resource lookups such as the column headers and tab captions
            // (GetLocalResourceObject) are resolved against this path, so it has to match the
            // markup file's location under the application root.
            this.AppRelativeVirtualPath = "~/Users/Policies/UserPolicies.ascx";
            // Plain check-then-set on a static bool; the body only flips the flag, so concurrent
            // first constructions at worst both write true.
            if ((global::ASP.users_policies_userpolicies_ascx.@__initialized == false)) {
                global::ASP.users_policies_userpolicies_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///使用用户控件类型时，对应于 Context 的 Profile 属性
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the context's profile to DefaultProfile; if the application is set up with
                // a different profile type, reading this property throws InvalidCastException
                // rather than returning null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///使用用户控件中的类型化应用程序类型时对应于实例的属性。
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Casts the running HttpApplication to the application class defined in
                // global.asax; any other application type makes the cast throw
                // InvalidCastException.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Whitespace literal that opens the splitter's content, placed before the grid pane. It
        /// renders verbatim and carries no server behaviour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // A line break followed by indentation, copied from the markup so the rendered HTML
            // keeps the same layout.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            // Hands the new control and fixed values to the tracing helper; when the helper was
            // not found this call does nothing, so rendering never depends on it.
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1359,
                        6,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static method by name on a tracing helper type named by its full
        /// assembly-qualified name. It returns null when the type or the method is absent, which
        /// turns all tracing in this class into no-ops.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError is false, so a missing assembly yields null instead of an exception;
            // ignoreCase is false, so the type name must match exactly.
            global::System.Type traceHelpers = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Br" +
                    "owserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
                    "d50a3a", false, false);
            // Only when the type loaded is the method looked up; GetMethod itself returns null if
            // no public method has that name.
            if ((traceHelpers != null)) {
                return traceHelpers.GetMethod(helperName);
            }
            // Null here is the normal result on servers without the helper assembly, and callers
            // treat it as "tracing off".
            return null;
        }
        
        /// <summary>
        /// Resolved once, when the class is first initialised, and shared by all instances; a
        /// helper that becomes available later is not picked up until the application domain
        /// restarts.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Invokes the looked-up helper as a static method (null target) with the given arguments.
        /// The arguments are passed on exactly as received, and nothing is read back.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            // Guards every trace call so that a missing helper costs only this null check.
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                // Any exception thrown inside the helper would surface here wrapped in
                // TargetInvocationException, since MethodInfo.Invoke wraps it.
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace literal at the start of the grid pane, before the navigation bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1417,
                        10,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the nested navigation bar user control at the top of the grid pane and marks the
        /// policies button as the active one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userpoliciesnavigationbar_ascx @__BuildControlPolicyNavBar() {
            global::ASP.users_policies_userpoliciesnavigationbar_ascx @__ctrl;
            // When the application has registered a WebObjectActivator, it supplies the instance,
            // which lets dependency injection construct the control. The result is cast to the
            // exact type, so the activator must return that type.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userpoliciesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userpoliciesnavigationbar_ascx))));
            }
            else {
                // Without an activator the control is created directly with its parameterless
                // constructor.
                @__ctrl = new global::ASP.users_policies_userpoliciesnavigationbar_ascx();
            }
            // Stores the instance in the inherited field before configuring it, so code in the
            // base class reaches this same object through PolicyNavBar.
            this.PolicyNavBar = @__ctrl;
            // A user control created in code must be initialised against the page before use so
            // that its own markup-defined children get built; this happens before its ID and
            // properties are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "PolicyNavBar";
            // Selects which navigation button shows as active; this screen is the policies view,
            // so the Policies button is chosen.
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.UserPolicies.UserPoliciesNavigationBar.ButtonType.Policies;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1427,
                        97,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the navigation bar and the toolbar in the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1524,
                        10,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the New toolbar button. Its caption comes from the global ToolBar resources, and
        /// its click goes to NewButton_Click in the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlNewButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.NewButton = @__ctrl;
            // Applies the page theme's skin for this control type; it runs before the ID and
            // properties are set, so explicit settings below override skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewButton";
            // Clicking New skips page validation, so a half-filled form does not block starting a
            // new record.
            @__ctrl.CausesValidation = false;
            // Reads the NewButtonText entry from the global ToolBar resource file for the current
            // UI culture; Convert.ToString turns a null resource value into an empty string.
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "NewButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it guarantees exactly one subscription, even if
            // this builder runs twice against the same button.
            @__ctrl.Click -= new global::System.EventHandler( this.NewButton_Click);
            @__ctrl.Click += new global::System.EventHandler( this.NewButton_Click);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1647,
                        199,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Delete toolbar button, which starts disabled so nothing can be deleted until
        /// other code enables it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            // Starts disabled; nothing in this class enables it, so enabling depends on code
            // elsewhere, such as a selection in the grid.
            @__ctrl.Enabled = false;
            // Deleting skips validation, so invalid edits in the form do not prevent removal.
            @__ctrl.CausesValidation = false;
            // Caption from the DeleteButtonText entry of the global ToolBar resources, or empty if
            // that entry is null.
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "DeleteButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new global::System.EventHandler( this.DeleteButton_Click);
            // Wires the click to DeleteButton_Click; the preceding removal keeps it to a single
            // subscription.
            @__ctrl.Click += new global::System.EventHandler( this.DeleteButton_Click);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1864,
                        245,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Apply button. It starts disabled and carries an AmendOnly minimum write
        /// permission, and it leaves CausesValidation at the control's default so the form is
        /// validated before applying.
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
            this.ApplyButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            // Disabled at first, like Delete and Copy, until something makes it usable.
            @__ctrl.Enabled = false;
            // Sets the least write permission the ToolbarButton requires for this button; how that
            // level is enforced is up to ToolbarButton.
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new global::System.EventHandler( this.ApplyButton_Click);
            // Clicks go to ApplyButton_Click; the paired removal prevents the handler running
            // twice.
            @__ctrl.Click += new global::System.EventHandler( this.ApplyButton_Click);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2127,
                        261,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the OK button, enabled from the start, with no permission or validation
        /// overrides, so it keeps the control's defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            // Caption from the OKButtonText entry of the global ToolBar resources.
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "OKButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new global::System.EventHandler( this.OKButton_Click);
            // Clicks go to OKButton_Click, with one subscription ensured by the removal just
            // before.
            @__ctrl.Click += new global::System.EventHandler( this.OKButton_Click);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2406,
                        170,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Copy button, which starts disabled and keeps the default validation
        /// behaviour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlCopyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.CopyButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CopyButton";
            // Copy stays disabled until other code enables it.
            @__ctrl.Enabled = false;
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "CopyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new global::System.EventHandler( this.CopyButton_Click);
            // Clicks go to CopyButton_Click.
            @__ctrl.Click += new global::System.EventHandler( this.CopyButton_Click);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2594,
                        193,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button, which skips validation and requires no write permission, so it
        /// stays available to read-only users.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            // Cancel has to work even when the form holds invalid values, hence no validation.
            @__ctrl.CausesValidation = false;
            // eWritePermission.None sets the lowest required level among these buttons, in
            // contrast to Apply's AmendOnly.
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "CancelButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new global::System.EventHandler( this.CancelButton_Click);
            // Clicks go to CancelButton_Click.
            @__ctrl.Click += new global::System.EventHandler( this.CancelButton_Click);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2805,
                        268,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Collects the six toolbar buttons into a list in display order: New, Delete, Apply, OK,
        /// Copy, Cancel. Each button builder also stores its button in the matching inherited
        /// field, so the list and the fields refer to the same instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<global::System.Web.UI.Control> @__BuildControl__control5() {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl;
            // A fresh list on each call; ownership passes to the toolbar once it is assigned to
            // ToolbarComponents.
            @__ctrl = new global::System.Collections.Generic.List<global::System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton new1;
            new1 = this.@__BuildControlNewButton();
            @__ctrl.Add(new1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton new2;
            new2 = this.@__BuildControlDeleteButton();
            @__ctrl.Add(new2);
            global::Velrarix.CMS.Web.Controls.ToolbarButton new3;
            new3 = this.@__BuildControlApplyButton();
            @__ctrl.Add(new3);
            global::Velrarix.CMS.Web.Controls.ToolbarButton new4;
            new4 = this.@__BuildControlOKButton();
            @__ctrl.Add(new4);
            global::Velrarix.CMS.Web.Controls.ToolbarButton new5;
            new5 = this.@__BuildControlCopyButton();
            @__ctrl.Add(new5);
            global::Velrarix.CMS.Web.Controls.ToolbarButton new6;
            new6 = this.@__BuildControlCancelButton();
            @__ctrl.Add(new6);
            // Reordering the Add calls above changes the order in which the toolbar receives its
            // buttons.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar and gives it its buttons through the ToolbarComponents property
        /// rather than as parsed children; how the buttons are rendered is decided by
        /// ToolbarControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlPolicyToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.PolicyToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PolicyToolbar";
            // The button list is built after the toolbar's ID is set; the buttons themselves are
            // not parsed children of the toolbar.
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl1 = this.@__BuildControl__control5();
            // Hands the six buttons to the toolbar.
            @__ctrl.ToolbarComponents = @__ctrl1;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1534,
                        1611,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the toolbar and the filter bar in the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3145,
                        10,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the user-policy type filter, a nested user control that the data source's filter
        /// parameters later read by path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_userpolicytypefilter_ascx @__BuildControlupTypeFilter() {
            global::ASP.controls_filters_userpolicytypefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_userpolicytypefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_userpolicytypefilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_userpolicytypefilter_ascx();
            }
            this.upTypeFilter = @__ctrl;
            // Initialises the nested user control against the page so its own children exist.
            @__ctrl.InitializeAsUserControl(this.Page);
            // The ID upTypeFilter is part of the path PolicyFilterBar$upTypeFilter used by both
            // filter parameters; renaming it breaks the grid filtering.
            @__ctrl.ID = "upTypeFilter";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3269,
                        68,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the filter bar's FilterControls list, which it receives as an argument, with the
        /// type filter. That list is the only place the filter is registered here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            global::ASP.controls_filters_userpolicytypefilter_ascx new8;
            new8 = this.@__BuildControlupTypeFilter();
            // The filter goes into the bar's list, not into the parsed child collection.
            @__ctrl.Add(new8);
        }
        
        /// <summary>
        /// Builds the filter bar that hosts the type filter. The grid's data source filters on the
        /// value chosen there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlPolicyFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            this.PolicyFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // PolicyFilterBar is the first segment of the ControlParameter path, so this ID and
            // the path have to change together.
            @__ctrl.ID = "PolicyFilterBar";
            // Passes the bar's own FilterControls collection to be filled, so the filter is
            // registered on this bar instance.
            this.@__BuildControl__control7(@__ctrl.FilterControls);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3155,
                        253,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the filter bar and the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3408,
                        10,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the Name column's item template. Like the rest of that
        /// template, it is created again each time a row is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            // Marks this user control as the template owner of a control created inside a grid
            // template.
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3929,
                        30,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the Name cell's div, before the icon image.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4014,
                        34,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the icon image in the Name cell. It gets only a skin and an ID here; nothing in
        /// this class sets its image URL.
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
            // The same ID "icon" is used in every row, since each row instantiates the template
            // anew.
            @__ctrl.ID = "icon";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4048,
                        38,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the Name cell between the icon and the name text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4086,
                        34,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal that shows a row's name. Its text is filled when data binding reaches
        /// it through __DataBinding__control18.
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
            // itemLabel is repeated per row, like the other IDs in this template.
            @__ctrl.ID = "itemLabel";
            // Subscribes the binding handler that copies the row's Name field into the literal
            // when the grid binds each item.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control18);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4120,
                        72,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per row while the grid binds. It reads the Name field of the current data item
        /// and writes it into the literal.
        /// </summary>
        public void @__DataBinding__control18(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal target;
            target = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::Telerik.Web.UI.GridItem bindingContainer;
            // The cast requires the literal's binding container to be a grid item; any other
            // container throws InvalidCastException before the text is set.
            bindingContainer = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Eval looks up "Name" on the row currently being bound; Convert.ToString renders
            // DBNull or null as an empty string.
            target.Text = global::System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Trailing whitespace inside the Name cell's div, after the name literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4192,
                        30,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div that wraps the Name cell content: whitespace, icon, whitespace, name
        /// literal, whitespace, in that order. It carries the RadGrid_CMS_Item CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Sets this user control as the template owner, as for the other template-created
            // controls.
            @__ctrl.TemplateControl = this;
            // Div1 gives the div a server ID, so it runs as a server control rather than static
            // markup.
            @__ctrl.ID = "Div1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            // Children are added through the parser interface, the same route the framework uses
            // for markup children, so their order here is their render order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Image @__ctrl2 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3959,
                        269,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that closes the Name column's item template, after the div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4228,
                        26,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template build method for the Name column. It receives the per-row container and fills
        /// it with whitespace, the content div and more whitespace. The grid calls it once for
        /// every row it instantiates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.Control @__ctrl) {
            // The container is handled through IParserAccessor, so children are appended exactly
            // as they would be from markup.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the Name column, a template column whose sort and unique name both refer to the
        /// query's Name field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // Wraps the build method in a bindable template; the null extract method means no
            // values are read back out of the template for two-way binding.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null);
            // UniqueName lets other code find this column by the name "Name".
            @__ctrl.UniqueName = "Name";
            // Sorting this column sorts on the Name column of the data source, which the query
            // supplies.
            @__ctrl.SortExpression = "Name";
            // Header caption from the NameColumnText entry of this control's local resources.
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("NameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the Type column's item template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4549,
                        30,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the Type cell's div before the type label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4634,
                        34,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal for a row's type. Unlike the name literal it has no binding handler,
        /// so any text it shows has to be set by code other than this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control26() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            // itemTypeLabel is the per-row ID under which other code can look this literal up
            // within a row.
            @__ctrl.ID = "itemTypeLabel";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4668,
                        49,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the type label inside the Type cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4717,
                        30,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div wrapping the Type cell content, styled with the same RadGrid_CMS_Item
        /// class as the Name cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div2";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4579,
                        174,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the Type column's item template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4753,
                        26,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template build method for the Type column. It adds whitespace, the type div and
        /// whitespace to each row's container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the Type column: a 200-pixel wide template column sorted and named by the query's
        /// Type field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control21() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null);
            // Fixes the header width at 200 pixels; the Name column sets no width.
            @__ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Type";
            // Sorting uses the numeric Type values from the query (1 to 6, 8, 9, 10), not the
            // displayed text.
            @__ctrl.SortExpression = "Type";
            // Header caption from the TypeColumnText local resource.
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("TypeColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the IsDefault cell with raw markup: a centred div with the RadGrid_CMS_Item class.
        /// The closing tag comes from __BuildControl__control33, so the two literals must stay
        /// paired.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Raw HTML carried as literal text; the browser, not the server, sees the div.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            <div align=""center"" class=""RadGrid_CMS_Item"">
                                ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5088,
                        109,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the check box in the IsDefault cell. Its visibility is set per row from the
        /// IsDefault field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control32() {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // chkIsDefault is the per-row ID of the check box.
            @__ctrl.ID = "chkIsDefault";
            // Hooks __DataBinding__control32 so visibility is decided when each row binds.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control32);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5197,
                        98,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per row while the grid binds. It shows the check box only for rows flagged as
        /// defaults.
        /// </summary>
        public void @__DataBinding__control32(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox target;
            target = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            global::Telerik.Web.UI.GridItem bindingContainer;
            // Requires the check box's binding container to be a grid item; any other container
            // throws InvalidCastException.
            bindingContainer = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Unboxes IsDefault straight to bool, so the field must be a non-null boolean. The
            // query's CONVERT(BIT, CASE ... ELSE 0 END) never yields NULL. Rows with 1 show the
            // check box and rows with 0 hide it, so defaults are marked by its presence.
            target.Visible = ((bool)(this.Eval("IsDefault")));
        }
        
        /// <summary>
        /// Closes the centred div opened by __BuildControl__control31.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </div>
                        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5295,
                        62,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template build method for the IsDefault column: opening markup, the check box, then
        /// closing markup, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl2 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the IsDefault column, 80 pixels wide, sorted and named by the query's IsDefault
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control29() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30), null);
            // Fixes the header width at 80 pixels.
            @__ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(80, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "IsDefault";
            // Sorting on IsDefault groups default and non-default rows by the bit value.
            @__ctrl.SortExpression = "IsDefault";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("IsDefaultColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three template columns to the grid's column collection in display order: Name,
        /// Type, IsDefault.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn new11;
            new11 = this.@__BuildControl__control11();
            @__ctrl.Add(new11);
            global::Telerik.Web.UI.GridTemplateColumn new21;
            new21 = this.@__BuildControl__control21();
            @__ctrl.Add(new21);
            global::Telerik.Web.UI.GridTemplateColumn new29;
            new29 = this.@__BuildControl__control29();
            @__ctrl.Add(new29);
        }
        
        /// <summary>
        /// Sets the master table's data keys and columns. Each key name has to match a column
        /// produced by the query.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::Telerik.Web.UI.GridTableView @__ctrl) {
            // All five key names appear in the query: ID, RealID, Type, Name and RowVersion (the
            // aliased rv column). Removing one from the query would break key extraction during
            // binding.
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "RealID",
                    "Type",
                    "Name",
                    "RowVersion"};
            // Column setup goes to the master table's own Columns collection.
            this.@__BuildControl__control10(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Builds the grid that lists policy records. It is bound by ID to UserPoliciesGrid_SqlDS,
        /// keyed by the query's columns, and handles ItemDataBound in the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlUserPoliciesGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            // Stores the grid in the inherited UserPoliciesGrid field before configuring it.
            this.UserPoliciesGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserPoliciesGrid";
            // Sets the grid's row type to CMSRecordType.Privileges; what the grid does with it is
            // up to CMSGrid.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.Privileges;
            // Tells the grid which data key holds the table's own key. The ID column cannot serve,
            // because the query prefixes it with a two-character type code.
            @__ctrl.DataKeyName_RealID = "RealID";
            // The data source is found by this ID when the grid binds. The data source is created
            // after the grid in the same pane, and the link still works because it is resolved by
            // name, not at construction.
            @__ctrl.DataSourceID = "UserPoliciesGrid_SqlDS";
            // Configures keys and columns on the master table view before any binding happens.
            this.@__BuildControl__control9(@__ctrl.MasterTableView);
            // Removing the ItemDataBound handler first keeps UserPoliciesGrid_ItemDataBound
            // subscribed exactly once; it runs for each item as the grid binds.
            @__ctrl.ItemDataBound -= new global::Telerik.Web.UI.GridItemEventHandler(this.UserPoliciesGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.UserPoliciesGrid_ItemDataBound);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3418,
                        2096,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid and its data source in the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5514,
                        10,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// First filter parameter: the type filter's SelectedValue, which fills {0} in the filter
        /// expression. Parameters are not controls, so no trace call is made here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control36() {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            // Dollar-separated path: the type filter inside the filter bar. Both IDs must match
            // their controls.
            __ctrl.ControlID = "PolicyFilterBar$upTypeFilter";
            // Reads the currently chosen type.
            __ctrl.PropertyName = "SelectedValue";
            return __ctrl;
        }
        
        /// <summary>
        /// Second filter parameter: the type filter's NoFilterValue, which fills {1} and stands for
        /// the "show all" choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control37() {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "PolicyFilterBar$upTypeFilter";
            // Reads the value the filter reports when no type is chosen.
            __ctrl.PropertyName = "NoFilterValue";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the two filter parameters in positional order. The first fills {0} and the second
        /// fills {1}, so swapping them swaps the meaning of the expression.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter new36;
            new36 = this.@__BuildControl__control36();
            @__ctrl.Add(new36);
            global::System.Web.UI.WebControls.ControlParameter new37;
            new37 = this.@__BuildControl__control37();
            @__ctrl.Add(new37);
        }
        
        /// <summary>
        /// Builds the data source behind the grid: one SQL query that unions every supported policy
        /// record kind into a common shape, plus a row filter on the chosen type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlUserPoliciesGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.UserPoliciesGrid_SqlDS = @__ctrl;
            // Must equal the grid's DataSourceID, "UserPoliciesGrid_SqlDS", for the grid to find
            // this data source.
            @__ctrl.ID = "UserPoliciesGrid_SqlDS";
            // Unions nine selects, one per record kind. Each gets a fixed Type (1 to 6, 8, 9, 10)
            // and an ID made of a two-character prefix plus the key: Privileges 5 gives '015',
            // Voicemail 5 gives '035'. IsDefault is 1 when a UserDefaults row references the
            // record; with no match the join yields NULL and the CASE gives 0. KeyPage rows are
            // always 0. If two UserDefaults rows name one record, the identical rows collapse
            // under UNION. ORDER BY sorts the whole set by Name, then Type.
            @__ctrl.SelectCommand = @"
                SELECT '01' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (1) AS [Type], p.[rv] AS [RowVersion], 
                    CONVERT(BIT, (CASE WHEN ud.[PrivilegesID] = p.[ID] THEN 1 ELSE 0 END)) AS [IsDefault]
                    FROM [Privileges] p
                    LEFT OUTER JOIN [UserDefaults] ud ON ud.[PrivilegesID]=p.[ID]
                UNION 
                SELECT '02' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (2) AS [Type], p.[rv] AS [RowVersion], 
                    CONVERT(BIT, (CASE WHEN ud.[PreferencesID] = p.[ID] THEN 1 ELSE 0 END)) AS [IsDefault]
                    FROM [Preferences] p
                    LEFT OUTER JOIN [UserDefaults] ud ON ud.[PreferencesID]=p.[ID]
                UNION 
                SELECT '03' + CAST(v.[ID] AS VARCHAR(MAX)) AS [ID], v.[ID] AS [RealID], v.[Name], (3) AS [Type], v.[rv] AS [RowVersion], 
                    CONVERT(BIT, (CASE WHEN ud.[VoicemailID] = v.[ID] THEN 1 ELSE 0 END)) AS [IsDefault]
                    FROM [Voicemail] v
                    LEFT OUTER JOIN [UserDefaults] ud ON ud.[VoicemailID]=v.[ID]
                UNION 
                SELECT '04' + CAST(spn.[ID] AS VARCHAR(MAX)) AS [ID], spn.[ID] AS [RealID], spn.[Name], (4) AS [Type], spn.[rv] AS [RowVersion], 
                    CONVERT(BIT, (CASE WHEN ud.[SpeakerPageNamingID] = spn.[ID] THEN 1 ELSE 0 END)) AS [IsDefault]
                    FROM [SpeakerPageNaming] spn 
                    LEFT OUTER JOIN [UserDefaults] ud ON ud.[SpeakerPageNamingID]=spn.[ID]
                UNION 
                SELECT '05' + CAST(kp.[ID] AS VARCHAR(MAX)) AS [ID], kp.[ID] AS [RealID], kp.[Name], (5) AS [Type], [rv] AS [RowVersion], 
                    CONVERT(BIT, 0) AS [IsDefault]
                    FROM [KeyPage] kp
                UNION       
                SELECT '06' + CAST(ur.[ID] AS VARCHAR(MAX)) AS [ID], ur.[ID] AS [RealID], ur.[Name], (6) AS [Type], ur.[rv] AS [RowVersion],
                    CONVERT(BIT,
                        CASE
                            WHEN uditur.[ITurretRecordingID] = ur.[ID] THEN 1 
                            WHEN udaria.[AriaRecordingID] = ur.[ID] THEN 1 
                            WHEN udayre.[AyreRecordingID] = ur.[ID] THEN 1 
                            ELSE 0
                        END
                    ) AS [IsDefault]
                    FROM [UserRecording] ur 
                    LEFT OUTER JOIN [UserDefaults] uditur ON uditur.[ITurretRecordingID]=ur.[ID]
                    LEFT OUTER JOIN [UserDefaults] udaria ON udaria.[AriaRecordingID]=ur.[ID]
                    LEFT OUTER JOIN [UserDefaults] udayre ON udayre.[AyreRecordingID]=ur.[ID]
                    WHERE ur.[Type] = dbo.RecordingTurretType()
                UNION  
                SELECT '08' + CAST(ur.[ID] AS VARCHAR(MAX)) AS [ID], ur.[ID] AS [RealID], ur.[Name], (8) AS [Type], ur.[rv] AS [RowVersion],
                    CONVERT(BIT, (CASE WHEN ud.[SE708RecordingID] = ur.[ID] THEN 1 ELSE 0 END)) AS [IsDefault]
                    FROM [UserRecording] ur 
                    LEFT OUTER JOIN [UserDefaults] ud ON ud.[SE708RecordingID]=ur.[ID]
                    WHERE ur.[Type] = dbo.RecordingSE708Type()
                UNION  
                SELECT '09' + CAST(ur.[ID] AS VARCHAR(MAX)) AS [ID], ur.[ID] AS [RealID], ur.[Name], (9) AS [Type], ur.[rv] AS [RowVersion],
                    CONVERT(BIT, (CASE WHEN ud.[ID712RecordingID] = ur.[ID] THEN 1 ELSE 0 END)) AS [IsDefault]
                    FROM [UserRecording] ur 
                    LEFT OUTER JOIN [UserDefaults] ud ON ud.[ID712RecordingID]=ur.[ID]
                    WHERE ur.[Type] = dbo.RecordingID712Type()
                UNION  
                SELECT '10' + CAST(ur.[ID] AS VARCHAR(MAX)) AS [ID], ur.[ID] AS [RealID], ur.[Name], (10) AS [Type], ur.[rv] AS [RowVersion],
                    CONVERT(BIT, (CASE WHEN ud.[ID704RecordingID] = ur.[ID] THEN 1 ELSE 0 END)) AS [IsDefault]
                    FROM [UserRecording] ur 
                    LEFT OUTER JOIN [UserDefaults] ud ON ud.[ID704RecordingID]=ur.[ID]
                    WHERE ur.[Type] = dbo.RecordingID704Type()
                ORDER BY [Name], [Type]";
            // Applied to the selected rows, with {0} taken from the filter's SelectedValue and {1}
            // from its NoFilterValue. When both are equal, {0}={1} is true for every row, so all
            // rows stay. Otherwise, choosing 3 gives ([Type]=3 OR 3=<no-filter value>), which
            // keeps only type 3 rows.
            @__ctrl.FilterExpression = "([Type]={0} OR {0}={1})";
            // Fills FilterParameters in the order the placeholders expect.
            this.@__BuildControl__control35(@__ctrl.FilterParameters);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5524,
                        4776,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of the grid pane, after the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10300,
                        6,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left pane of the splitter. In order it holds the navigation bar, toolbar,
        /// filter bar, grid and data source, each preceded by whitespace, plus a closing whitespace
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlPolicyGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.PolicyGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PolicyGridPane";
            // Children are appended through the parser interface in markup order. The data source
            // sits after the grid and is still found through DataSourceID at binding time.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userpoliciesnavigationbar_ascx @__ctrl2 = this.@__BuildControlPolicyNavBar();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl4 = this.@__BuildControlPolicyToolbar();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl6 = this.@__BuildControlPolicyFilterBar();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The grid builder also stores the instance in UserPoliciesGrid and wires its
            // item-bound handler.
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl8 = this.@__BuildControlUserPoliciesGrid();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl9);
            // The data source is a child of the pane, which places it in the same naming scope as
            // the grid that references it by ID.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl10 = this.@__BuildControlUserPoliciesGrid_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1365,
                        8959,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid pane and the split bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10324,
                        6,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the split bar that separates the grid pane from the form pane; it gets only a
        /// skin and an ID here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlPolicySplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            this.PolicySplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PolicySplitBar";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10330,
                        58,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the split bar and the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10388,
                        6,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of the form pane, before the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10446,
                        10,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the form panel, before the tab strip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10504,
                        14,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the General tab, linked to the GeneralPage view by its PageViewID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control44() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Links the tab to the page view with this ID; the string must match a view inside
            // PolicyMultiPage.
            @__ctrl.PageViewID = "GeneralPage";
            // Tab caption from the GeneralTabText local resource.
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10654,
                        99,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab for the iTurret preferences page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control45() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must match the PreferencesiTurretPage view's ID.
            @__ctrl.PageViewID = "PreferencesiTurretPage";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("PreferencesiTurretTabText"), System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10775,
                        121,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab for the iTurret privileges page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control46() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must match the PrivilegesiTurretPage view's ID.
            @__ctrl.PageViewID = "PrivilegesiTurretPage";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("PrivilegesiTurretTabText"), System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10918,
                        119,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab for the first iTurret recording-stream page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control47() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "ITurretVRStream1Page";
            // Shares the VRStream1TabText caption with the ID712, SE708 and ID704 first-stream
            // tabs, so those four tabs carry the same text.
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("VRStream1TabText"), System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11059,
                        110,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab for the second iTurret recording-stream page, captioned from
        /// VRStream2TabText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control48() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must match the ITurretVRStream2Page view's ID.
            @__ctrl.PageViewID = "ITurretVRStream2Page";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("VRStream2TabText"), System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11191,
                        110,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab for the third iTurret recording-stream page, captioned from
        /// VRStream3TabText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control49() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must match the ITurretVRStream3Page view's ID.
            @__ctrl.PageViewID = "ITurretVRStream3Page";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("VRStream3TabText"), System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11323,
                        110,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab for the fourth iTurret recording-stream page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control50() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must match the ITurretVRStream4Page view's ID.
            @__ctrl.PageViewID = "ITurretVRStream4Page";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("VRStream4TabText"), System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11455,
                        110,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab for the fifth iTurret recording-stream page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control51() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must match the ITurretVRStream5Page view's ID.
            @__ctrl.PageViewID = "ITurretVRStream5Page";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("VRStream5TabText"), System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11587,
                        110,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab for the sixth iTurret recording-stream page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control52() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must match the ITurretVRStream6Page view's ID.
            @__ctrl.PageViewID = "ITurretVRStream6Page";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("VRStream6TabText"), System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11719,
                        110,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab for the seventh and last iTurret recording-stream page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control53() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must match the ITurretVRStream7Page view's ID.
            @__ctrl.PageViewID = "ITurretVRStream7Page";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("VRStream7TabText"), System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11851,
                        110,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab for the single ID712 recording-stream page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control54() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "ID712VRStream1Page";
            // Reuses the first-stream caption, so this tab reads the same as the iTurret stream 1
            // tab.
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("VRStream1TabText"), System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11983,
                        108,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab for the first SE708 recording-stream page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control55() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must match the SE708VRStream1Page view's ID.
            @__ctrl.PageViewID = "SE708VRStream1Page";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("VRStream1TabText"), System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12113,
                        108,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab for the second SE708 recording-stream page, sharing its caption with the
        /// iTurret stream 2 tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control56() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must match the SE708VRStream2Page view's ID.
            @__ctrl.PageViewID = "SE708VRStream2Page";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("VRStream2TabText"), System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12243,
                        108,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab for the third SE708 recording-stream page, sharing its caption with the
        /// iTurret stream 3 tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control57() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must match the SE708VRStream3Page view's ID.
            @__ctrl.PageViewID = "SE708VRStream3Page";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("VRStream3TabText"), System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12373,
                        108,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab for the single ID704 recording-stream page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control58() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must match the ID704VRStream1Page view's ID.
            @__ctrl.PageViewID = "ID704VRStream1Page";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("VRStream1TabText"), System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12503,
                        108,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the fifteen tabs to the strip in display order: General, iTurret preferences,
        /// iTurret privileges, iTurret streams 1 to 7, ID712 stream 1, SE708 streams 1 to 3, then
        /// ID704 stream 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(global::Telerik.Web.UI.RadTabCollection @__ctrl) {
            global::Telerik.Web.UI.RadTab new44;
            new44 = this.@__BuildControl__control44();
            // The first tab added is the General tab.
            @__ctrl.Add(new44);
            global::Telerik.Web.UI.RadTab new45;
            new45 = this.@__BuildControl__control45();
            @__ctrl.Add(new45);
            global::Telerik.Web.UI.RadTab new46;
            new46 = this.@__BuildControl__control46();
            @__ctrl.Add(new46);
            global::Telerik.Web.UI.RadTab new47;
            new47 = this.@__BuildControl__control47();
            @__ctrl.Add(new47);
            global::Telerik.Web.UI.RadTab new48;
            new48 = this.@__BuildControl__control48();
            @__ctrl.Add(new48);
            global::Telerik.Web.UI.RadTab new49;
            new49 = this.@__BuildControl__control49();
            @__ctrl.Add(new49);
            global::Telerik.Web.UI.RadTab new50;
            new50 = this.@__BuildControl__control50();
            @__ctrl.Add(new50);
            global::Telerik.Web.UI.RadTab new51;
            new51 = this.@__BuildControl__control51();
            @__ctrl.Add(new51);
            global::Telerik.Web.UI.RadTab new52;
            new52 = this.@__BuildControl__control52();
            @__ctrl.Add(new52);
            global::Telerik.Web.UI.RadTab new53;
            new53 = this.@__BuildControl__control53();
            @__ctrl.Add(new53);
            global::Telerik.Web.UI.RadTab new54;
            new54 = this.@__BuildControl__control54();
            @__ctrl.Add(new54);
            global::Telerik.Web.UI.RadTab new55;
            new55 = this.@__BuildControl__control55();
            @__ctrl.Add(new55);
            global::Telerik.Web.UI.RadTab new56;
            new56 = this.@__BuildControl__control56();
            @__ctrl.Add(new56);
            global::Telerik.Web.UI.RadTab new57;
            new57 = this.@__BuildControl__control57();
            @__ctrl.Add(new57);
            global::Telerik.Web.UI.RadTab new58;
            new58 = this.@__BuildControl__control58();
            // The last tab added is the ID704 stream tab; each tab reaches its view by PageViewID.
            @__ctrl.Add(new58);
        }
        
        /// <summary>
        /// Builds the tab strip above the form and ties it to the multi-page by ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlPolicyTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            // Stores the strip in the inherited PolicyTabStrip field.
            this.PolicyTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PolicyTabStrip";
            // Names the multi-page this strip drives; it must equal the ID set in
            // __BuildControlPolicyMultiPage.
            @__ctrl.MultiPageID = "PolicyMultiPage";
            // Fills the strip's own Tabs collection.
            this.@__BuildControl__control43(@__ctrl.Tabs);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10518,
                        2157,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the form panel between the tab strip and the multi-page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12675,
                        14,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of the multi-page, before the General view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12751,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the General view, before its data-entry control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12826,
                        22,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the general data-entry control shown on the General tab and routes its
        /// SelectedIndexChanged event to ddlType_SelectedIndexChanged in the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userpoliciesdataentry_ascx @__BuildControlGeneralDEC() {
            global::ASP.users_policies_userpoliciesdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userpoliciesdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userpoliciesdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userpoliciesdataentry_ascx();
            }
            this.GeneralDEC = @__ctrl;
            // Initialises the nested user control so its own children exist before it is
            // configured.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GeneralDEC";
            // Removing before adding keeps a single handler for the control's SelectedIndexChanged
            // event.
            @__ctrl.SelectedIndexChanged -= new global::System.EventHandler(this.ddlType_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlType_SelectedIndexChanged);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12848,
                        121,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of the General view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12969,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the General page view, holding only the general data-entry control between two
        /// whitespace literals.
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
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // GeneralPage is the ID the General tab's PageViewID points at.
            @__ctrl.ID = "GeneralPage";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userpoliciesdataentry_ascx @__ctrl2 = this.@__BuildControlGeneralDEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12769,
                        243,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace in the multi-page between the General view and the iTurret preferences view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13012,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the iTurret preferences view, before its editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13098,
                        22,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the iTurret preferences data-entry control; it needs no properties beyond its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_preferencesiturretdataentry_ascx @__BuildControlPreferencesiTurretDEC() {
            global::ASP.users_policies_preferencesiturretdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_preferencesiturretdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_preferencesiturretdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_preferencesiturretdataentry_ascx();
            }
            this.PreferencesiTurretDEC = @__ctrl;
            // Initialises the nested user control against the page.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "PreferencesiTurretDEC";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13120,
                        84,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of the iTurret preferences view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13204,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page view for iTurret preferences, reached from the second tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlPreferencesiTurretPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.PreferencesiTurretPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Matches the PageViewID of the iTurret preferences tab.
            @__ctrl.ID = "PreferencesiTurretPage";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_preferencesiturretdataentry_ascx @__ctrl2 = this.@__BuildControlPreferencesiTurretDEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13030,
                        217,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the preferences and privileges views.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13247,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the iTurret privileges view, before its editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13332,
                        22,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the iTurret privileges data-entry control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_privilegesiturretdataentry_ascx @__BuildControlPrivilegesiTurretDEC() {
            global::ASP.users_policies_privilegesiturretdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_privilegesiturretdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_privilegesiturretdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_privilegesiturretdataentry_ascx();
            }
            this.PrivilegesiTurretDEC = @__ctrl;
            // Initialises the nested user control against the page.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "PrivilegesiTurretDEC";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13354,
                        82,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of the iTurret privileges view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13436,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page view for iTurret privileges, reached from the third tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlPrivilegesiTurretPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.PrivilegesiTurretPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Matches the PageViewID of the iTurret privileges tab.
            @__ctrl.ID = "PrivilegesiTurretPage";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_privilegesiturretdataentry_ascx @__ctrl2 = this.@__BuildControlPrivilegesiTurretDEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13265,
                        214,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the privileges view and the first iTurret stream view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                 ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13479,
                        19,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the first iTurret stream view, before its editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13564,
                        22,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the iTurret recording-stream editor for stream 1. The seven iTurret stream
        /// editors share this control type and differ only in ID and StreamNumber.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__BuildControlITurretVRStream1DEC() {
            global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx();
            }
            this.ITurretVRStream1DEC = @__ctrl;
            // Initialises the nested user control before its StreamNumber is set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ITurretVRStream1DEC";
            // Stream number 1, passed as a byte; the iTurret editors use 1 to 7 in order.
            @__ctrl.StreamNumber = ((byte)(1));
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13586,
                        102,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of the first iTurret stream view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13688,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page view for iTurret stream 1, reached through the ITurretVRStream1Page tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlITurretVRStream1Page() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.ITurretVRStream1Page = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Matches the PageViewID of the iTurret stream 1 tab.
            @__ctrl.ID = "ITurretVRStream1Page";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__ctrl2 = this.@__BuildControlITurretVRStream1DEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13498,
                        233,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between iTurret stream views 1 and 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13731,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside iTurret stream view 2, before its editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13815,
                        22,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the iTurret recording-stream editor for stream 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__BuildControlITurretVRStream2DEC() {
            global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx();
            }
            this.ITurretVRStream2DEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ITurretVRStream2DEC";
            // Stream number 2.
            @__ctrl.StreamNumber = ((byte)(2));
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13837,
                        102,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of iTurret stream view 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13939,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page view for iTurret stream 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlITurretVRStream2Page() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.ITurretVRStream2Page = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Matches the PageViewID of the iTurret stream 2 tab.
            @__ctrl.ID = "ITurretVRStream2Page";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__ctrl2 = this.@__BuildControlITurretVRStream2DEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13749,
                        233,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between iTurret stream views 2 and 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13982,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside iTurret stream view 3, before its editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control76() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14066,
                        22,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the iTurret recording-stream editor for stream 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__BuildControlITurretVRStream3DEC() {
            global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx();
            }
            this.ITurretVRStream3DEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ITurretVRStream3DEC";
            // Stream number 3.
            @__ctrl.StreamNumber = ((byte)(3));
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14088,
                        102,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of iTurret stream view 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14190,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page view for iTurret stream 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlITurretVRStream3Page() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.ITurretVRStream3Page = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Matches the PageViewID of the iTurret stream 3 tab.
            @__ctrl.ID = "ITurretVRStream3Page";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__ctrl2 = this.@__BuildControlITurretVRStream3DEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14000,
                        233,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between iTurret stream views 3 and 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14233,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside iTurret stream view 4, before its editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14317,
                        22,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the iTurret recording-stream editor for stream 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__BuildControlITurretVRStream4DEC() {
            global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx();
            }
            this.ITurretVRStream4DEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ITurretVRStream4DEC";
            // Stream number 4.
            @__ctrl.StreamNumber = ((byte)(4));
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14339,
                        102,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of iTurret stream view 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14441,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page view for iTurret stream 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlITurretVRStream4Page() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.ITurretVRStream4Page = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Matches the PageViewID of the iTurret stream 4 tab.
            @__ctrl.ID = "ITurretVRStream4Page";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__ctrl2 = this.@__BuildControlITurretVRStream4DEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14251,
                        233,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between iTurret stream views 4 and 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14484,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside iTurret stream view 5, before its editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control82() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14568,
                        22,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the iTurret recording-stream editor for stream 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__BuildControlITurretVRStream5DEC() {
            global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx();
            }
            this.ITurretVRStream5DEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ITurretVRStream5DEC";
            // Stream number 5.
            @__ctrl.StreamNumber = ((byte)(5));
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14590,
                        102,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of iTurret stream view 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control83() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14692,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page view for iTurret stream 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlITurretVRStream5Page() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.ITurretVRStream5Page = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Matches the PageViewID of the iTurret stream 5 tab.
            @__ctrl.ID = "ITurretVRStream5Page";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__ctrl2 = this.@__BuildControlITurretVRStream5DEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14502,
                        233,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between iTurret stream views 5 and 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control84() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14735,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside iTurret stream view 6, before its editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control85() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14819,
                        22,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the iTurret recording-stream editor for stream 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__BuildControlITurretVRStream6DEC() {
            global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx();
            }
            this.ITurretVRStream6DEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ITurretVRStream6DEC";
            // Stream number 6.
            @__ctrl.StreamNumber = ((byte)(6));
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14841,
                        102,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of iTurret stream view 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control86() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14943,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page view for iTurret stream 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlITurretVRStream6Page() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.ITurretVRStream6Page = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Matches the PageViewID of the iTurret stream 6 tab.
            @__ctrl.ID = "ITurretVRStream6Page";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__ctrl2 = this.@__BuildControlITurretVRStream6DEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14753,
                        233,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between iTurret stream views 6 and 7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control87() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14986,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside iTurret stream view 7, before its editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control88() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15070,
                        22,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the iTurret recording-stream editor for stream 7, the highest iTurret stream
        /// number set in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__BuildControlITurretVRStream7DEC() {
            global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx();
            }
            this.ITurretVRStream7DEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ITurretVRStream7DEC";
            // Stream number 7.
            @__ctrl.StreamNumber = ((byte)(7));
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15092,
                        102,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of iTurret stream view 7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control89() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15194,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page view for iTurret stream 7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlITurretVRStream7Page() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.ITurretVRStream7Page = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Matches the PageViewID of the iTurret stream 7 tab.
            @__ctrl.ID = "ITurretVRStream7Page";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__ctrl2 = this.@__BuildControlITurretVRStream7DEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15004,
                        233,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the last iTurret stream view and the ID712 view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control90() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15237,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the ID712 stream view, before its editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control91() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15319,
                        22,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ID712 recording-stream editor, a different control type from the iTurret
        /// editors, for its only stream.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_id712recordingstreamdataentry_ascx @__BuildControlID712VRStream1DEC() {
            global::ASP.users_policies_userrecording_id712recordingstreamdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_id712recordingstreamdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_id712recordingstreamdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_id712recordingstreamdataentry_ascx();
            }
            this.ID712VRStream1DEC = @__ctrl;
            // Initialises the nested user control before its stream number is set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ID712VRStream1DEC";
            // Stream number 1; the ID712 editor is the only one of its type here.
            @__ctrl.StreamNumber = ((byte)(1));
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15341,
                        99,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of the ID712 stream view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control92() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15440,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page view for the ID712 stream.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlID712VRStream1Page() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.ID712VRStream1Page = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Matches the PageViewID of the ID712 stream tab.
            @__ctrl.ID = "ID712VRStream1Page";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_id712recordingstreamdataentry_ascx @__ctrl2 = this.@__BuildControlID712VRStream1DEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15255,
                        228,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the ID712 view and the first SE708 view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control93() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15483,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside SE708 stream view 1, before its editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control94() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15565,
                        22,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the SE708 recording-stream editor for stream 1; the three SE708 editors share
        /// this type and differ in ID and StreamNumber.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx @__BuildControlSE708VRStream1DEC() {
            global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx();
            }
            this.SE708VRStream1DEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SE708VRStream1DEC";
            // Stream number 1 of the SE708 streams 1 to 3.
            @__ctrl.StreamNumber = ((byte)(1));
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15587,
                        99,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of SE708 stream view 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control95() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15686,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page view for SE708 stream 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlSE708VRStream1Page() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.SE708VRStream1Page = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Matches the PageViewID of the SE708 stream 1 tab.
            @__ctrl.ID = "SE708VRStream1Page";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx @__ctrl2 = this.@__BuildControlSE708VRStream1DEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15501,
                        228,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between SE708 stream views 1 and 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control96() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15729,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside SE708 stream view 2, before its editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control97() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15811,
                        22,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the SE708 recording-stream editor for stream 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx @__BuildControlSE708VRStream2DEC() {
            global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx();
            }
            this.SE708VRStream2DEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SE708VRStream2DEC";
            // Stream number 2.
            @__ctrl.StreamNumber = ((byte)(2));
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15833,
                        99,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of SE708 stream view 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control98() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15932,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page view for SE708 stream 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlSE708VRStream2Page() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.SE708VRStream2Page = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Matches the PageViewID of the SE708 stream 2 tab.
            @__ctrl.ID = "SE708VRStream2Page";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx @__ctrl2 = this.@__BuildControlSE708VRStream2DEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15747,
                        228,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between SE708 stream views 2 and 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control99() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15975,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside SE708 stream view 3, before its editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control100() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16057,
                        22,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the SE708 recording-stream editor for stream 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx @__BuildControlSE708VRStream3DEC() {
            global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx();
            }
            this.SE708VRStream3DEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SE708VRStream3DEC";
            // Stream number 3, the last SE708 stream.
            @__ctrl.StreamNumber = ((byte)(3));
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16079,
                        99,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of SE708 stream view 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control101() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16178,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page view for SE708 stream 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlSE708VRStream3Page() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.SE708VRStream3Page = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Matches the PageViewID of the SE708 stream 3 tab.
            @__ctrl.ID = "SE708VRStream3Page";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control100();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx @__ctrl2 = this.@__BuildControlSE708VRStream3DEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control101();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15993,
                        228,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the last SE708 view and the ID704 view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control102() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16221,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the ID704 stream view, before its editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control103() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16303,
                        22,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ID704 recording-stream editor for its only stream.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_id704recordingstreamdataentry_ascx @__BuildControlID704VRStream1DEC() {
            global::ASP.users_policies_userrecording_id704recordingstreamdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_id704recordingstreamdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_id704recordingstreamdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_id704recordingstreamdataentry_ascx();
            }
            this.ID704VRStream1DEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ID704VRStream1DEC";
            // Stream number 1 for the single ID704 editor.
            @__ctrl.StreamNumber = ((byte)(1));
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16325,
                        99,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of the ID704 stream view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control104() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16424,
                        18,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page view for the ID704 stream, the last view in the multi-page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlID704VRStream1Page() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.ID704VRStream1Page = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Matches the PageViewID of the ID704 stream tab.
            @__ctrl.ID = "ID704VRStream1Page";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_id704recordingstreamdataentry_ascx @__ctrl2 = this.@__BuildControlID704VRStream1DEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control104();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16239,
                        228,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the multi-page after its last view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control105() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16467,
                        14,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multi-page holding the fifteen page views, interleaved with whitespace
        /// literals. Their order matches the tabs' order, though each tab finds its view by ID
        /// rather than by position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlPolicyMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.PolicyMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // PolicyMultiPage is the ID the tab strip's MultiPageID refers to.
            @__ctrl.ID = "PolicyMultiPage";
            // Views and whitespace are appended as parsed children in markup order, so every
            // editor control is built and attached even while its view is not selected.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The General view is the first child view added.
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl2 = this.@__BuildControlGeneralPage();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl4 = this.@__BuildControlPreferencesiTurretPage();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl6 = this.@__BuildControlPrivilegesiTurretPage();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl8 = this.@__BuildControlITurretVRStream1Page();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl10 = this.@__BuildControlITurretVRStream2Page();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl12 = this.@__BuildControlITurretVRStream3Page();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl14 = this.@__BuildControlITurretVRStream4Page();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl16 = this.@__BuildControlITurretVRStream5Page();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl18 = this.@__BuildControlITurretVRStream6Page();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl20 = this.@__BuildControlITurretVRStream7Page();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl22 = this.@__BuildControlID712VRStream1Page();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl24 = this.@__BuildControlSE708VRStream1Page();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl26 = this.@__BuildControlSE708VRStream2Page();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl28 = this.@__BuildControlSE708VRStream3Page();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29 = this.@__BuildControl__control102();
            @__parser.AddParsedSubObject(@__ctrl29);
            // The ID704 view is the last child view added.
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl30 = this.@__BuildControlID704VRStream1Page();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.LiteralControl @__ctrl31 = this.@__BuildControl__control105();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12689,
                        3818,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of the form panel, after the multi-page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control106() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16507,
                        10,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel that wraps the tab strip and multi-page, giving the form one container
        /// the base class can reach through PolicyFormPanel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPolicyFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            // Stores the panel in the inherited PolicyFormPanel field.
            this.PolicyFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PolicyFormPanel";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The tab strip is built before the multi-page, but it refers to the multi-page only
            // by ID, so build order does not matter for the link.
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl2 = this.@__BuildControlPolicyTabStrip();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl4 = this.@__BuildControlPolicyMultiPage();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control106();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10456,
                        6073,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of the form pane, after the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control107() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16529,
                        6,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right pane of the splitter, which holds only the form panel between two
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlPolicyFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            // Stores the pane in the inherited PolicyFormPane field.
            this.PolicyFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PolicyFormPane";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlPolicyFormPanel();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10394,
                        6159,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the splitter's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control108() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16553,
                        2,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the splitter that makes up the whole visible screen: grid pane, split bar and
        /// form pane, in that order, with whitespace between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlPolicySplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            // Stores the splitter in the inherited PolicySplitter field.
            this.PolicySplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PolicySplitter";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The grid pane builder recursively builds the navigation bar, toolbar, filter bar,
            // grid and data source.
            global::Telerik.Web.UI.RadPane @__ctrl2 = this.@__BuildControlPolicyGridPane();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Telerik.Web.UI.RadSplitBar @__ctrl4 = this.@__BuildControlPolicySplitBar();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The form pane builder recursively builds the tab strip, the multi-page and all
            // data-entry controls.
            global::Telerik.Web.UI.RadPane @__ctrl6 = this.@__BuildControlPolicyFormPane();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1303,
                        15274,
                        false,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the splitter at the end of the control's markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control109() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16577,
                        2,
                        true,});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills this user control with its top-level children: the splitter and a trailing
        /// whitespace literal. Every other control is reached recursively from the splitter
        /// builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_policies_userpolicies_ascx @__ctrl) {
            // Uses the parser interface so the children are added the same way markup children
            // are.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Telerik.Web.UI.RadSplitter @__ctrl1 = this.@__BuildControlPolicySplitter();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control109();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Runs during the control's framework setup. The base implementation runs first, then the
        /// whole child tree is built into this instance, so every inherited control field is
        /// assigned once this returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base setup has to complete before the tree is built.
            base.FrameworkInitialize();
            // Builds and attaches all child controls of this user control.
            this.@__BuildControlTree(this);
        }
    }
}
