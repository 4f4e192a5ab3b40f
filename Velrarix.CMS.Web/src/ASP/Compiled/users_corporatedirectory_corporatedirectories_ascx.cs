/*
 * Builds the complete control tree for the user control at
 * ~/Users/CorporateDirectory/CorporateDirectories.ascx, on top of a base class that supplies the
 * click and binding handlers and the fields that hold each named child. FrameworkInitialize calls
 * __BuildControlTree, which goes down a chain of builder methods. The root is a splitter with two
 * panes: a grid pane holding the navigation bar, toolbar, filter bar, data grid and SQL data
 * source, and a form pane holding a tab strip and a multi-page with two data-entry controls. Each
 * builder creates its control, stores it in the inherited field, sets its ID and properties, wires
 * handlers, passes it to an optional trace helper and returns it to its parent. The grid, data
 * source, filters and tabs refer to each other only through ID strings and column names, so those
 * strings must stay in step.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// users_corporatedirectory_corporatedirectories_ascx
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_corporatedirectory_corporatedirectories_ascx : global::Velrarix.CMS.Web.CorporateDirectory.CorporateDirectories {
        
        private static bool __initialized;
        
        /// <summary>
        /// Sets the app-relative virtual path that binds this instance to its markup location.
        /// GetLocalResourceObject, which supplies the grid column headers and tab captions below,
        /// is keyed to this path, so moving the markup without changing this string would break
        /// those lookups.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_corporatedirectory_corporatedirectories_ascx() {
            this.AppRelativeVirtualPath = "~/Users/CorporateDirectory/CorporateDirectories.ascx";
            // The flag is static, so it is shared by every instance in the application domain.
            // Only the first construction changes it, and once true it stays true.
            if ((global::ASP.users_corporatedirectory_corporatedirectories_ascx.__initialized == false)) {
                global::ASP.users_corporatedirectory_corporatedirectories_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // Casts the request's profile to DefaultProfile on every access. If the configured
            // profile object has another type the cast throws InvalidCastException, and a null
            // Context.Profile yields null.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            // Casts the running HttpApplication to global_asax so members declared there can be
            // used with static typing. The cast throws if the application object has any other
            // type.
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Whitespace literal that becomes the splitter's first child, ahead of the grid pane. A
        /// literal control renders its text unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            // Hands the new control to the trace helper. When the helper type could not be
            // resolved, this call does nothing.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        888,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds a public method by name on a helper type located through its assembly-qualified
        /// name. Type.GetType is called with throwOnError false and ignoreCase false, so when the
        /// assembly is absent it yields null instead of throwing. The method then returns null.
        /// GetMethod also returns null when no public method has the given name.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type _t = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Brow" +
                    "serLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
                    "a3a", false, false);
            if ((_t != null)) {
                return _t.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Resolved once, when the type is first initialized, and shared by all instances. A null
        /// here makes every trace call a no-op for the life of the application domain.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.users_corporatedirectory_corporatedirectories_ascx.__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Invokes the resolved helper as a static method, passing a null target and the caller's
        /// argument array. Each builder passes the control, a null, two integers and a flag. Any
        /// exception the helper throws comes back wrapped in TargetInvocationException from Invoke.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.users_corporatedirectory_corporatedirectories_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.users_corporatedirectory_corporatedirectories_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace that opens the grid pane, before the navigation bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        959,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the nested navigation-bar user control, the first non-literal child of the grid
        /// pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_corporatedirectory_corporatedirectorynavigationbar_ascx @__BuildControlCDNavBar() {
            global::ASP.users_corporatedirectory_corporatedirectorynavigationbar_ascx @__ctrl;
            // When the runtime has a registered object activator, the control is obtained from it
            // so a container can build or decorate it. Otherwise a plain instance is created.
            // Every builder below that makes a server or user control repeats this same two-way
            // choice.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_corporatedirectory_corporatedirectorynavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_corporatedirectory_corporatedirectorynavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_corporatedirectory_corporatedirectorynavigationbar_ascx();
            }
            // The control is stored in the inherited CDNavBar field before any property is set, so
            // code in the base class works on this exact instance.
            this.CDNavBar = @__ctrl;
            // A user control is initialized against the hosting Page before its ID and properties
            // are assigned. The filters and data-entry controls further down follow the same
            // order.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CDNavBar";
            // Marks the corporate-directory entry as the bar's active button, using the nested
            // ButtonType enum of the navigation bar class.
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.CorporateDirectory.CorporateDirectoryNavigationBar.ButtonType.CorporateDirectory;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        969,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the navigation bar and the toolbar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1062,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the New button. The toolbar list built in __BuildControl__control5 places it
        /// first.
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
            // The theme skin is applied before the explicit property assignments below, so any
            // value set here overrides what the skin gives the same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewButton";
            // With CausesValidation false, clicking New posts back without running the page's
            // validators, so invalid values in validated fields do not block the click.
            @__ctrl.CausesValidation = false;
            // The caption comes from the ToolBar global resource for the current UI culture. A
            // missing key gives null, which Convert.ToString turns into an empty caption instead
            // of throwing.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "NewButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it leaves NewButton_Click attached exactly once
            // to this button instance.
            @__ctrl.Click -= new global::System.EventHandler(base.NewButton_Click);
            @__ctrl.Click += new global::System.EventHandler(base.NewButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1197,
                        199,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Delete button. It starts disabled and skips page validation.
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
            // Disabled when built, and nothing in this builder enables it. Any later enabling has
            // to happen through the DeleteButton field.
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "DeleteButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Uses the same remove-then-add pattern as New, here wired to DeleteButton_Click.
            @__ctrl.Click -= new global::System.EventHandler(base.DeleteButton_Click);
            @__ctrl.Click += new global::System.EventHandler(base.DeleteButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1414,
                        223,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Apply button, disabled at first. It does not set CausesValidation, so it
        /// keeps the button type's default, unlike New, Delete and Cancel, which all turn
        /// validation off.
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
            @__ctrl.Enabled = false;
            // Apply needs at least AmendOnly write permission. Cancel below is set to None.
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // ApplyButton_Click in the base class handles the click. Removing first keeps a single
            // subscription.
            @__ctrl.Click -= new global::System.EventHandler(base.ApplyButton_Click);
            @__ctrl.Click += new global::System.EventHandler(base.ApplyButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1655,
                        261,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the OK button. It is the only toolbar button here that sets none of Enabled,
        /// CausesValidation and a write-permission level, so all three keep the type's defaults.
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
            // The caption uses the OKButtonText key from the same ToolBar resource set as the
            // other buttons.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "OKButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Clicks go to OKButton_Click in the base class and are attached once.
            @__ctrl.Click -= new global::System.EventHandler(base.OKButton_Click);
            @__ctrl.Click += new global::System.EventHandler(base.OKButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1934,
                        171,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button. Its validation is off, so entries that fail validation do not
        /// stop it.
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
            @__ctrl.CausesValidation = false;
            // Only Apply, Cancel and Import set a permission level on their buttons. Every other
            // button leaves this property at the type's default.
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "CancelButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // CancelButton_Click handles the click and is attached once by remove-then-add.
            @__ctrl.Click -= new global::System.EventHandler(base.CancelButton_Click);
            @__ctrl.Click += new global::System.EventHandler(base.CancelButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2123,
                        268,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first separator. It sits in the toolbar list between Cancel and Import and
        /// has no text or handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__BuildControlToolbarSeparator1() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }
            this.ToolbarSeparator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator1";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2409,
                        69,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new role-access entry that carries only a role name, given as a fixed string.
        /// Import, Purge and Unlink each get their own entry from a separate builder pair, so
        /// changing one button's roles means editing that button's builders only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__BuildControl__control7() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "System Administrator";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the single entry to the list it receives, which is the Import button's
        /// AccessConfiguration. The list is filled in place, not replaced. If that list were null,
        /// the Add call would throw NullReferenceException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the Import button with validation off, a FullAccess write-permission level and a
        /// role list with one entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlImportButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ImportButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImportButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.FullAccess;
            // The role list restricts Import to the "System Administrator" role, as Purge and Unlink.
            this.@__BuildControl__control6(@__ctrl.AccessConfiguration);
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ImportButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2496,
                        443,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Export button. It only turns off validation and sets its caption, so unlike
        /// Import it has no role list and no permission level.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlExportButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ExportButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ExportButton";
            // Validation is off, as on the other buttons in the middle and right-hand groups of
            // the toolbar list.
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ExportButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2972,
                        178,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second separator, which sits in the toolbar list between Export and Purge.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__BuildControlToolbarSeparator2() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }
            this.ToolbarSeparator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator2";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3168,
                        69,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Purge button's role entry. It names the same single role as the Import and
        /// Unlink entries but is a separate object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__BuildControl__control9() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "System Administrator";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that entry to the Purge button's AccessConfiguration list in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the Purge button: validation off and a role list with one entry, but no
        /// write-permission level, unlike Import.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlPurgeButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.PurgeButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PurgeButton";
            @__ctrl.CausesValidation = false;
            // Fills the button's existing AccessConfiguration list. The list is passed in rather
            // than assigned, so it must already exist when the button is constructed.
            this.@__BuildControl__control8(@__ctrl.AccessConfiguration);
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "PurgeButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3255,
                        403,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Unlink button's role entry, independent of the Purge and Import entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__BuildControl__control11() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "System Administrator";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends that entry to the Unlink button's AccessConfiguration list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the Unlink button, the last item of the toolbar list. It is set up like Purge:
        /// validation off, a role list with one entry and its own caption key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlUnlinkButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.UnlinkButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UnlinkButton";
            @__ctrl.CausesValidation = false;
            this.@__BuildControl__control10(@__ctrl.AccessConfiguration);
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "UnlinkButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3676,
                        405,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ordered list handed to the toolbar: New, Delete, Apply, OK, Cancel, a
        /// separator, Import, Export, a separator, Purge and Unlink, eleven controls in all. Each
        /// builder also stores its control in an inherited field, so the same instance can be
        /// reached both through this list and by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<global::System.Web.UI.Control> @__BuildControl__control5() {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl;
            @__ctrl = new global::System.Collections.Generic.List<global::System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1;
            // The order of these Add calls is the order the toolbar receives. Adding a button
            // means choosing its slot among them.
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
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl6;
            @__ctrl6 = this.@__BuildControlToolbarSeparator1();
            @__ctrl.Add(@__ctrl6);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlImportButton();
            @__ctrl.Add(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlExportButton();
            @__ctrl.Add(@__ctrl8);
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl9;
            @__ctrl9 = this.@__BuildControlToolbarSeparator2();
            @__ctrl.Add(@__ctrl9);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlPurgeButton();
            @__ctrl.Add(@__ctrl10);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl11;
            @__ctrl11 = this.@__BuildControlUnlinkButton();
            @__ctrl.Add(@__ctrl11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the toolbar and gives it the fully built component list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlCorporateDirectoryToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.CorporateDirectoryToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CorporateDirectoryToolbar";
            System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            // The list is assigned through the property setter only after all eleven items are in
            // it.
            @__ctrl.ToolbarComponents = @__ctrl1;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1072,
                        3081,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the toolbar and the filter bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4153,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the LDAP source filter, the first of the two filters in the filter bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_ldapsourcefilter_ascx @__BuildControlldapSourceFilter() {
            global::ASP.controls_filters_ldapsourcefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_ldapsourcefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_ldapsourcefilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_ldapsourcefilter_ascx();
            }
            this.ldapSourceFilter = @__ctrl;
            // Initialized against the Page before its ID is set, the same order used for every
            // nested user control in this tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ldapSourceFilter";
            // Enables an extra item meaning "no source". Its value reaches the data source as
            // filter parameter {2}. When that item is selected, the third alternative of the LDAP
            // clause keeps the rows whose LDAPSourceName is NULL.
            @__ctrl.EnableNullValuesItem = true;
            // The text of that item comes from the Default_NoSelectionText key of the iManager
            // global resource.
            @__ctrl.NullValuesItemText = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4289,
                        168,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the status filter, the second filter in the bar. Its SelectedValue and
        /// NoFilterValue become parameters {3} and {4} of the data source's PendingDeletion clause.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_corporatedirectorystatusfilter_ascx @__BuildControlstatusFilter() {
            global::ASP.controls_filters_corporatedirectorystatusfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_corporatedirectorystatusfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_corporatedirectorystatusfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_corporatedirectorystatusfilter_ascx();
            }
            this.statusFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "statusFilter";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4475,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the filter bar's FilterControls list with the LDAP source filter and then the
        /// status filter. Both have to stay inside the filter bar, because the data source reaches
        /// them through paths that start with CorporateDirectoryFilterBar$ followed by the filter's
        /// ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            global::ASP.controls_filters_ldapsourcefilter_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlldapSourceFilter();
            @__ctrl.Add(@__ctrl1);
            global::ASP.controls_filters_corporatedirectorystatusfilter_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlstatusFilter();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the filter bar that holds the two filters above it in the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlCorporateDirectoryFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            this.CorporateDirectoryFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CorporateDirectoryFilterBar";
            // Passes the bar's existing FilterControls list to be filled. The filters are added
            // there rather than through AddParsedSubObject.
            this.@__BuildControl__control13(@__ctrl.FilterControls);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4163,
                        461,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the filter bar and the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4624,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside each Name cell. TemplateControl points at this user control,
        /// so the literal is tied to it even though a grid row creates it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            // Setting TemplateControl ties the literal to this user control instead of leaving it
            // to the row container that instantiates the template.
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5150,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the wrapper div, before the icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5235,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the icon image for one row. Each row that instantiates the Name template gets
        /// its own Image, and every one of them has the ID "icon".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control22() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5269,
                        38,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the icon and the name literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5307,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Literal that shows a row's name. Its text is not set here; it is filled when
        /// the row data-binds, through __DataBinding__control24.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control24() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemLabel";
            // Subscribed with += only. This Literal is new on every template instantiation, so it
            // cannot already carry the handler.
            @__ctrl.DataBinding += new global::System.EventHandler(__DataBinding__control24);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5341,
                        72,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the row's Literal data-binds. Eval("Name") reads Name from the current row's
        /// data item, and Name is the alias the SELECT gives to ShortLabel. Convert.ToString turns
        /// a null or DBNull into an empty string, so a missing short label shows as blank text
        /// rather than throwing.
        /// </summary>
        public void __DataBinding__control24(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal target = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5413,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div with ID Div1 that wraps the icon and name in each Name cell. It adds five
        /// children in render order: whitespace, icon, whitespace, name literal, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            
            #line hidden
            
            #line 94 "CorporateDirectories.ascx"
            // The ID is the same in every row, because each row runs this builder again.
            @__ctrl.ID = "Div1";
            
            #line default
            #line hidden
            
            #line 94 "CorporateDirectories.ascx"
            // The class goes out as a raw HTML attribute, so it renders exactly as written.
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control22();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control25();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5180,
                        269,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after the wrapper div in each Name cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5449,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the Name column template. It is called once for each row container the grid
        /// instantiates and adds a leading literal, the wrapper div and a trailing literal to that
        /// container. Everything it builds is new on each call, so rows never share control
        /// instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control26();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Defines the Name template column. UniqueName and SortExpression are both "Name", the
        /// alias from the SELECT.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control17() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line hidden
            
            #line 93 "CorporateDirectories.ascx"
            // UniqueName is the key by which the column can be found in the grid's column
            // collection. Changing it breaks lookups that use "Name".
            @__ctrl.UniqueName = "Name";
            
            #line default
            #line hidden
            
            #line 93 "CorporateDirectories.ascx"
            @__ctrl.SortExpression = "Name";
            
            #line default
            #line hidden
            
            #line 93 "CorporateDirectories.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("NameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 93 "CorporateDirectories.ascx"
            // Wraps __BuildControl__control18 as the item template. The second argument is null,
            // so no method is set up for extracting two-way bound values from this template.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18), null);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Defines the read-only LongLabel bound column, 250 pixels wide. DataField, UniqueName and
        /// SortExpression all use the LongLabel column name from the SELECT.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control27() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            
            #line hidden
            
            #line 112 "CorporateDirectories.ascx"
            // The width applies to the header style only. The other bound columns use 100 and 150
            // pixels, and the PendingDeletion column uses 60.
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            
            #line default
            #line hidden
            
            #line 112 "CorporateDirectories.ascx"
            @__ctrl.UniqueName = "LongLabel";
            
            #line default
            #line hidden
            
            #line 112 "CorporateDirectories.ascx"
            @__ctrl.DataField = "LongLabel";
            
            #line default
            #line hidden
            
            #line 112 "CorporateDirectories.ascx"
            // ReadOnly keeps this column out of the grid's edit forms.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 112 "CorporateDirectories.ascx"
            @__ctrl.SortExpression = "LongLabel";
            
            #line default
            #line hidden
            
            #line 112 "CorporateDirectories.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("LongLabelColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Defines the read-only ExternalID bound column, 100 pixels wide, bound and sorted by the
        /// ExternalID column of the SELECT.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control28() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            
            #line hidden
            
            #line 117 "CorporateDirectories.ascx"
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            
            #line default
            #line hidden
            
            #line 117 "CorporateDirectories.ascx"
            @__ctrl.UniqueName = "ExternalID";
            
            #line default
            #line hidden
            
            #line 117 "CorporateDirectories.ascx"
            @__ctrl.DataField = "ExternalID";
            
            #line default
            #line hidden
            
            #line 117 "CorporateDirectories.ascx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 117 "CorporateDirectories.ascx"
            @__ctrl.SortExpression = "ExternalID";
            
            #line default
            #line hidden
            
            #line 117 "CorporateDirectories.ascx"
            // The header resource key is ExternalIdColumnText, cased differently from the
            // ExternalID field name. Both spellings must be kept as they are.
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("ExternalIdColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Defines the read-only LDAPSourceName column, 150 pixels wide. It shows the same field
        /// that the LDAP part of the data source's filter expression compares.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control29() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            
            #line hidden
            
            #line 123 "CorporateDirectories.ascx"
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            
            #line default
            #line hidden
            
            #line 123 "CorporateDirectories.ascx"
            @__ctrl.UniqueName = "LDAPSourceName";
            
            #line default
            #line hidden
            
            #line 123 "CorporateDirectories.ascx"
            // DataField must match the LDAPSourceName column name returned by the SELECT exactly.
            @__ctrl.DataField = "LDAPSourceName";
            
            #line default
            #line hidden
            
            #line 123 "CorporateDirectories.ascx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 123 "CorporateDirectories.ascx"
            @__ctrl.SortExpression = "LDAPSourceName";
            
            #line default
            #line hidden
            
            #line 123 "CorporateDirectories.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("LDAPSourceNameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening markup for each pending-deletion cell: a centred div with the RadGrid_CMS_Item
        /// class, left open so the image built next lands inside it. __BuildControl__control34
        /// supplies the closing tag, so these two literals must change together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <div align=\"center\" class=\"RadGrid_CMS_Item\">\r\n     " +
                    "                           ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6684,
                        109,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the pending-deletion image for one row. Its URL and tooltip come from global
        /// resources, and its visibility is decided for each row when it data-binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control33() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.TemplateControl = this;
            
            #line hidden
            
            #line 130 "CorporateDirectories.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 130 "CorporateDirectories.ascx"
            @__ctrl.ID = "imgPendingDeletion";
            
            #line default
            #line hidden
            
            #line 130 "CorporateDirectories.ascx"
            // The image URL comes from the PendingDeletionImgUrl key of the Grid resource set, and
            // the tooltip from the iManager resource set.
            @__ctrl.ImageUrl = System.Convert.ToString(base.GetGlobalResourceObject("Grid", "PendingDeletionImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 130 "CorporateDirectories.ascx"
            @__ctrl.ToolTip = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "CorporateDirectoryStatus_PendingDeletion"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 130 "CorporateDirectories.ascx"
            // Visibility is set only in the binding handler. An Image that is never data-bound
            // stays visible, because Visible defaults to true.
            @__ctrl.DataBinding += new global::System.EventHandler(__DataBinding__control33);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6793,
                        265,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the image only when the row's PendingDeletion value is true.
        /// </summary>
        public void __DataBinding__control33(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Image target = ((global::System.Web.UI.WebControls.Image)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // The direct (bool) cast needs a boxed Boolean. A NULL column value arrives as DBNull
            // and the cast throws InvalidCastException, as would any other type.
            target.Visible = ((bool)(this.Eval("PendingDeletion")));
        }
        
        /// <summary>
        /// Closes the div opened by __BuildControl__control32 for each pending-deletion cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7058,
                        62,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the pending-deletion template. It adds the opening literal, the image and the
        /// closing literal, in that order, to each row container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control33();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control34();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Defines the 60-pixel PendingDeletion template column. Sorting uses the PendingDeletion
        /// field, while each cell shows the conditional icon instead of the raw value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control30() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line hidden
            
            #line 127 "CorporateDirectories.ascx"
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(60);
            
            #line default
            #line hidden
            
            #line 127 "CorporateDirectories.ascx"
            @__ctrl.UniqueName = "PendingDeletion";
            
            #line default
            #line hidden
            
            #line 127 "CorporateDirectories.ascx"
            @__ctrl.SortExpression = "PendingDeletion";
            
            #line default
            #line hidden
            
            #line 127 "CorporateDirectories.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("PendingDeletionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 127 "CorporateDirectories.ascx"
            // Like the Name column, the template has no value-extraction method, so the cell
            // contents are display-only.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31), null);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five columns to the master table in this order: Name, LongLabel, ExternalID,
        /// LDAPSourceName, PendingDeletion. The order of the Add calls sets their position in the
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridBoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.GridBoundColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.GridBoundColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl4);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Configures the grid's master table view, setting the data key names first and then the
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::Telerik.Web.UI.GridTableView @__ctrl) {
            
            #line hidden
            
            #line 89 "CorporateDirectories.ascx"
            // Every key name must be a column of the SELECT result. Name and RowVersion exist only
            // as aliases for ShortLabel and rv, so renaming either alias in the query breaks the
            // keys. For example, a bound row with ID 7 carries its ID, Name, RowVersion and
            // DefaultSubEntryID as that item's key values.
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "RowVersion",
                    "DefaultSubEntryID"};
            
            #line default
            #line hidden
            
            #line 91 "CorporateDirectories.ascx"
            // Fills the master table's existing Columns collection in place.
            this.@__BuildControl__control16(@__ctrl.Columns);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the data grid. It ties the grid by ID to the CorporateDirectory_SqlDS data
        /// source, configures the master table and hooks row binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlCorporateDirectoryGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.CorporateDirectoryGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CorporateDirectoryGrid";
            
            #line 88 "CorporateDirectories.ascx"
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.CorporateDirectory;
            
            #line default
            #line hidden
            
            #line 88 "CorporateDirectories.ascx"
            // Only the ID string is stored here. The data source itself is built later in the same
            // pane and is looked up by this ID when the grid binds, so the two IDs must match
            // exactly.
            @__ctrl.DataSourceID = "CorporateDirectory_SqlDS";
            
            #line default
            #line hidden
            
            #line 89 "CorporateDirectories.ascx"
            this.@__BuildControl__control15(@__ctrl.MasterTableView);
            // Each bound row raises ItemDataBound, handled by CorporateDirectoryGrid_ItemDataBound
            // in the base class. Removing first keeps one subscription.
            @__ctrl.ItemDataBound -= new global::Telerik.Web.UI.GridItemEventHandler(base.CorporateDirectoryGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(base.CorporateDirectoryGrid_ItemDataBound);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4634,
                        2643,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid and its data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7277,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter parameter {0}: the LDAP filter's current selection, read from its SelectedValue
        /// property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control37() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line hidden
            
            #line 141 "CorporateDirectories.ascx"
            // The "$" separates the filter bar's ID from the nested filter's ID. Renaming either
            // control breaks this lookup.
            @__ctrl.ControlID = "CorporateDirectoryFilterBar$ldapSourceFilter";
            
            #line default
            #line hidden
            
            #line 141 "CorporateDirectories.ascx"
            @__ctrl.PropertyName = "SelectedValue";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter parameter {1}: the LDAP filter's NoFilterValue. When {0} equals it, the test
        /// '{0}'='{1}' is true and rows from every LDAP source pass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control38() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line hidden
            
            #line 142 "CorporateDirectories.ascx"
            @__ctrl.ControlID = "CorporateDirectoryFilterBar$ldapSourceFilter";
            
            #line default
            #line hidden
            
            #line 142 "CorporateDirectories.ascx"
            @__ctrl.PropertyName = "NoFilterValue";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter parameter {2}: the LDAP filter's NullValuesItemValue. When the selection equals
        /// it, the third alternative keeps the rows whose LDAPSourceName IS NULL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control39() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line hidden
            
            #line 143 "CorporateDirectories.ascx"
            @__ctrl.ControlID = "CorporateDirectoryFilterBar$ldapSourceFilter";
            
            #line default
            #line hidden
            
            #line 143 "CorporateDirectories.ascx"
            @__ctrl.PropertyName = "NullValuesItemValue";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter parameter {3}: the status filter's SelectedValue. The expression compares it,
        /// without quotes, to the PendingDeletion column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control40() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line hidden
            
            #line 144 "CorporateDirectories.ascx"
            @__ctrl.ControlID = "CorporateDirectoryFilterBar$statusFilter";
            
            #line default
            #line hidden
            
            #line 144 "CorporateDirectories.ascx"
            @__ctrl.PropertyName = "SelectedValue";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter parameter {4}: the status filter's NoFilterValue. When {3} equals {4}, the status
        /// clause is true for every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control41() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line hidden
            
            #line 145 "CorporateDirectories.ascx"
            @__ctrl.ControlID = "CorporateDirectoryFilterBar$statusFilter";
            
            #line default
            #line hidden
            
            #line 145 "CorporateDirectories.ascx"
            @__ctrl.PropertyName = "NoFilterValue";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five parameters in the order the expression's placeholders {0} to {4} are
        /// numbered. Keep these Add calls in step with that numbering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Creates the data source behind the grid. It holds a SELECT over the CorporateDirectory
        /// table, a filter expression over the two filter controls and the five parameters the
        /// expression uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlCorporateDirectory_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.CorporateDirectory_SqlDS = @__ctrl;
            @__ctrl.ID = "CorporateDirectory_SqlDS";
            
            #line 137 "CorporateDirectories.ascx"
            // Returns eight columns sorted by ShortLabel, renaming ShortLabel to Name and rv to
            // RowVersion. The grid's key names, its Name column and the name binding handler all
            // depend on these aliases.
            @__ctrl.SelectCommand = "\r\n                SELECT [ID], [DefaultSubEntryID], [LongLabel], [ShortLabel] as [Name], [rv]as [RowVersion], [ExternalID], [LDAPSourceName], [PendingDeletion] \r\n                FROM [CorporateDirectory] \r\n                ORDER BY [ShortLabel]";
            
            #line default
            #line hidden
            
            #line 140 "CorporateDirectories.ascx"
            // Example: with LDAP selection A, NoFilterValue ALL and NullValuesItemValue NONE, the
            // first clause reads [LDAPSourceName]='A' OR 'A'='ALL' OR ('A'='NONE' AND
            // [LDAPSourceName] IS NULL), so only rows from source A pass. Selecting ALL makes the
            // middle test true for every row, and NONE keeps only rows with a NULL source. With
            // status selection S and NoFilterValue N, the second clause is [PendingDeletion]=S OR
            // S=N, so S equal to N passes every row.
            @__ctrl.FilterExpression = "([LDAPSourceName]=\'{0}\' OR \'{0}\'=\'{1}\' OR (\'{0}\'=\'{2}\' AND [LDAPSourceName] IS NUL" +
                "L)) AND\r\n                ([PendingDeletion]={3} OR {3}={4})";
            
            #line default
            #line hidden
            
            #line 141 "CorporateDirectories.ascx"
            // Fills the data source's existing FilterParameters collection in place.
            this.@__BuildControl__control36(@__ctrl.FilterParameters);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7287,
                        1265,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace at the end of the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8552,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first pane of the splitter and fills it in this order: navigation bar,
        /// toolbar, filter bar, grid and data source, with whitespace literals between them. Every
        /// child builder runs in full, including its nested lists, before the next one starts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlCorporateDirectoryGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.CorporateDirectoryGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CorporateDirectoryGridPane";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.users_corporatedirectory_corporatedirectorynavigationbar_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlCDNavBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlCorporateDirectoryToolbar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl6;
            @__ctrl6 = this.@__BuildControlCorporateDirectoryFilterBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl8;
            @__ctrl8 = this.@__BuildControlCorporateDirectoryGrid();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control35();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl10;
            @__ctrl10 = this.@__BuildControlCorporateDirectory_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control42();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        894,
                        7682,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid pane and the split bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8576,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the split bar that the splitter holds between the grid pane and the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlCorporateDirectorySplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            this.CorporateDirectorySplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CorporateDirectorySplitBar";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8582,
                        70,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the split bar and the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8652,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that opens the form pane, before its panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8722,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the form panel, before the tab strip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8792,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the General tab. Its PageViewID must equal "GeneralPage", the ID given to the
        /// page view in __BuildControlGeneralPage, for the tab to reach it.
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
            // The tab has no ID of its own; it is tied to its page view only through this string.
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8966,
                        99,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the sub-entries tab. Its PageViewID "SubEntriesPage" must match the ID set in
        /// __BuildControlSubEntriesPage.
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
            @__ctrl.PageViewID = "SubEntriesPage";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SubEntriesTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9087,
                        105,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the General tab and then the sub-entries tab, the same order in which the
        /// multi-page receives its two page views.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(global::Telerik.Web.UI.RadTabCollection @__ctrl) {
            global::Telerik.Web.UI.RadTab @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.RadTab @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the tab strip and ties it to the multi-page through the multi-page's ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlCorporateDirectoryTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.CorporateDirectoryTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CorporateDirectoryTabStrip";
            
            #line 232 "CorporateDirectories.ascx"
            // The link is only an ID string. The multi-page is built afterwards as a sibling
            // inside the same panel, so its ID, set in __BuildControlCorporateDirectoryMultiPage,
            // must stay "CorporateDirectoryMultiPage".
            @__ctrl.MultiPageID = "CorporateDirectoryMultiPage";
            
            #line default
            #line hidden
            
            #line 233 "CorporateDirectories.ascx"
            this.@__BuildControl__control47(@__ctrl.Tabs);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8806,
                        450,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the tab strip and the multi-page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9256,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that opens the multi-page, before the General page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9344,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the General page view. The spaces before the line break render
        /// as part of the text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("       \r\n                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9419,
                        29,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the general data-entry user control, stores it in the GeneralDEC field and
        /// places it inside the General page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_corporatedirectory_corporatedirectorydataentry_ascx @__BuildControlGeneralDEC() {
            global::ASP.users_corporatedirectory_corporatedirectorydataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_corporatedirectory_corporatedirectorydataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_corporatedirectory_corporatedirectorydataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_corporatedirectory_corporatedirectorydataentry_ascx();
            }
            this.GeneralDEC = @__ctrl;
            // Initialized against the Page before its ID is set, as with the other nested user
            // controls.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GeneralDEC";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9448,
                        73,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the General page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9521,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the General page view. Its ID "GeneralPage" is the target of the General tab's
        /// PageViewID, and its only non-literal child is GeneralDEC.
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
            @__ctrl.ID = "GeneralPage";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control52();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.users_corporatedirectory_corporatedirectorydataentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control53();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9362,
                        202,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two page views.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9564,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the sub-entries page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("       \r\n                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9642,
                        29,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the sub-entries data-entry user control, stores it in the SubEntriesDEC field
        /// and places it inside the sub-entries page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_corporatedirectory_corporatedirectorysubentriesdataentry_ascx @__BuildControlSubEntriesDEC() {
            global::ASP.users_corporatedirectory_corporatedirectorysubentriesdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_corporatedirectory_corporatedirectorysubentriesdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_corporatedirectory_corporatedirectorysubentriesdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_corporatedirectory_corporatedirectorysubentriesdataentry_ascx();
            }
            this.SubEntriesDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SubEntriesDEC";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9671,
                        86,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the sub-entries page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9757,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the sub-entries page view, whose ID is the target of the second tab's
        /// PageViewID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlSubEntriesPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.SubEntriesPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SubEntriesPage";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control55();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.users_corporatedirectory_corporatedirectorysubentriesdataentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlSubEntriesDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control56();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9582,
                        218,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the multi-page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9800,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the multi-page and adds the General page view and then the sub-entries page
        /// view, matching the order of the tabs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlCorporateDirectoryMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.CorporateDirectoryMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CorporateDirectoryMultiPage";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control51();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control54();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl4;
            @__ctrl4 = this.@__BuildControlSubEntriesPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control57();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9270,
                        570,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9840,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the panel in the form pane that holds the tab strip followed by the multi-page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlCorporateDirectoryFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.CorporateDirectoryFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CorporateDirectoryFormPanel";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control46();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl2;
            @__ctrl2 = this.@__BuildControlCorporateDirectoryTabStrip();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control50();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl4;
            @__ctrl4 = this.@__BuildControlCorporateDirectoryMultiPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control58();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8732,
                        1130,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9862,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second pane of the splitter, whose only non-literal child is the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlCorporateDirectoryFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.CorporateDirectoryFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CorporateDirectoryFormPane";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control45();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlCorporateDirectoryFormPanel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control59();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8658,
                        1228,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the splitter, after the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9886,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the root splitter with three controls in order: the grid pane, the split bar and
        /// the form pane, separated by whitespace literals. The grid pane, data source included, is
        /// fully built before the form pane is started.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlCorporateDirectorySplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            this.CorporateDirectorySplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CorporateDirectorySplitter";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Telerik.Web.UI.RadPane @__ctrl2;
            @__ctrl2 = this.@__BuildControlCorporateDirectoryGridPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control43();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Telerik.Web.UI.RadSplitBar @__ctrl4;
            @__ctrl4 = this.@__BuildControlCorporateDirectorySplitBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control44();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::Telerik.Web.UI.RadPane @__ctrl6;
            @__ctrl6 = this.@__BuildControlCorporateDirectoryFormPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control60();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        820,
                        9090,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that follows the splitter at the top level of this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n\r\n");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9910,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the splitter and a trailing whitespace literal directly to this control. Every
        /// other control is reached through the splitter's chain of builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_corporatedirectory_corporatedirectories_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter @__ctrl1;
            @__ctrl1 = this.@__BuildControlCorporateDirectorySplitter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control61();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Runs the base initialization first and then builds the tree, so every inherited field,
        /// such as CorporateDirectoryGrid and the toolbar buttons, is assigned by the time this
        /// override returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The control passes itself as the parent, so the splitter and the trailing literal
            // become its own direct children.
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
