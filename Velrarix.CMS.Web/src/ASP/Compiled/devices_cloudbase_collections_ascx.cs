/*
 * Builds the whole child-control tree of the Collections user control each time an instance is
 * initialized. FrameworkInitialize calls __BuildControlTree, which descends through one builder
 * method per control; each builder creates its control, stores named controls outside the grid
 * templates in inherited fields, sets properties, wires events and adds its children in render
 * order. The tree is a splitter: the left pane holds two navigation bars, a toolbar, a Telerik
 * grid and its SQL data source, and the right pane holds a tab strip paired with five data-entry
 * views. Most builders also hand their control to an optional tracing helper that is looked up
 * once by reflection.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// devices_cloudbase_collections_ascx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_cloudbase_collections_ascx : global::Velrarix.CMS.Web.Devices.CloudBase.Collections {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain. The
        /// constructor sets it to true on the first construction, and later constructions find it
        /// already set. Nothing else in this class reads or writes it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Sets only the app-relative path. Relative URLs and local resource lookups made later,
        /// such as GetLocalResourceObject for the column headers and tab text, resolve against
        /// ~/Devices/CloudBase/Collections.ascx. No child control exists yet at this point, because
        /// the tree is built later in FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public devices_cloudbase_collections_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/CloudBase/Collections.ascx";
            // The test and the set are not locked. Two threads constructing at once may both see
            // false, but both then store the same value true, so the end state is the same.
            if ((global::ASP.devices_cloudbase_collections_ascx.@__initialized == false)) {
                global::ASP.devices_cloudbase_collections_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile auto-property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the per-request profile to DefaultProfile on every read. A null
                // Context.Profile yields null, because casting null succeeds. A profile object of
                // an unrelated type throws InvalidCastException here instead.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance auto-property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::ASP.global_asax ApplicationInstance {
            // Declared with new, so it hides the inherited ApplicationInstance for code that sees
            // this type. The getter returns the application object already typed as global_asax; a
            // read through a base-class reference still reaches the base property. The cast throws
            // InvalidCastException if the running application object is of another type.
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the very first child of the tree, a literal that writes an HTML comment line
        /// followed by CRLF ahead of the splitter. LiteralControl text is written to the response
        /// as-is, so the comment appears in the page source but not on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<!-- Company Confidential -->\r\n");
            // @__parser is a second reference to the same literal, not a copy, and that object is
            // what goes into the trace array.
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            // The five elements are passed positionally as the helper's arguments: the control, a
            // null, two integers and a flag. Every LiteralControl builder here passes true as the
            // flag, and every other builder that traces passes false. MethodInfo.Invoke requires
            // the element count to match the helper's parameter list, or it throws.
            object[] traceData = new object[] {
                @__parser,
                null,
                0,
                31,
                true};
            // Called only after the control is fully configured, so the helper receives it with
            // its properties in place. When the helper was not found, the call does nothing.
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a public static method by name on the tracing helper type, given by its
        /// assembly-qualified name. GetType is called with throwOnError false, so a missing
        /// assembly or type gives null instead of an exception. The method then returns null, and
        /// tracing stays switched off for the life of the type. GetMethod(string) searches public
        /// members only and likewise returns null when nothing matches.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type traceHelpers = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTo" +
                    "ols.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5" +
                    "f7f11d50a3a", false, false);
            if ((traceHelpers != null)) {
                return traceHelpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the cached helper as a static method, which is why the target is null, and
        /// forwards the caller's array as its argument list. The null check is what makes every
        /// builder's tracing call harmless when the helper could not be loaded. An exception thrown
        /// inside the helper would come back wrapped in TargetInvocationException through the
        /// builder and stop construction of the tree.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.devices_cloudbase_collections_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.devices_cloudbase_collections_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace that opens the splitter's children, ahead of the grid pane. Whitespace
        /// literals like this throughout the tree carry the layout's line breaks and indentation
        /// into the rendered HTML; dropping one changes only the output's formatting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                1046,
                6,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed first inside the grid pane, before the CloudBase navigation bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                1102,
                10,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the CloudBase navigation bar user control and marks Collections as its active
        /// button. When HttpRuntime.WebObjectActivator is set, the instance comes from that service
        /// provider, which lets an application plug in construction; otherwise it is built with
        /// new.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::ASP.devices_cloudbase_cloudbasenavigationbar_ascx @__BuildControlCloudBaseNavBar() {
            global::ASP.devices_cloudbase_cloudbasenavigationbar_ascx @__ctrl;
            // Every control builder here makes the same activator-or-new choice. The cast and the
            // member calls that follow assume GetService returns an instance of the requested
            // type.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.devices_cloudbase_cloudbasenavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devices_cloudbase_cloudbasenavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.devices_cloudbase_cloudbasenavigationbar_ascx();
            }
            // Stored in the inherited field before any further setup, so that once the tree
            // exists, code in the base class reaches this exact instance through CloudBaseNavBar.
            this.CloudBaseNavBar = @__ctrl;
            // Runs before the ID and ActiveButton are set. It attaches the nested user control to
            // the current Page and has it build its own child tree, so the properties applied next
            // act on a control that is already initialized.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CloudBaseNavBar";
            // The value comes from the CloudBaseNavigationBar.ButtonType enum, the bar's own set
            // of button choices.
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.Devices.CloudBase.CloudBaseNavigationBar.ButtonType.Collections;
            object[] traceData = new object[] {
                ((global::ASP.devices_cloudbase_cloudbasenavigationbar_ascx)(@__ctrl)),
                null,
                1112,
                100,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating the two navigation bars in the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                1212,
                10,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second navigation bar, placed below the CloudBase bar. It follows the same
        /// steps as the first bar, but ActiveButton takes CollectionsNavigationBar.ButtonType, a
        /// separate enum. The two Collections values therefore belong to different types and cannot
        /// be swapped between the bars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::ASP.devices_cloudbase_collectionsnavigationbar_ascx @__BuildControlCollectionsNavBar() {
            global::ASP.devices_cloudbase_collectionsnavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.devices_cloudbase_collectionsnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devices_cloudbase_collectionsnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.devices_cloudbase_collectionsnavigationbar_ascx();
            }
            this.CollectionsNavBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CollectionsNavBar";
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.Devices.CloudBase.CollectionsNavigationBar.ButtonType.Collections;
            object[] traceData = new object[] {
                ((global::ASP.devices_cloudbase_collectionsnavigationbar_ascx)(@__ctrl)),
                null,
                1222,
                104,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Collections bar and the toolbar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                1326,
                10,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Produces the first role entry for the New button's access list, with the role name
        /// "System Administrator". These entries are plain objects rather than controls, so no
        /// activator, skin, ID or tracing call is involved.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__BuildControl__control9() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "System Administrator";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__BuildControl__control10() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "AnySite";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a list supplied by the caller instead of creating one. The New button's
        /// AccessConfiguration must therefore already return a list instance. Entries are appended,
        /// so anything the list held beforehand stays ahead of them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control8(global::System.Collections.Generic.List<Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the toolbar's New button in this order: skin, ID, validation setting, the
        /// two-role access list, localized text and click handler. New is the only one of the five
        /// buttons that receives role entries here; Delete, Apply, OK and Cancel get none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlNewButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.NewButton = @__ctrl;
            // ApplyStyleSheetSkin runs before the explicit assignments below. Values set
            // afterwards therefore win over matching values from the page's stylesheet theme skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewButton";
            // With CausesValidation false, a click posts back and reaches NewButton_Click without
            // running the page's validators first. Invalid input elsewhere on the form therefore
            // does not block the click.
            @__ctrl.CausesValidation = false;
            // Passes the button's own list, so the role entries are added to the button itself.
            this.@__BuildControl__control8(@__ctrl.AccessConfiguration);
            // Reads the key NewButtonText from the global ToolBar resources. Convert.ToString
            // turns a null result, such as a missing key, into an empty string, so the button then
            // shows no text instead of throwing.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "NewButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The remove-then-add pair leaves exactly one NewButton_Click subscription on this
            // button, even if this builder runs again on the same object. Removing a handler that
            // is not attached does nothing. NewButton_Click is reached through this, so it is a
            // member of the base class.
            @__ctrl.Click -= new global::System.EventHandler(this.NewButton_Click);
            @__ctrl.Click += new global::System.EventHandler(this.NewButton_Click);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(@__ctrl)),
                null,
                1446,
                508,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Delete button. Its ID is DeleteTBButton, but its click goes to
        /// DeleteButton_Click, so the handler name does not follow the ID. Like New, it skips
        /// validation on click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteTBButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.DeleteTBButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteTBButton";
            // Delete starts disabled, so it renders but cannot be clicked until its Enabled
            // property is turned back on.
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            // Button text comes from the global ToolBar resources under DeleteButtonText,
            // converted with the current culture like the other button captions.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "DeleteButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new global::System.EventHandler(this.DeleteButton_Click);
            @__ctrl.Click += new global::System.EventHandler(this.DeleteButton_Click);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(@__ctrl)),
                null,
                1972,
                226,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Apply button. It starts disabled and leaves CausesValidation at
        /// ToolbarButton's default, so unlike New, Delete and Cancel it does not turn validation
        /// off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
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
            // MinimumRequiredWritePermission is a ToolbarButton property. Apply asks for
            // AmendOnly, while Cancel sets None; New, Delete and OK do not set this property here.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new global::System.EventHandler(this.ApplyButton_Click);
            @__ctrl.Click += new global::System.EventHandler(this.ApplyButton_Click);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(@__ctrl)),
                null,
                2216,
                261,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the OK button. It starts with Visible false, so it is not rendered until made
        /// visible. It sets neither CausesValidation nor a write permission, keeping
        /// ToolbarButton's defaults for both.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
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
            @__ctrl.Visible = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "OKButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new global::System.EventHandler(this.OKButton_Click);
            @__ctrl.Click += new global::System.EventHandler(this.OKButton_Click);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(@__ctrl)),
                null,
                2495,
                187,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button. Like OK, it starts hidden, and like New and Delete it skips
        /// validation, so a click posts back regardless of what the form holds. It is the one
        /// button given MinimumRequiredWritePermission None explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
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
            @__ctrl.Visible = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "CancelButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new global::System.EventHandler(this.CancelButton_Click);
            @__ctrl.Click += new global::System.EventHandler(this.CancelButton_Click);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(@__ctrl)),
                null,
                2700,
                284,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Collects the five toolbar buttons into a new list in display order: New, Delete, Apply,
        /// OK, Cancel. Each button builder runs inside this method, so the inherited button fields
        /// are assigned as a side effect before the list reaches the toolbar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control7() {
            global::System.Collections.Generic.List<System.Web.UI.Control> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1 = this.@__BuildControlNewButton();
            @__ctrl.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl2 = this.@__BuildControlDeleteTBButton();
            @__ctrl.Add(@__ctrl2);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl3 = this.@__BuildControlApplyButton();
            @__ctrl.Add(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl4 = this.@__BuildControlOKButton();
            @__ctrl.Add(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl5 = this.@__BuildControlCancelButton();
            @__ctrl.Add(@__ctrl5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar and hands it the button list through ToolbarComponents, not through
        /// AddParsedSubObject, so ToolbarControl determines how the buttons become its children.
        /// The buttons are created during this call, after the toolbar has been skinned and given
        /// its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlcbcToolBar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.cbcToolBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbcToolBar";
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.ToolbarComponents = @__ctrl1;
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(@__ctrl)),
                null,
                1336,
                2268,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the toolbar and the grid in the left pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                3604,
                10,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// First piece of the Name column's item template. The template's top-level literals and
        /// divs set TemplateControl to this user control; the controls nested inside the divs do
        /// not.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                4090,
                30,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation inside the Name cell's div, before the icon. Like the other controls nested
        /// in the div, it leaves TemplateControl unset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                4165,
                34,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the row icon image with ID "icon". Neither this builder nor any DataBinding
        /// handler in this class sets its image URL, so the image source has to come from
        /// elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control19() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID "icon" is repeated in every row. That works because each GridDataItem is a
            // naming container, so a lookup by ID on one row item finds that row's image only.
            @__ctrl.ID = "icon";
            object[] traceData = new object[] {
                ((global::System.Web.UI.WebControls.Image)(@__ctrl)),
                null,
                4199,
                38,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                4237,
                34,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control21() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemLabel";
            // Subscribed with += only. Each row gets a fresh Literal from the template, so every
            // instance has exactly one subscription.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            object[] traceData = new object[] {
                ((global::System.Web.UI.WebControls.Literal)(@__ctrl)),
                null,
                4271,
                72,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a row's controls bind. It casts the sender back to Literal and its
        /// BindingContainer to GridDataItem, so the handler throws InvalidCastException if the
        /// Literal sits anywhere other than a grid row. The text comes from this.Eval("Name"),
        /// which reads the data item currently being bound.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal target = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.Control container;
            container = ((global::System.Web.UI.Control)(target.BindingContainer));
            global::Telerik.Web.UI.GridDataItem Container = ((global::Telerik.Web.UI.GridDataItem)(container));
            // Example: a row whose Name is "Lobby" renders "Lobby". A DBNull name converts to an
            // empty string. The current culture affects only non-string values.
            target.Text = System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Trailing indentation inside the Name div, after the name literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                4343,
                30,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div that wraps each Name cell and adds its five children in render order:
        /// indentation, icon, indentation, name literal, indentation. A new div is created on every
        /// template call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            // Attributes writes the class value verbatim into the rendered div tag. All three text
            // columns use RadGrid_CMS_Item.
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Image @__ctrl2 = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControl__control21();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control22();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            object[] traceData = new object[] {
                ((global::System.Web.UI.HtmlControls.HtmlGenericControl)(@__ctrl)),
                null,
                4120,
                259,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace of the Name template, after the div. It is a top-level template
        /// piece, so it sets TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                4379,
                26,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control14() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // The second argument is null, so the template provides no method for extracting
            // values back out of its controls. The column only displays data and does not feed
            // edits back to the data source.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15), null);
            @__ctrl.UniqueName = "Name";
            @__ctrl.SortExpression = "Name";
            // Header text comes from this control's local resources under NameColumnText. A
            // missing entry becomes an empty header.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("NameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace of the Site column's template; it is top level, so it sets
        /// TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                4699,
                30,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation inside the Site div, before the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                4774,
                34,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control29() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "siteLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(@__ctrl)),
                null,
                4808,
                82,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the Site alias from the query, which is the Name of the joined Site row. Because
        /// the join is LEFT OUTER, a collection whose SiteID matches no Site row yields DBNull.
        /// Convert.ToString turns that into an empty string, so such a row shows a blank link
        /// instead of failing.
        /// </summary>
        public void @__DataBinding__control29(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::System.Web.UI.Control container;
            container = ((global::System.Web.UI.Control)(target.BindingContainer));
            global::Telerik.Web.UI.GridDataItem Container = ((global::Telerik.Web.UI.GridDataItem)(container));
            target.Text = System.Convert.ToString(this.Eval("Site"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Indentation after the site link, closing the div's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                4890,
                30,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div for each Site cell, with the same class as the Name cell. Its children in
        /// order are indentation, the site link and indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control28();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl2 = this.@__BuildControl__control29();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control30();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            object[] traceData = new object[] {
                ((global::System.Web.UI.HtmlControls.HtmlGenericControl)(@__ctrl)),
                null,
                4729,
                197,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace of the Site template; top level, so it sets TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                4926,
                26,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control26();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control31();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control24() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25), null);
            // Unit.Parse with InvariantCulture reads the text the same way whatever the server's
            // culture, so "120px" always becomes 120 pixels.
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Parse("120px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.UniqueName = "Site";
            @__ctrl.SortExpression = "Site";
            // Header text comes from local resources under SiteColumnText.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("SiteColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace of the Region column's template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                5252,
                30,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation inside the Region div, before the region link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                5327,
                34,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control37() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regionLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(@__ctrl)),
                null,
                5361,
                86,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the Region alias, the Name of the joined Region row. A collection whose RegionID
        /// matches no region yields DBNull through the LEFT OUTER JOIN, which converts to an empty
        /// string. For example, a row with a null RegionID shows a blank region link.
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::System.Web.UI.Control container;
            container = ((global::System.Web.UI.Control)(target.BindingContainer));
            global::Telerik.Web.UI.GridDataItem Container = ((global::Telerik.Web.UI.GridDataItem)(container));
            target.Text = System.Convert.ToString(this.Eval("Region"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Indentation after the region link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                5447,
                30,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div for each Region cell: indentation, the region link, indentation. Same
        /// class as the other text cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control35() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control36();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl2 = this.@__BuildControl__control37();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control38();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            object[] traceData = new object[] {
                ((global::System.Web.UI.HtmlControls.HtmlGenericControl)(@__ctrl)),
                null,
                5282,
                201,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace of the Region template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                5483,
                26,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the Region column's template. It follows the same three-part layout as the Site
        /// template but with the region link, and builds new controls for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control33(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control34();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control35();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control39();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Defines the Region column. Its UniqueName and SortExpression "Region" match the SQL
        /// alias, and its header width is the same 120 pixels as the Site column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control32() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33), null);
            // Parsed with the invariant culture for the same reason as the Site column's width.
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Parse("120px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.UniqueName = "Region";
            @__ctrl.SortExpression = "Region";
            // Header text comes from local resources under RegionColumnText.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("RegionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace of the MultipleStreamsAllowed column's template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                5851,
                30,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation inside the centered div, before the check box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                5941,
                34,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the check box with ID "chkMultipleStreamsAllowed". Its binding handler sets only
        /// Visible, so nothing in this class sets the box's checked state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control45() {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkMultipleStreamsAllowed";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control45);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(@__ctrl)),
                null,
                5975,
                124,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the check box's Visible property to the row's MultipleStreamsAllowed value. For
        /// example, a row with true shows the box and a row with false renders nothing in that
        /// cell.
        /// </summary>
        public void @__DataBinding__control45(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox target = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            global::System.Web.UI.Control container;
            container = ((global::System.Web.UI.Control)(target.BindingContainer));
            global::Telerik.Web.UI.GridDataItem Container = ((global::Telerik.Web.UI.GridDataItem)(container));
            // The cast needs a boolean value. A DBNull from the column would make the cast throw
            // InvalidCastException during binding.
            target.Visible = ((bool)(this.Eval("MultipleStreamsAllowed")));
        }
        
        /// <summary>
        /// Indentation after the check box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                6099,
                30,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the centered div for each MultipleStreamsAllowed cell, with the same class as the
        /// other cells. Its children are indentation, the check box and indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control43() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            // The align attribute is written verbatim into the div tag, centering the check box in
            // the cell.
            @__ctrl.Attributes["align"] = "center";
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control44();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl2 = this.@__BuildControl__control45();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control46();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            object[] traceData = new object[] {
                ((global::System.Web.UI.HtmlControls.HtmlGenericControl)(@__ctrl)),
                null,
                5881,
                254,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace of the MultipleStreamsAllowed template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                6135,
                26,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the MultipleStreamsAllowed template, called per row, adding new copies of its
        /// three pieces to the row container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control41(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control42();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control43();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control47();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Defines the last column. Its UniqueName and SortExpression match the query's
        /// MultipleStreamsAllowed column, and its header text comes from
        /// MultipleStreamsAllowedText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control40() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control41), null);
            // Fixed at 110 pixels, parsed with the invariant culture like the other widths.
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Parse("110px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.UniqueName = "MultipleStreamsAllowed";
            @__ctrl.SortExpression = "MultipleStreamsAllowed";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("MultipleStreamsAllowedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four columns to the grid's column collection in order Name, Site, Region,
        /// MultipleStreamsAllowed, which is their left-to-right display order. Each column builder
        /// returns a new column object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control13(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl4 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Configures the grid's master table view: the data key names first, then the columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control12(Telerik.Web.UI.GridTableView @__ctrl) {
            // Five key names, each present in the select query's result: ID, Name, RegionID and
            // SiteID as columns, and RowVersion as the alias of cbCollection.[rv]. Renaming a
            // column or alias in the SQL without updating this array leaves the grid asking for a
            // field the result does not have.
            string[] dataKeyArray1 = new string[5];
            dataKeyArray1[0] = "ID";
            dataKeyArray1[1] = "Name";
            dataKeyArray1[2] = "RegionID";
            dataKeyArray1[3] = "SiteID";
            dataKeyArray1[4] = "RowVersion";
            @__ctrl.DataKeyNames = dataKeyArray1;
            // Adds the columns to the collection the table view already owns; the collection
            // itself is not replaced.
            this.@__BuildControl__control13(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Builds the grid that lists collections. The steps run in this order: skin, ID, row type,
        /// data source ID, master table setup, then the ItemDataBound handler. Columns and keys go
        /// on MasterTableView, the table that shows the top-level rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlcbcGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.cbcGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbcGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.CloudBaseCollection;
            // DataSourceID is a string that is looked up when the grid needs data, not at this
            // point. The data source built later in the same pane is therefore found even though
            // it is added after the grid. This value must stay equal to the ID set in
            // @__BuildControlcbcGrid_SqlDS.
            @__ctrl.DataSourceID = "cbcGrid_SqlDS";
            this.@__BuildControl__control12(@__ctrl.MasterTableView);
            // Remove-then-add keeps a single cbcGrid_ItemDataBound subscription on the grid. The
            // handler runs for grid items as they bind.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.cbcGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.cbcGrid_ItemDataBound);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.CMSGrid)(@__ctrl)),
                null,
                3614,
                2704,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid and its data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                6318,
                10,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the data source that feeds the grid. Its SelectCommand returns every collection
        /// with its site and region names, ordered by collection name. The Selecting handler is
        /// attached so it runs before each select executes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlcbcGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.cbcGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "cbcGrid_SqlDS";
            // Text put in place of the {0} placeholder lands after the joins and before ORDER BY,
            // so it must be a clause valid there, such as a WHERE filter, or nothing. Region and
            // Site are aliases of the joined rows' Name columns, and rv appears as RowVersion; the
            // grid's keys and binding handlers depend on these names. The LEFT OUTER JOINs keep
            // collections that have no site or region, with nulls in those columns.
            @__ctrl.SelectCommand = "\r\n                SELECT cbCollection.[ID], cbCollection.[Name], cbCollection.[RegionID], cbColl" +
                "ection.[SiteID], cbCollection.[MultipleStreamsAllowed], r.[Name] AS [Region], s.[" +
                "Name] AS [Site], cbCollection.[rv] as [RowVersion] \r\n                FROM [Cloud" +
                "BaseCollection] cbCollection\r\n                    LEFT OUTER JOIN [Site] s ON s.[I" +
                "D] = cbCollection.[SiteID]\r\n                    LEFT OUTER JOIN [Region] r ON r.[" +
                "ID] = cbCollection.[RegionID]\r\n                {0} \r\n                ORDER BY cbC" +
                "ollection.[Name]";
            // Remove-then-add leaves exactly one cbcGrid_SqlDS_Selecting subscription. The
            // Selecting event fires before the command reaches the database, so the handler can
            // still change the command or its parameters.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.cbcGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.cbcGrid_SqlDS_Selecting);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(@__ctrl)),
                null,
                6328,
                688,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace at the end of the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                7016,
                6,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left pane and adds its eleven children in render order: the CloudBase bar,
        /// the Collections bar, the toolbar, the grid and the data source, each preceded by a
        /// whitespace literal, and a closing literal. The child builders run in that order, so each
        /// inherited field is assigned as its control is reached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlcbcGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.cbcGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbcGridPane";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.devices_cloudbase_cloudbasenavigationbar_ascx @__ctrl2 = this.@__BuildControlCloudBaseNavBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::ASP.devices_cloudbase_collectionsnavigationbar_ascx @__ctrl4 = this.@__BuildControlCollectionsNavBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl6 = this.@__BuildControlcbcToolBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl8 = this.@__BuildControlcbcGrid();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control48();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl10 = this.@__BuildControlcbcGrid_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control49();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            object[] traceData = new object[] {
                ((global::Telerik.Web.UI.RadPane)(@__ctrl)),
                null,
                1052,
                5988,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid pane and the split bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                7040,
                6,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bar between the two panes. Only its skin and ID are set, so every other
        /// behavior comes from RadSplitBar's defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlcbcSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            this.cbcSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbcSplitBar";
            object[] traceData = new object[] {
                ((global::Telerik.Web.UI.RadSplitBar)(@__ctrl)),
                null,
                7046,
                55,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the split bar and the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                7101,
                6,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace inside the form pane, before the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                7156,
                10,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace inside the form panel, before the tab strip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                7210,
                14,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// First tab, General. Its PageViewID "GeneralPage" equals the ID of the first page view in
        /// the multi-page the strip points to. Tabs get no ID here, so they are reached through the
        /// strip's Tabs collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control55() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            object[] traceData = new object[] {
                ((global::Telerik.Web.UI.RadTab)(@__ctrl)),
                null,
                7372,
                99,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second tab. It links to IPSettingsPage and takes its caption from IPSettingsTabText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control56() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "IPSettingsPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("IPSettingsTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            object[] traceData = new object[] {
                ((global::Telerik.Web.UI.RadTab)(@__ctrl)),
                null,
                7493,
                105,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third tab. It links to NetworkPage and takes its caption from NetworkTabText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control57() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "NetworkPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("NetworkTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            object[] traceData = new object[] {
                ((global::Telerik.Web.UI.RadTab)(@__ctrl)),
                null,
                7620,
                99,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth tab. It links to ManagementPage and takes its caption from ManagementTabText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control58() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "ManagementPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("ManagementTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            object[] traceData = new object[] {
                ((global::Telerik.Web.UI.RadTab)(@__ctrl)),
                null,
                7741,
                105,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth tab. It links to RecordingPage and takes its caption from RecordingTabText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control59() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "RecordingPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RecordingTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            object[] traceData = new object[] {
                ((global::Telerik.Web.UI.RadTab)(@__ctrl)),
                null,
                7868,
                103,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the five tabs in order General, IP settings, Network, Management, Recording. The
        /// page views in cbcMultiPage follow the same order, so tab index n and view index n refer
        /// to the same section.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control54(Telerik.Web.UI.RadTabCollection @__ctrl) {
            global::Telerik.Web.UI.RadTab @__ctrl1 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.RadTab @__ctrl2 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.RadTab @__ctrl3 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.RadTab @__ctrl4 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl4);
            global::Telerik.Web.UI.RadTab @__ctrl5 = this.@__BuildControl__control59();
            @__ctrl.Add(@__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlcbcTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.cbcTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbcTabStrip";
            @__ctrl.SelectedIndex = 0;
            @__ctrl.MultiPageID = "cbcMultiPage";
            this.@__BuildControl__control54(@__ctrl.Tabs);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(@__ctrl)),
                null,
                7224,
                811,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the tab strip and the multi-page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                8035,
                14,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace inside the multi-page, before the General view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                8126,
                18,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace inside the General view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                8216,
                22,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the collection data-entry user control for the General view and stores it in
        /// GeneralDEC. It is attached to the current Page the same way as the navigation bars; only
        /// its ID is configured here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::ASP.devices_cloudbase_collectiondataentry_ascx @__BuildControlGeneralDEC() {
            global::ASP.devices_cloudbase_collectiondataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.devices_cloudbase_collectiondataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devices_cloudbase_collectiondataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.devices_cloudbase_collectiondataentry_ascx();
            }
            this.GeneralDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GeneralDEC";
            object[] traceData = new object[] {
                ((global::ASP.devices_cloudbase_collectiondataentry_ascx)(@__ctrl)),
                null,
                8238,
                62,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace inside the General view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                8300,
                18,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the General view around GeneralDEC. It is the only one of the five page views
        /// given Visible false here, so it does not render until its Visible is set to true, even
        /// though index 0 is selected on both the strip and the multi-page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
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
            @__ctrl.Visible = false;
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control62();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.devices_cloudbase_collectiondataentry_ascx @__ctrl2 = this.@__BuildControlGeneralDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control63();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.CMSPageView)(@__ctrl)),
                null,
                8144,
                199,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the General and IP settings views.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                8343,
                18,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace inside the IP settings view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                8421,
                22,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the IP settings data-entry user control, stored in IPSettingsDEC and attached to
        /// the current Page before its ID is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::ASP.devices_cloudbase_ipsettingsdataentry_ascx @__BuildControlIPSettingsDEC() {
            global::ASP.devices_cloudbase_ipsettingsdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.devices_cloudbase_ipsettingsdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devices_cloudbase_ipsettingsdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.devices_cloudbase_ipsettingsdataentry_ascx();
            }
            this.IPSettingsDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "IPSettingsDEC";
            object[] traceData = new object[] {
                ((global::ASP.devices_cloudbase_ipsettingsdataentry_ascx)(@__ctrl)),
                null,
                8443,
                68,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace inside the IP settings view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                8511,
                18,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second page view, holding IPSettingsDEC. Its ID matches the PageViewID of the second
        /// tab, and it keeps its default visibility.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlIPSettingsPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.IPSettingsPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "IPSettingsPage";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control65();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.devices_cloudbase_ipsettingsdataentry_ascx @__ctrl2 = this.@__BuildControlIPSettingsDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control66();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.CMSPageView)(@__ctrl)),
                null,
                8361,
                193,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the IP settings and Network views.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                8554,
                18,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace inside the Network view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                8629,
                22,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the network data-entry user control, stored in NetworkDEC, with the same setup
        /// steps as the other data-entry controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::ASP.devices_cloudbase_networkdataentry_ascx @__BuildControlNetworkDEC() {
            global::ASP.devices_cloudbase_networkdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.devices_cloudbase_networkdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devices_cloudbase_networkdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.devices_cloudbase_networkdataentry_ascx();
            }
            this.NetworkDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NetworkDEC";
            object[] traceData = new object[] {
                ((global::ASP.devices_cloudbase_networkdataentry_ascx)(@__ctrl)),
                null,
                8651,
                62,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace inside the Network view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                8713,
                18,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third page view, holding NetworkDEC, with the ID the third tab points to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlNetworkPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.NetworkPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NetworkPage";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control68();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.devices_cloudbase_networkdataentry_ascx @__ctrl2 = this.@__BuildControlNetworkDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control69();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.CMSPageView)(@__ctrl)),
                null,
                8572,
                184,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Network and Management views.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                8756,
                18,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace inside the Management view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                8834,
                22,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the management data-entry user control, stored in ManagementDEC.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::ASP.devices_cloudbase_managementdataentry_ascx @__BuildControlManagementDEC() {
            global::ASP.devices_cloudbase_managementdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.devices_cloudbase_managementdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devices_cloudbase_managementdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.devices_cloudbase_managementdataentry_ascx();
            }
            this.ManagementDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ManagementDEC";
            object[] traceData = new object[] {
                ((global::ASP.devices_cloudbase_managementdataentry_ascx)(@__ctrl)),
                null,
                8856,
                68,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace inside the Management view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                8924,
                18,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth page view, holding ManagementDEC, linked from the fourth tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlManagementPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.ManagementPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ManagementPage";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control71();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.devices_cloudbase_managementdataentry_ascx @__ctrl2 = this.@__BuildControlManagementDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control72();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.CMSPageView)(@__ctrl)),
                null,
                8774,
                193,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Management and Recording views.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                8967,
                18,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace inside the Recording view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                9044,
                22,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the recording data-entry user control, stored in RecordingDEC.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::ASP.devices_cloudbase_recordingdataentry_ascx @__BuildControlRecordingDEC() {
            global::ASP.devices_cloudbase_recordingdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.devices_cloudbase_recordingdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devices_cloudbase_recordingdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.devices_cloudbase_recordingdataentry_ascx();
            }
            this.RecordingDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "RecordingDEC";
            object[] traceData = new object[] {
                ((global::ASP.devices_cloudbase_recordingdataentry_ascx)(@__ctrl)),
                null,
                9066,
                66,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace inside the Recording view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                9132,
                18,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth and last page view, holding RecordingDEC, linked from the fifth tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlRecordingPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.RecordingPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RecordingPage";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control74();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.devices_cloudbase_recordingdataentry_ascx @__ctrl2 = this.@__BuildControlRecordingDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control75();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.CMSPageView)(@__ctrl)),
                null,
                8985,
                190,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace of the multi-page, after the Recording view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control76() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                9175,
                14,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multi-page that holds the five views, alternating whitespace literals with
        /// page views in tab order and ending with a literal. Each view builder in turn creates its
        /// data-entry control, so all five inherited data-entry fields are set by the time this
        /// returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlcbcMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.cbcMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbcMultiPage";
            // Matches the tab strip's SelectedIndex, so the first view is the selected one.
            @__ctrl.SelectedIndex = 0;
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control61();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl2 = this.@__BuildControlGeneralPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control64();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl4 = this.@__BuildControlIPSettingsPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control67();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl6 = this.@__BuildControlNetworkPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control70();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl8 = this.@__BuildControlManagementPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control73();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl10 = this.@__BuildControlRecordingPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control76();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            object[] traceData = new object[] {
                ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(@__ctrl)),
                null,
                8049,
                1166,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace of the form panel, after the multi-page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                9215,
                10,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a plain Panel that wraps the tab strip and the multi-page, in that order, with
        /// whitespace around them. Because it is stored in cbcFormPanel, the whole form can be
        /// shown or hidden as one unit through the panel's Visible property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlcbcFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.cbcFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbcFormPanel";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control53();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl2 = this.@__BuildControlcbcTabStrip();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control60();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl4 = this.@__BuildControlcbcMultiPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control77();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            object[] traceData = new object[] {
                ((global::System.Web.UI.WebControls.Panel)(@__ctrl)),
                null,
                7166,
                2071,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace of the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                9237,
                6,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right-hand pane. It holds only the form panel, between two whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlcbcFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.cbcFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbcFormPane";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control52();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlcbcFormPanel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control78();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            object[] traceData = new object[] {
                ((global::Telerik.Web.UI.RadPane)(@__ctrl)),
                null,
                7107,
                2154,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Final newline after the splitter's last pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            global::System.Web.UI.LiteralControl @__parser = ((global::System.Web.UI.LiteralControl)(@__ctrl));
            object[] traceData = new object[] {
                @__parser,
                null,
                9261,
                2,
                true};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the outermost layout control. Its children are the grid pane, the split bar and
        /// the form pane, with whitespace literals between them. RadSplitter lays out its panes in
        /// child order, so swapping the pane builder calls here swaps the panes on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlcbcSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            this.cbcSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbcSplitter";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Telerik.Web.UI.RadPane @__ctrl2 = this.@__BuildControlcbcGridPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control50();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Telerik.Web.UI.RadSplitBar @__ctrl4 = this.@__BuildControlcbcSplitBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control51();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::Telerik.Web.UI.RadPane @__ctrl6 = this.@__BuildControlcbcFormPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control79();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            object[] traceData = new object[] {
                ((global::Telerik.Web.UI.RadSplitter)(@__ctrl)),
                null,
                993,
                8292,
                false};
            this.__PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two top-level children of this control: the leading HTML comment literal, then
        /// the splitter, whose builder creates everything else by calling the other builders in
        /// turn. The control is passed as a parameter, but the only call passes this.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControlTree(global::ASP.devices_cloudbase_collections_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Telerik.Web.UI.RadSplitter @__ctrl2 = this.@__BuildControlcbcSplitter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Called by the framework when this control is initialized, before its Init stage. The
        /// base implementation runs first; the entire tree is then built, so every inherited
        /// control field and every event subscription exists before the base class's lifecycle
        /// methods and handlers run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Static field initializer that looks up SetTraceData once per application domain. It
        /// holds null when the helper assembly is not present, which makes every tracing call a
        /// no-op. It is assigned during type initialization, before __PageInspector_SetTraceData
        /// can first read it.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.devices_cloudbase_collections_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
