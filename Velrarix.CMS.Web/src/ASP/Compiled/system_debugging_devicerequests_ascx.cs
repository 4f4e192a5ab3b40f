/*
 * Builds the fixed control tree for a debugging view that lists logged device requests, under the
 * base DeviceRequests class, which owns the fields and event handlers these builders fill.
 * FrameworkInitialize calls __BuildControlTree, which descends through one builder per control: a
 * splitter holding a grid pane, a split bar and a form pane. The grid pane holds a navigation bar,
 * a toolbar with two delete buttons, a filter bar with device and cloud server filters, a
 * five-column grid and the SQL data source the grid binds to by ID. The form pane holds a panel
 * with a one-tab strip linked by ID to a multipage that hosts a data entry control. Grid cells
 * come from template builders the grid invokes once per row, and the data source's filter reads
 * its placeholder values from the two filters through control ID paths.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Debugging;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Concrete control for the device requests view; each builder below stores its control in the
    /// inherited field of the same name and hooks inherited handlers, so the base class code can
    /// reach them.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_debugging_devicerequests_ascx : Velrarix.CMS.Web.Debugging.DeviceRequests {
        
        /// <summary>
        /// Process-wide flag shared by all instances; the constructor sets it on the first
        /// construction and nothing shown resets it.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Resolved once, when the type is first initialized, and shared by every instance; stays
        /// null when the tracing helper type or its SetTraceData method cannot be found.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.system_debugging_devicerequests_ascx.@__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Sets the control's virtual path before any builder runs, so path-based lookups made
        /// while the tree is built already see it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_debugging_devicerequests_ascx() {
            // GetLocalResourceObject calls below, such as IDColumnText or GeneralTabText, resolve
            // against the local resources for this path, so changing it changes where those header
            // and tab texts come from.
            this.AppRelativeVirtualPath = "~/System/Debugging/DeviceRequests.ascx";
            // The check and set are not locked, so two first constructions on different threads
            // can both pass the test; either way the flag ends up true.
            if ((global::ASP.system_debugging_devicerequests_ascx.@__initialized == false)) {
                global::ASP.system_debugging_devicerequests_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the explicit cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the cast throws if the application
        /// instance is not the global_asax type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Looks up a public method by name on the tracing helper type, returning null at either
        /// step that fails instead of throwing.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // The first false stops GetType from throwing when the assembly or type is absent,
            // returning null instead; the second false keeps the type name match case-sensitive.
            System.Type helperClass = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperClass != null)) {
                // GetMethod also returns null when no public method of that name exists, and
                // throws AmbiguousMatchException if several overloads share it.
                return helperClass.GetMethod(helperName);
            }
            // A null result turns every later SetTraceData call into a no-op.
            return null;
        }

        /// <summary>
        /// Forwards one control and its fixed values to the helper when it was found; all builders
        /// call this right before returning their control.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // Guarding on the cached MethodInfo means a missing helper costs one null check per
            // control and never a reflection lookup.
            if ((global::ASP.system_debugging_devicerequests_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // Invoked with a null target, so the helper must be static; the array has to match
                // its parameter list in count and type, or Invoke throws, and exceptions inside
                // the helper surface wrapped in TargetInvocationException.
                global::ASP.system_debugging_devicerequests_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace text that becomes the first child of the splitter, ahead of the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // LiteralControl renders its text exactly as given, so the newline and indentation
            // here reach the response unchanged.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            // The array holds the control, a null, two integers and a flag; the values are fixed
            // per control and are only handed to the tracing helper.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(688)),
                        ((int)(6)),
                        ((bool)(true))});
            // The caller adds this literal to its parent, so the literal itself has no parent
            // until then.
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace rendered at the top of the grid pane, before the navigation bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(754)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the nested navigation bar control that heads the grid pane and marks which of
        /// its buttons is current.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private system_debugging_debuggingnavigationbar_ascx @__BuildControlDebuggingNavBar() {
            system_debugging_debuggingnavigationbar_ascx @__ctrl;
            // When the application registers a WebObjectActivator, the instance comes from that
            // service provider, so registered dependencies can be supplied; otherwise the control
            // is constructed directly.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((system_debugging_debuggingnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(system_debugging_debuggingnavigationbar_ascx))));
            }
            else {
                @__ctrl = new system_debugging_debuggingnavigationbar_ascx();
            }
            // Stored in the inherited field before initialization so base class code can reach the
            // navigation bar by that field.
            this.DebuggingNavBar = @__ctrl;
            // A nested user control is initialized against the hosting page rather than skinned,
            // which lets it build its own child tree before properties are set on it.
            @__ctrl.InitializeAsUserControl(this.Page);
            // The ID must be set before the control joins its parent so its client and unique IDs
            // are derived from it.
            @__ctrl.ID = "DebuggingNavBar";
            // This highlights the DeviceRequests button in the shared debugging navigation bar.
            @__ctrl.ActiveButton = DebuggingNavigationBar.ButtonType.DeviceRequests;
            // Reports the finished navigation bar to the tracing helper, if one was found.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(764)),
                        ((int)(103)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating the navigation bar from the toolbar inside the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(867)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar's single-row delete button, created disabled and wired to the base
        /// class click handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            // Kept in the inherited field so the base class can later change Enabled on this
            // button.
            this.DeleteButton = @__ctrl;
            // Applied first so any stylesheet theme skin is set before the explicit properties
            // below, which then take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteButton";
            // Starts disabled on every build; only code outside this file can enable it.
            @__ctrl.Enabled = false;
            // Clicking posts back without running page validators, so invalid values elsewhere on
            // the page do not block it.
            @__ctrl.CausesValidation = false;
            // Text comes from the ToolBar global resource set; a missing entry gives null, which
            // Convert.ToString turns into an empty string rather than throwing.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "DeleteButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing before adding leaves exactly one subscription even if an activator hands
            // back an instance that already carries this handler.
            @__ctrl.Click -= new System.EventHandler(base.DeleteButton_Click);
            @__ctrl.Click += new System.EventHandler(base.DeleteButton_Click);
            // Traces the delete button once its text and handler are in place.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        998,
                        ((int)(245)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the delete-all button; unlike the single delete button, it keeps the default
        /// enabled state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteAllButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            // Exposed through the inherited field the same way as the delete button.
            this.DeleteAllButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteAllButton";
            // As with the delete button, page validation does not run for this click.
            @__ctrl.CausesValidation = false;
            // Localized from the same ToolBar resource set, keyed separately from the single
            // delete text.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "DeleteAllButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Same remove-then-add pairing so DeleteAllButton_Click fires once per click.
            @__ctrl.Click -= new System.EventHandler(base.DeleteAllButton_Click);
            @__ctrl.Click += new System.EventHandler(base.DeleteAllButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1261,
                        ((int)(238)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Collects the toolbar's buttons into a new list in a fixed order: delete first, then
        /// delete all.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control5() {
            // A fresh list each build, handed over whole to the toolbar rather than merged into an
            // existing one.
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            // Each button builder also sets its inherited field, so building them here is what
            // makes DeleteButton and DeleteAllButton non-null.
            Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton = this.@__BuildControlDeleteButton();
            @__ctrl.Add(DeleteButton);
            Velrarix.CMS.Web.Controls.ToolbarButton DeleteAllButton = this.@__BuildControlDeleteAllButton();
            @__ctrl.Add(DeleteAllButton);
            // The toolbar receives the buttons only through this list; they are not added to the
            // control tree by this file.
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the toolbar shown under the navigation bar and gives it the button list built
        /// above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlDeviceRequestsToolbar() {
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.DeviceRequestsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceRequestsToolbar";
            // The button list is built before the assignment, so the toolbar never sees a partial
            // list.
            System.Collections.Generic.List<System.Web.UI.Control> ToolbarComponents = this.@__BuildControl__control5();
            // Replaces the toolbar's ToolbarComponents with the new list, holding both buttons in
            // the order added.
            @__ctrl.ToolbarComponents = ToolbarComponents;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        877,
                        694,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the toolbar and the filter bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1571)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the device filter, a nested user control that offers an extra entry for no
        /// selection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_filters_devicefilter_ascx @__BuildControldeviceFilter() {
            controls_filters_devicefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((controls_filters_devicefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_devicefilter_ascx))));
            }
            else {
                @__ctrl = new controls_filters_devicefilter_ascx();
            }
            // Stored in the inherited deviceFilter field; its ID below is also the second segment
            // of the data source parameter paths.
            this.deviceFilter = @__ctrl;
            // Initialized against the page before its properties are set, like the other nested
            // user controls.
            @__ctrl.InitializeAsUserControl(this.Page);
            // Renaming this ID breaks every ControlParameter that names
            // DeviceRequestsFilterBar$deviceFilter.
            @__ctrl.ID = "deviceFilter";
            // Turns on the extra no-selection entry, whose value the data source reads through the
            // NullValuesItemValue parameter.
            @__ctrl.EnableNullValuesItem = true;
            // The no-selection entry's label comes from the iManager global resource set; a
            // missing entry gives an empty label.
            @__ctrl.NullValuesItemText = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "Default_NoSelectionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1703,
                        181,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cloud server filter, configured like the device filter with its own
        /// no-selection entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_filters_cloudbaseserverfilter_ascx @__BuildControlcloudBaseServerFilter() {
            controls_filters_cloudbaseserverfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((controls_filters_cloudbaseserverfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_cloudbaseserverfilter_ascx))));
            }
            else {
                @__ctrl = new controls_filters_cloudbaseserverfilter_ascx();
            }
            // Kept in the inherited cloudBaseServerFilter field for base class access.
            this.cloudBaseServerFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            // This ID is the second segment of the three cloud server filter parameter paths, so
            // it must stay in step with them.
            @__ctrl.ID = "cloudBaseServerFilter";
            // Enables the same optional no-selection entry as the device filter, labelled from the
            // same resource key.
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.NullValuesItemText = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "Default_NoSelectionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1902,
                        200,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds both filters to a list the filter bar already owns, device first, then cloud
        /// server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            // Building the filter also fills its inherited field, so the field and the list entry
            // are the same instance.
            controls_filters_devicefilter_ascx deviceFilter = this.@__BuildControldeviceFilter();
            @__ctrl.Add(deviceFilter);
            // Appended after the device filter; the list is extended in place, not replaced.
            controls_filters_cloudbaseserverfilter_ascx cloudBaseServerFilter = this.@__BuildControlcloudBaseServerFilter();
            @__ctrl.Add(cloudBaseServerFilter);
        }
        
        /// <summary>
        /// Builds the filter bar that hosts both filters and whose ID forms the first segment of
        /// the data source's control parameter paths.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlDeviceRequestsFilterBar() {
            Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            // Stored in the inherited field so the base class can reach the filter bar.
            this.DeviceRequestsFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Renaming this ID breaks all six ControlParameter paths, which start with
            // DeviceRequestsFilterBar.
            @__ctrl.ID = "DeviceRequestsFilterBar";
            // Passes the bar's own FilterControls list to be filled, so that list must already
            // exist when this runs.
            this.@__BuildControl__control7(@__ctrl.FilterControls);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1581,
                        592,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the filter bar and the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2173)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the ID column's cell template, created anew for each row the
        /// template is instantiated into.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            // Ties this literal to this user control as its template owner, since it sits directly
            // in the template container rather than under a control from this tree.
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2742)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the ID cell's div, before the icon image.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2817)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Image in the ID cell with the ID icon; no image URL is set here, so its picture must be
        /// assigned by other code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control16() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Each row gets its own icon image, so this ID repeats once per grid row.
            @__ctrl.ID = "icon";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2851,
                        38,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the ID cell's div, between the icon and the ID text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2889)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }

        /// <summary>
        /// Runs when the ID literal data-binds, writing the current row's RequestID into its text.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            // The sender is the Literal this handler was attached to in __BuildControl__control18;
            // the cast fails if it is attached elsewhere.
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Telerik.Web.UI.GridItem Container;
            // The binding container must be a grid item; any other container makes this cast throw
            // InvalidCastException.
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Eval reads RequestID from the current data item, which the SQL casts to text, so for
            // an ID of 123 the cell shows 123; a null or DBNull value becomes empty text.
            target.Text = global::System.Convert.ToString(base.Eval("RequestID"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the literal that displays the request ID in each grid row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control18() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemLabel";
            // The handler fills the text only when this literal data-binds, so the literal stays
            // empty until the grid binds the row.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2923,
                        77,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the ID cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3000)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the styled div wrapping the ID cell's icon and text, with its children in a fixed
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // A plain HTML div with no server ID, so it cannot be found by ID.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            // The class attribute applies the grid item styling shared by all four template
            // columns.
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            System.Web.UI.LiteralControl @__ctrl1;
            // Children are added in build order: whitespace, icon, whitespace, ID literal,
            // whitespace; that is the order they render in.
            @__ctrl1 = this.@__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            // Traces the finished ID cell div after all five children are attached.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2772,
                        264,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the ID cell template after the div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3036)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the ID column: called once per row with that row's container, it adds
        /// leading whitespace, the styled div and trailing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control20();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the first grid column, a template column that shows the request ID and sorts by
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The grid calls __BuildControl__control12 for each row to fill the cell; the null
            // second argument means the template has no value extraction for two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null);
            // UniqueName identifies the column in grid code, such as ItemDataBound lookups;
            // RequestID must not be reused by another column.
            @__ctrl.UniqueName = "RequestID";
            // Sorting uses RequestID, which the SQL returns as text, so values compare as strings.
            @__ctrl.SortExpression = "RequestID";
            // Header text comes from this control's local resources under IDColumnText, resolved
            // through the path set in the constructor.
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("IDColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the communications client cell template, made afresh per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            // Associated with this user control as template owner, like the other top-level
            // template literals.
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3374)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the client cell's div, before its icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3449)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Image shown beside the client name in each row; its URL is not set in this file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control26() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The commsClientIcon ID repeats in every row, one image per row.
            @__ctrl.ID = "commsClientIcon";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3483)),
                        ((int)(49)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the client icon and the client link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3532)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }

        /// <summary>
        /// Runs when the client link data-binds, writing the current row's Name into its text.
        /// </summary>
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink target;
            // The sender is the CMSGridLink from __BuildControl__control28.
            target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            Telerik.Web.UI.GridItem Container;
            // The link must sit inside a grid item, or the cast throws.
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Name is COALESCE of the device's unit name and the cloud server's name, so for a
            // request from a cloud server the server's name appears; if neither joined row exists
            // it is null and the text is empty.
            target.Text = global::System.Convert.ToString(base.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the link that shows the device or cloud server name in each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control28() {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // One link per row shares the commsClientLink ID.
            @__ctrl.ID = "commsClientLink";
            // The text is filled only on data binding, through __DataBinding__control28.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3566)),
                        ((int)(89)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the client cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3655)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the styled div for the client cell holding whitespace, icon, whitespace, link and
        /// whitespace, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            // Uses the same shared grid item class as the other cell divs.
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control28();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control29();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            // Traces the client cell div once its five children are attached.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3404,
                        287,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the client cell template after the div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3691)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the client column, invoked once per row to add whitespace, the client
        /// div and trailing whitespace to that row's container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control30();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the second column, 140 pixels wide, showing the device or cloud server behind
        /// each request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control21() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // Each row's cell is filled by __BuildControl__control22; no value extraction is
            // attached.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null);
            // The width is set on the header style only.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            // The column is known as CommsClientID, the coalesced device or server ID from the
            // SQL.
            @__ctrl.UniqueName = "CommsClientID";
            // Sorting uses Name rather than the ID in UniqueName, so clicking the header orders
            // rows by display name.
            @__ctrl.SortExpression = "Name";
            // Header label from the CommsClientColumnText local resource.
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("CommsClientColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the request column's cell template, one per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4027)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the request cell's div, before its label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4102)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal for the request action in each row; no data-binding handler is
        /// attached, so this file never sets its text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control36() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            // The requestLabel ID repeats once per row, one literal per row.
            @__ctrl.ID = "requestLabel";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4136)),
                        ((int)(48)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the request cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4184)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the styled div for the request cell with three children: whitespace, the
        /// requestLabel literal and whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control35();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control36();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control37();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            // Traces the request cell div after its children are attached.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4057,
                        163,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the request cell template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4220)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the request column, adding whitespace, the request div and trailing
        /// whitespace to each row's container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control34();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control38();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the third column, 100 pixels wide, keyed and sorted by the Request field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control31() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // Cells come from __BuildControl__control32 per row, with no value extraction.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            // Both UniqueName and SortExpression are Request, matching the column the SQL selects
            // from CommsDeviceRequest.
            @__ctrl.UniqueName = "Request";
            @__ctrl.SortExpression = "Request";
            // Header label from the RequestActionColumnText local resource.
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("RequestActionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the server column's cell template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4574)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the server cell's div, before the host name literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4649)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }

        /// <summary>
        /// Runs when the host name literal data-binds, copying the row's CMSServerHostname into its
        /// text.
        /// </summary>
        public void @__DataBinding__control44(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            // The sender is the literal from __BuildControl__control44; any other sender type
            // throws here.
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Telerik.Web.UI.GridItem Container;
            // Requires a grid item as binding container.
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            // The host name is shown as stored; a null value gives empty text.
            target.Text = global::System.Convert.ToString(base.Eval("CMSServerHostname"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the literal that displays the server host name in each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control44() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "CMSServerHostnameLabel";
            // Text arrives only through __DataBinding__control44 when the row binds.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control44);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4683,
                        98,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the server cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4781)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the styled div for the server cell: whitespace, host name literal, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control43();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control44();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control45();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            // Traces the server cell div after all three children are in place.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4604,
                        213,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the server cell template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4817)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the server column, adding whitespace, the server div and trailing
        /// whitespace to each row's container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control46();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the fourth column, 120 pixels wide, showing and sorting by CMSServerHostname.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control39() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // Cells come from __BuildControl__control40 per row, with no value extraction.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control40), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "CMSServerHostname";
            @__ctrl.SortExpression = "CMSServerHostname";
            // Header label from the CommsServerColumnText local resource.
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("CommsServerColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fifth column, a plain bound column that lets the grid render RequestTime
        /// itself rather than through a template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridBoundColumn @__BuildControl__control47() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            // Fixed at 110 pixels in the header style.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(110, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "RequestTime";
            // DataField names the SQL column whose value the grid writes into each cell.
            @__ctrl.DataField = "RequestTime";
            // ReadOnly keeps this column out of the grid's edit forms, so the time cannot be
            // edited through it.
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "RequestTime";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("RequestTimeColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the master table's column collection in display order: ID, client, request,
        /// server, time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn ColumnID = this.@__BuildControl__control11();
            // Columns are appended one at a time, so reordering these Add calls reorders the
            // grid's columns.
            @__ctrl.Add(ColumnID);
            Telerik.Web.UI.GridTemplateColumn ColumnDevice = this.@__BuildControl__control21();
            @__ctrl.Add(ColumnDevice);
            Telerik.Web.UI.GridTemplateColumn ColumnRequest = this.@__BuildControl__control31();
            @__ctrl.Add(ColumnRequest);
            Telerik.Web.UI.GridTemplateColumn ColumnServer = this.@__BuildControl__control39();
            @__ctrl.Add(ColumnServer);
            Telerik.Web.UI.GridBoundColumn ColumnTime = this.@__BuildControl__control47();
            // The time column is last and is the only bound column; the other four are templates.
            @__ctrl.Add(ColumnTime);
        }
        
        /// <summary>
        /// Configures the grid's master table view: its data key and its columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Telerik.Web.UI.GridTableView @__ctrl) {
            // RequestID is kept as the data key of every row, so handlers can read a row's ID from
            // its keys without parsing cell text.
            @__ctrl.DataKeyNames = new string[] {
                    "RequestID"};
            // Passes the view's own Columns collection to be filled in place.
            this.@__BuildControl__control10(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Builds the grid that lists device requests, tied to the SQL data source by ID and to the
        /// base class item handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlDeviceRequestsGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }
            // Stored in the inherited DeviceRequestsGrid field before configuration so the base
            // class can work with the same instance.
            this.DeviceRequestsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceRequestsGrid";
            // Marks the grid's rows as device request records for CMSGrid's own logic.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.DeviceRequest;
            // DataKeyName_ID and DataKeyName_Name both point at RequestID, so the same value
            // serves as the row's ID and as its name.
            @__ctrl.DataKeyName_ID = "RequestID";
            @__ctrl.DataKeyName_Name = "RequestID";
            // The data source is found by this ID when the grid binds, which is after the whole
            // tree exists, so the data source being added after the grid in the pane is fine;
            // renaming either side breaks binding.
            @__ctrl.DataSourceID = "DeviceRequests_SqlDS";
            // Turns off the pager search feature of CMSGrid for this list.
            @__ctrl.EnablePagerSearch = false;
            // Columns are configured on MasterTableView before the handler is hooked and before
            // the grid joins the tree.
            this.@__BuildControl__control9(@__ctrl.MasterTableView);
            // Remove-then-add keeps a single ItemDataBound subscription to the base class handler,
            // even on an instance supplied already wired.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(base.DeviceRequestsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(base.DeviceRequestsGrid_ItemDataBound);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2183,
                        3112,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid and the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(5295)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// First filter parameter, position 0: the device filter's SelectedValue, filling {0} in
        /// the filter expression.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control50() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            // The path uses the dollar separator to reach deviceFilter inside
            // DeviceRequestsFilterBar; both IDs are set in their builders.
            @__parameter.ControlID = "DeviceRequestsFilterBar$deviceFilter";
            @__parameter.PropertyName = "SelectedValue";
            return @__parameter;
        }
        
        /// <summary>
        /// Position 1: the device filter's NoFilterValue, filling {1}; when {0} equals it, every
        /// row with a DeviceID passes the device clause.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control51() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "DeviceRequestsFilterBar$deviceFilter";
            @__parameter.PropertyName = "NoFilterValue";
            return @__parameter;
        }
        
        /// <summary>
        /// Position 2: the device filter's NullValuesItemValue, the value behind the no-selection
        /// entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control52() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "DeviceRequestsFilterBar$deviceFilter";
            @__parameter.PropertyName = "NullValuesItemValue";
            return @__parameter;
        }
        
        /// <summary>
        /// Position 3: the cloud server filter's SelectedValue, filling {3}.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control53() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            // Same dollar-separated path form, reaching cloudBaseServerFilter inside the filter
            // bar.
            @__parameter.ControlID = "DeviceRequestsFilterBar$cloudBaseServerFilter";
            @__parameter.PropertyName = "SelectedValue";
            return @__parameter;
        }
        
        /// <summary>
        /// Position 4: the cloud server filter's NoFilterValue, filling {4}; when {3} equals it,
        /// every row with a CloudBaseServerID passes the cloud clause.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control54() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "DeviceRequestsFilterBar$cloudBaseServerFilter";
            @__parameter.PropertyName = "NoFilterValue";
            return @__parameter;
        }
        
        /// <summary>
        /// Position 5: the cloud server filter's NullValuesItemValue.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control55() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "DeviceRequestsFilterBar$cloudBaseServerFilter";
            @__parameter.PropertyName = "NullValuesItemValue";
            return @__parameter;
        }
        
        /// <summary>
        /// Adds six control parameters to the data source's FilterParameters; the placeholders in
        /// FilterExpression refer to them by position, so the Add order here decides which value
        /// lands in each placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // Added first, so it becomes {0}; moving this line would shift every placeholder after
            // it.
            System.Web.UI.WebControls.ControlParameter deviceFilter_SelectedValue = this.@__BuildControl__control50();
            @__ctrl.Add(deviceFilter_SelectedValue);
            System.Web.UI.WebControls.ControlParameter deviceFilter_NoFilterValue = this.@__BuildControl__control51();
            @__ctrl.Add(deviceFilter_NoFilterValue);
            System.Web.UI.WebControls.ControlParameter deviceFilter_NullValuesItemValue = this.@__BuildControl__control52();
            @__ctrl.Add(deviceFilter_NullValuesItemValue);
            // Fourth in the list, hence {3} in the filter expression.
            System.Web.UI.WebControls.ControlParameter cloudBaseServerFilter_SelectedValue = this.@__BuildControl__control53();
            @__ctrl.Add(cloudBaseServerFilter_SelectedValue);
            System.Web.UI.WebControls.ControlParameter cloudBaseServerFilter_NoFilterValue = this.@__BuildControl__control54();
            @__ctrl.Add(cloudBaseServerFilter_NoFilterValue);
            System.Web.UI.WebControls.ControlParameter cloudBaseServerFilter_NullValuesItemValue = this.@__BuildControl__control55();
            @__ctrl.Add(cloudBaseServerFilter_NullValuesItemValue);
        }
        
        /// <summary>
        /// Builds the data source that loads every logged request with its device or cloud server
        /// details and filters rows by the two filter selections.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlDeviceRequests_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            // Stored in the inherited field; the grid looks it up through the ID below rather than
            // through this field.
            this.DeviceRequests_SqlDS = @__ctrl;
            @__ctrl.ID = "DeviceRequests_SqlDS";
            // Returns requests newest ID first, so IDs 5, 9 and 7 come back as 9, 7, 5. Left joins
            // keep a request even without a matching device or server row. For a request with no
            // DeviceID and CloudBaseServerID 7, CommsClientID is 7, Name is that server's name and
            // DeviceType is dbo.ICB(); with a DeviceID, both come from the device row. RequestID
            // is cast to VARCHAR(20), so it is text.
            @__ctrl.SelectCommand = "\r\n                SELECT CAST(cdr.[ID] AS VARCHAR(20)) AS [RequestID], cdr.[DeviceID], cdr.[Request], cdr.[CMSServerHostname], cdr.[RequestTime], \r\n                    cdr.[CloudBaseServerID],\r\n                    COALESCE(cdr.[DeviceID], cdr.[CloudBaseServerID]) AS [CommsClientID],\r\n                    COALESCE(d.[UnitName], cbs.[Name]) AS [Name],\r\n                    CASE WHEN cdr.[CloudBaseServerID] IS NOT NULL THEN dbo.ICB() ELSE d.[Type] END AS [DeviceType],\r\n                    d.[SiteID]\r\n                FROM [CommsDeviceRequest] cdr\r\n                    LEFT OUTER JOIN [Device] d ON d.[ID] = cdr.[DeviceID]\r\n                    LEFT OUTER JOIN [CloudBaseServer] cbs ON cbs.[ID] = cdr.[CloudBaseServerID]\r\n                ORDER BY cdr.[ID] DESC";
            // A row passes if either clause holds. Device clause: DeviceID equals the selected
            // device, or the device filter sits on its no-filter value and the row has a DeviceID.
            // Cloud clause works the same with {3} and {4}. Example: device 42 chosen and cloud
            // filter at its no-filter value keeps rows with DeviceID 42 plus every row with a
            // CloudBaseServerID.
            @__ctrl.FilterExpression = "([DeviceID]={0} OR ({0}={1} AND [DeviceID] IS NOT NULL)) OR ([CloudBaseServerID]={3} OR ({3}={4} AND [CloudBaseServerID] IS NOT NULL))";
            // Fills FilterParameters in place; the expression above is only usable once all
            // positions it references exist.
            this.@__BuildControl__control49(@__ctrl.FilterParameters);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5305,
                        1896,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the grid pane after the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7201)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left pane of the splitter: navigation bar, toolbar, filter bar, grid and data
        /// source, separated by whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlDeviceRequestsGridPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            // Stored in the inherited DeviceRequestsGridPane field before its children are built.
            this.DeviceRequestsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceRequestsGridPane";
            // Children are built and attached in render order; each builder also fills its
            // inherited field, so after this method all grid pane fields are set.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            system_debugging_debuggingnavigationbar_ascx @__ctrl2;
            // The navigation bar comes right after the leading whitespace, at the top of the pane.
            @__ctrl2 = this.@__BuildControlDebuggingNavBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl4;
            // The toolbar follows the navigation bar; its buttons are reached through its
            // ToolbarComponents list.
            @__ctrl4 = this.@__BuildControlDeviceRequestsToolbar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl6;
            // The filter bar sits above the grid, and its ID prefixes the data source's parameter
            // paths.
            @__ctrl6 = this.@__BuildControlDeviceRequestsFilterBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl8;
            // The grid is attached before its data source; the ID lookup happens later, at binding
            // time.
            @__ctrl8 = this.@__BuildControlDeviceRequestsGrid();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control48();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl10;
            // The data source joins the same pane as the grid, so the grid's DataSourceID lookup
            // can find it.
            @__ctrl10 = this.@__BuildControlDeviceRequests_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control56();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            // Traces the grid pane once all eleven children are attached.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        694,
                        6531,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid pane and the split bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7225)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bar between the two panes of the splitter; no properties beyond skin and ID
        /// are set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitBar @__BuildControlDeviceRequestsSplitBar() {
            Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitBar();
            }
            // Kept in the inherited DeviceRequestsSplitBar field.
            this.DeviceRequestsSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceRequestsSplitBar";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7231,
                        66,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the split bar and the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7297)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the top of the form pane, before the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7363)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the top of the form panel, before the tab strip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7429)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the strip's only tab, which shows the page view whose ID is GeneralPage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab @__BuildControl__control62() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // PageViewID must match the ID set in __BuildControlGeneralPage, or the tab selects no
            // page view.
            @__ctrl.PageViewID = "GeneralPage";
            // Tab caption from the GeneralTabText local resource.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7595,
                        99,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the General tab to the strip's tab collection; it is the only tab added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control61(Telerik.Web.UI.RadTabCollection @__ctrl) {
            Telerik.Web.UI.RadTab GeneralTab = this.@__BuildControl__control62();
            @__ctrl.Add(GeneralTab);
        }
        
        /// <summary>
        /// Builds the tab strip and links it by ID to the multipage holding its page views.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlDeviceRequestsTabStrip() {
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            // Stored in the inherited DeviceRequestsTabStrip field.
            this.DeviceRequestsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceRequestsTabStrip";
            // MultiPageID must match the multipage ID set in __BuildControlDeviceRequestsMultiPage
            // for tab clicks to switch views.
            @__ctrl.MultiPageID = "DeviceRequestsMultiPage";
            // Fills the strip's own Tabs collection in place.
            this.@__BuildControl__control61(@__ctrl.Tabs);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7443,
                        315,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the tab strip and the multipage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7758)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the top of the multipage, before the General page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7842)),
                        ((int)(18)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the General page view, before the data entry control; the text begins
        /// with trailing spaces, which are rendered too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"       
                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7917)),
                        ((int)(29)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the nested data entry control that fills the General page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private system_debugging_devicerequestdataentry_ascx @__BuildControlGeneralDEC() {
            system_debugging_devicerequestdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((system_debugging_devicerequestdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(system_debugging_devicerequestdataentry_ascx))));
            }
            else {
                @__ctrl = new system_debugging_devicerequestdataentry_ascx();
            }
            // Kept in the inherited GeneralDEC field so the base class can pass request data to
            // it.
            this.GeneralDEC = @__ctrl;
            // Initialized against the page before its ID is set, like the other nested user
            // controls.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GeneralDEC";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7946,
                        68,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the data entry control inside the General page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(8014)),
                        ((int)(18)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the General page view: whitespace, the data entry control and whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSPageView();
            }
            // Stored in the inherited GeneralPage field.
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This ID is what the General tab's PageViewID refers to.
            @__ctrl.ID = "GeneralPage";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control65();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            system_debugging_devicerequestdataentry_ascx @__ctrl2;
            // Building the data entry control also fills GeneralDEC, so the field is set once this
            // view exists.
            @__ctrl2 = this.@__BuildControlGeneralDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control66();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7860,
                        197,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the multipage after the General page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(8057)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multipage that holds the General page view and is switched by the tab strip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlDeviceRequestsMultiPage() {
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.DeviceRequestsMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The tab strip's MultiPageID refers to this ID.
            @__ctrl.ID = "DeviceRequestsMultiPage";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control64();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl2;
            // The General page view is the only view added, so the strip's single tab has one view
            // to show.
            @__ctrl2 = this.@__BuildControlGeneralPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control67();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7772,
                        325,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the form panel after the multipage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(8097)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel inside the form pane that groups the tab strip with its multipage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlDeviceRequestsFormPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            // Stored in the inherited DeviceRequestsFormPanel field.
            this.DeviceRequestsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceRequestsFormPanel";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control60();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl2;
            // The tab strip is attached before the multipage, so it renders above it.
            @__ctrl2 = this.@__BuildControlDeviceRequestsTabStrip();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control63();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl4;
            @__ctrl4 = this.@__BuildControlDeviceRequestsMultiPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control68();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7373,
                        746,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the form pane after the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(8119)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right pane of the splitter, holding only the form panel between two
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlDeviceRequestsFormPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            // Stored in the inherited DeviceRequestsFormPane field.
            this.DeviceRequestsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceRequestsFormPane";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control59();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2;
            // Building the panel builds the whole tab strip and multipage beneath it.
            @__ctrl2 = this.@__BuildControlDeviceRequestsFormPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control69();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7303,
                        840,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Final whitespace inside the splitter, after the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(8143)),
                        ((int)(2)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the splitter at the root of the view, which holds the grid pane, split bar and
        /// form pane in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitter @__BuildControlDeviceRequestsSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }
            // Stored in the inherited DeviceRequestsSplitter field.
            this.DeviceRequestsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceRequestsSplitter";
            System.Web.UI.LiteralControl @__ctrl1;
            // Order of the following children fixes the layout: grid pane first, then split bar,
            // then form pane, with whitespace between.
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Telerik.Web.UI.RadPane @__ctrl2;
            // Building the grid pane builds the navigation bar, toolbar, filters, grid and data
            // source beneath it.
            @__ctrl2 = this.@__BuildControlDeviceRequestsGridPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control57();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            Telerik.Web.UI.RadSplitBar @__ctrl4;
            // The split bar sits between the two panes, so moving it changes which panes it
            // divides.
            @__ctrl4 = this.@__BuildControlDeviceRequestsSplitBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control58();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            Telerik.Web.UI.RadPane @__ctrl6;
            // The form pane comes last among the panes.
            @__ctrl6 = this.@__BuildControlDeviceRequestsFormPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control70();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        624,
                        7543,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace rendered after the splitter at the end of this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(8167)),
                        ((int)(2)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Root of the build: adds the splitter, and with it every descendant, then a trailing
        /// whitespace literal to this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(system_debugging_devicerequests_ascx @__ctrl) {
            // A single call builds the entire nested tree, so every inherited control field is set
            // once it returns.
            Telerik.Web.UI.RadSplitter DeviceRequestsSplitter = this.@__BuildControlDeviceRequestsSplitter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(DeviceRequestsSplitter);
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control71();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Runs during framework initialization, before Init, so the control tree and inherited
        /// fields exist before any later lifecycle code uses them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first so the control is ready to accept parsed children
            // before the tree is added.
            base.FrameworkInitialize();
            // Passes this instance as the root; the builders attach the tree directly to it.
            this.@__BuildControlTree(this);
        }
    }
}
