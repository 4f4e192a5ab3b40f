/*
 * Builds the whole control tree of the comms-requests debugging control in code, on top of the
 * CommsRequests base class whose fields it fills and whose handlers it wires. FrameworkInitialize
 * starts the chain. Each builder creates one control, stores it in an inherited field when one
 * exists, sets its properties, calls its children's builders and adds what they return, so
 * construction runs top-down and instances flow back up. A splitter holds a grid pane (navigation
 * bar, toolbar, filters, Telerik grid, SQL data source) and a form pane (tab strip plus one data
 * entry page). Grid cells come from template methods that run once per row.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///CommsRequests_ascx 的帮助器类。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_debugging_commsrequests_ascx : global::Velrarix.CMS.Web.Debugging.CommsRequests {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain. Only the
        /// first construction finds it false and sets it; every later construction sees it already
        /// true and skips the assignment.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Sets the app-relative path of the markup this class stands for. ASP.NET uses that path
        /// to resolve relative URLs and to find local resources, so the GetLocalResourceObject
        /// lookups below, such as IDColumnText, are read from the resource file tied to this path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public system_debugging_commsrequests_ascx() {
            this.AppRelativeVirtualPath = "~/System/Debugging/CommsRequests.ascx";
            if ((global::ASP.system_debugging_commsrequests_ascx.@__initialized == false)) {
                global::ASP.system_debugging_commsrequests_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile. It is a direct cast, so it throws
        /// InvalidCastException if the configured profile object is not a DefaultProfile, and it
        /// returns null when Context.Profile is null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed view of the HttpApplication serving the request, cast to the global_asax class.
        /// Like Profile this is a direct cast, so any other application type throws
        /// InvalidCastException instead of returning null.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Whitespace from the markup that sits before the grid pane. It is kept as a
        /// LiteralControl so the rendered HTML keeps the same layout. Like every control built
        /// here, it is passed to __PageInspector_SetTraceData, together with null, two numbers and
        /// a flag that are handed to the tracing helper unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 791, 6, true);
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a public method by name on a tracing helper type, given by its
        /// assembly-qualified name. Type.GetType is called with throwOnError false, so when that
        /// assembly cannot be loaded the result is null instead of an exception, and this method
        /// then returns null too. When the type does load, GetMethod returns null for a name the
        /// type lacks.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName)
        {
            // Case-sensitive lookup, because the third argument turns off ignoreCase.
            System.Type t = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (t != null)
                return t.GetMethod(helperName);
            return null;
        }

        /// <summary>
        /// Resolved once, during static initialization, and shared by every later call. If it is
        /// null, every trace call is a no-op for the life of the application domain, because the
        /// lookup is never retried.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Forwards its arguments, packed into one array by params, to the resolved helper as a
        /// static call with a null target. Builders call it as (control, null, number, number,
        /// bool), for example (ctrl, null, 791, 6, true), and the values pass through untouched.
        /// When the helper is absent nothing happens. When it is present, any exception it throws
        /// reaches the builder wrapped in TargetInvocationException, during control construction.
        /// </summary>
        private static void @__PageInspector_SetTraceData(params object[] parameters)
        {
            if (@__PageInspector_SetTraceDataMethod != null)
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }

        /// <summary>
        /// Whitespace that opens the grid pane's content, ahead of the navigation bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 856, 10, true);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the debugging navigation bar user control. When HttpRuntime.WebObjectActivator
        /// is set, the instance comes from that service provider; otherwise it is constructed with
        /// new. The result is used without a null check, so an activator must return an instance
        /// for every type it is asked for. Every builder below that makes a server control uses the
        /// same choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.system_debugging_debuggingnavigationbar_ascx @__BuildControlDebuggingNavBar() {
            global::ASP.system_debugging_debuggingnavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.system_debugging_debuggingnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.system_debugging_debuggingnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.system_debugging_debuggingnavigationbar_ascx();
            }
            // Fills the inherited DebuggingNavBar field. Every named control here is exposed to
            // the CommsRequests code in this way, and it is stored before any property is set.
            this.@DebuggingNavBar = @__ctrl;
            // Runs the nested user control's own initialization against this page, which builds
            // its child controls, before this control assigns the ID and ActiveButton.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "DebuggingNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Debugging.DebuggingNavigationBar.ButtonType.CommsRequests;
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 866, 102, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 968, 10, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the toolbar's Delete button. ApplyStyleSheetSkin runs before the explicit
        /// properties, so a theme skin can supply defaults and the values set below override them.
        /// The button starts disabled, and nothing in this class enables it, so it stays disabled
        /// unless the CommsRequests code changes Enabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.@DeleteButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteButton";
            @__ctrl.Enabled = false;
            // With CausesValidation false, a click posts back and raises Click without running the
            // page's validators first.
            @__ctrl.CausesValidation = false;
            // The caption comes from the global resource class ToolBar. If the key is missing, the
            // lookup yields null and Convert.ToString turns that into an empty string, so the
            // button renders without a caption instead of throwing.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "DeleteButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it leaves exactly one DeleteButton_Click
            // subscription on this instance, even if the same object comes back from an activator
            // and is configured twice. Removing a delegate that was never added does nothing.
            @__ctrl.Click -= new System.EventHandler(this.@DeleteButton_Click);
            @__ctrl.Click += new System.EventHandler(this.@DeleteButton_Click);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 1098, 245, false);
            return @__ctrl;
        }

        /// <summary>
        /// Same shape as the Delete button, but this one stays enabled. Its caption uses the
        /// DeleteProcessedRequestsButtonText key, and its Click event goes to DeleteAllButton_Click
        /// in the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteAllButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.@DeleteAllButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteAllButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "DeleteProcessedRequestsButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.@DeleteAllButton_Click);
            @__ctrl.Click += new System.EventHandler(this.@DeleteAllButton_Click);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 1361, 252, false);
            return @__ctrl;
        }

        /// <summary>
        /// Returns a new list holding the two toolbar buttons in display order: Delete first, then
        /// the delete-processed button. Each button builder also stores its button in a field, so
        /// the list and the fields refer to the same two instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control5() {
            global::System.Collections.Generic.List<System.Web.UI.Control> @__ctrl = new global::System.Collections.Generic.List<System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1 = @__BuildControlDeleteButton();
            @__ctrl.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl2 = @__BuildControlDeleteAllButton();
            @__ctrl.Add(@__ctrl2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the toolbar and hands it the button list through ToolbarComponents. The buttons
        /// are not added here with Controls.Add, so ToolbarControl decides where they end up in its
        /// own child controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlCommsRequestsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.@CommsRequestsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CommsRequestsToolbar";
            global::System.Collections.Generic.List<System.Web.UI.Control> @__tmp2 = @__BuildControl__control5();
            @__ctrl.ToolbarComponents = @__tmp2;
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 978, 707, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the toolbar and the filter bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 1685, 10, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the device filter user control. The device and cloud base server filters both set
        /// EnableNullValuesItem with the same iManager resource key, Default_NoSelectionText, so
        /// their null-values items carry the same text. A missing key gives an empty string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_filters_devicefilter_ascx @__BuildControldeviceFilter() {
            global::ASP.controls_filters_devicefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_devicefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_devicefilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_devicefilter_ascx();
            }
            this.@deviceFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "deviceFilter";
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.NullValuesItemText = System.Convert.ToString(GetGlobalResourceObject("iManager", "Default_NoSelectionText"), System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 1816, 181, false);
            return @__ctrl;
        }

        /// <summary>
        /// Same configuration as the device filter, applied to the cloud base server filter. Only
        /// the ID, the control type and the field it is stored in differ.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_filters_cloudbaseserverfilter_ascx @__BuildControlcloudBaseServerFilter() {
            global::ASP.controls_filters_cloudbaseserverfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_cloudbaseserverfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_cloudbaseserverfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_cloudbaseserverfilter_ascx();
            }
            this.@cloudBaseServerFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "cloudBaseServerFilter";
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.NullValuesItemText = System.Convert.ToString(GetGlobalResourceObject("iManager", "Default_NoSelectionText"), System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 2015, 200, false);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the numeric filter for the row count. SelectedValue starts as the string "1000",
        /// not an integer, so anything that reads it gets text. Width is fixed at 90 pixels. The
        /// label uses a local resource key, so it comes from this control's own resource file and
        /// not from a global resource class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_filters_numericfilter_ascx @__BuildControltopNRowsFilter() {
            global::ASP.controls_filters_numericfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_numericfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_numericfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_numericfilter_ascx();
            }
            this.@topNRowsFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "topNRowsFilter";
            @__ctrl.SelectedValue = "1000";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.FilterLabel = System.Convert.ToString(GetLocalResourceObject("TopNRowFilterLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 2233, 174, false);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the filter bar's existing FilterControls list in place rather than returning a new
        /// one. It appends the device, cloud base server and row-count filters in that order. The
        /// list is read from the bar, so the bar must already provide it when the bar is
        /// constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(global::System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            global::ASP.controls_filters_devicefilter_ascx @__ctrl1 = @__BuildControldeviceFilter();
            @__ctrl.Add(@__ctrl1);
            global::ASP.controls_filters_cloudbaseserverfilter_ascx @__ctrl2 = @__BuildControlcloudBaseServerFilter();
            @__ctrl.Add(@__ctrl2);
            global::ASP.controls_filters_numericfilter_ascx @__ctrl3 = @__BuildControltopNRowsFilter();
            @__ctrl.Add(@__ctrl3);
        }

        /// <summary>
        /// Builds the filter bar. Its filters go in through the FilterControls collection rather
        /// than as ordinary children added here, so FilterBarControl decides how they are placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlCommsRequestsFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            this.@CommsRequestsFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CommsRequestsFilterBar";
            this.@__BuildControl__control7(@__ctrl.FilterControls);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 1695, 783, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the filter bar and the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 2478, 10, true);
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace inside the RequestID cell template. TemplateControl is set to this
        /// control because the literal goes straight into a grid row's container and not under this
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3043, 30, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3118, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the image at the start of the ID cell, with ID icon. No ImageUrl or
        /// AlternateText is set in this class. Because the template runs per row, each row gets its
        /// own Image carrying this same ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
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
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3152, 38, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3190, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Literal that shows the row's RequestID. Its text is filled by
        /// __DataBinding__control18, which is attached to DataBinding, so the value appears only
        /// when the grid data-binds the row and not when the control is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control18() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemLabel";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3224, 77, false);
            return @__ctrl;
        }

        /// <summary>
        /// Runs once for each row as that row binds. The sender is the Literal, and its
        /// BindingContainer is cast to a Telerik GridItem; that explicit cast throws
        /// InvalidCastException if the Literal is bound inside anything else. Eval reads RequestID
        /// from the current data item. The query casts the ID to VARCHAR(20), so the value is
        /// already text: ID 42 arrives as "42". Convert.ToString turns null or DBNull into an empty
        /// string.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal target = ((global::System.Web.UI.WebControls.Literal)(sender));

            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
        target.Text = System.Convert.ToString(Eval("RequestID"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3301, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the div with class RadGrid_CMS_Item that wraps one ID cell. Its children are
        /// added in markup order: whitespace, the icon, whitespace, the ID literal, whitespace. As
        /// a result, the icon comes before the number in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            @__ctrl.Controls.Add(@__ctrl3);
            global::System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control18();
            @__ctrl.Controls.Add(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control19();
            @__ctrl.Controls.Add(@__ctrl5);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3073, 264, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3337, 26, true);
            return @__ctrl;
        }

        /// <summary>
        /// Build method for the ID column's ItemTemplate. The template calls it with each row's
        /// container, and it adds whitespace, the item div and trailing whitespace to that
        /// container. Because it runs per row, every control under it is a new instance each time,
        /// and none of them is stored in a field of this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control20();
            @__ctrl.Controls.Add(@__ctrl3);
        }

        /// <summary>
        /// Defines the first column, RequestID. CompiledBindableTemplateBuilder wraps
        /// __BuildControl__control12 so the grid can create the cell contents once per row. The
        /// null second argument supplies no method for extracting values back out of the cell.
        /// Unlike every other column, this one sets no header width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null);
            @__ctrl.UniqueName = "RequestID";
            @__ctrl.SortExpression = "RequestID";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("IDColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace in the comms client cell template, attached to this control through
        /// TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3675, 30, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3750, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Image at the start of the comms client cell, with ID commsClientIcon. Like the ID cell's
        /// icon, it gets no image URL in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control26() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "commsClientIcon";
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3784, 49, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3833, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the link that holds the comms client's name. ApplyStyleSheetSkin runs before the
        /// ID and the handler are set, as it does for the other skinnable controls. The text comes
        /// from __DataBinding__control28 at bind time, and no navigation target is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control28() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "commsClientLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3867, 89, false);
            return @__ctrl;
        }

        /// <summary>
        /// Per-row binding for the client link. Eval reads the query's Name column, which is
        /// COALESCE(d.UnitName, cbs.Name). A request from a device shows the device's UnitName. A
        /// request with only a cloud base server shows that server's Name. When neither join finds
        /// a row, Name is NULL and the link text becomes an empty string.
        /// </summary>
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));

            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
        target.Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3956, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Item div for the comms client cell. It holds whitespace, the icon, whitespace, the link
        /// and whitespace, in that order, inside the same RadGrid_CMS_Item class as the other
        /// cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control26();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            @__ctrl.Controls.Add(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control28();
            @__ctrl.Controls.Add(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control29();
            @__ctrl.Controls.Add(@__ctrl5);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3705, 287, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 3992, 26, true);
            return @__ctrl;
        }

        /// <summary>
        /// Per-row template body for the comms client column, with the same three-part layout as
        /// the ID column's template: leading literal, item div, trailing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control24();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control30();
            @__ctrl.Controls.Add(@__ctrl3);
        }

        /// <summary>
        /// Comms client column, 140 pixels wide. Its UniqueName is CommsClientID but its
        /// SortExpression is Name, so sorting this column orders rows by display name and not by
        /// client ID. For example, a device named Alpha with ID 9 sorts before a server named Beta
        /// with ID 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control21() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "CommsClientID";
            @__ctrl.SortExpression = "Name";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("CommsClientColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 4328, 30, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 4403, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Literal for the Request column. Unlike itemLabel, it has no DataBinding handler, so this
        /// class never sets its text; the Request value appears only if other code assigns it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control36() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "requestLabel";
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 4437, 48, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 4485, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Item div for the Request column. It holds only whitespace around requestLabel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control34() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control35();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control36();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control37();
            @__ctrl.Controls.Add(@__ctrl3);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 4358, 163, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 4521, 26, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control34();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control38();
            @__ctrl.Controls.Add(@__ctrl3);
        }

        /// <summary>
        /// Request column, 110 pixels wide. Both its UniqueName and its SortExpression are Request,
        /// a column the query selects directly from CommsRequest.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control31() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(110, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Request";
            @__ctrl.SortExpression = "Request";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("RequestActionColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 4875, 30, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 4950, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Literal for the comms server column. Its text is filled by __DataBinding__control44 when
        /// the row binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control44() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "CMSServerHostnameLabel";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control44);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 4984, 98, false);
            return @__ctrl;
        }

        /// <summary>
        /// Binds the row's CMSServerHostname, which comes straight from CommsRequest with no join.
        /// A NULL hostname renders as an empty cell. It uses the same cast of BindingContainer to
        /// GridItem as the other two handlers, so it throws the same exception if bound anywhere
        /// else.
        /// </summary>
        public void @__DataBinding__control44(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal target = ((global::System.Web.UI.WebControls.Literal)(sender));

            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
        target.Text = System.Convert.ToString(Eval("CMSServerHostname"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 5082, 30, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control42() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control43();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control44();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control45();
            @__ctrl.Controls.Add(@__ctrl3);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 4905, 213, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 5118, 26, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control40(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control41();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control46();
            @__ctrl.Controls.Add(@__ctrl3);
        }

        /// <summary>
        /// Comms server column, 120 pixels wide. Its UniqueName and SortExpression both match the
        /// query's CMSServerHostname column name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control39() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control40), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "CMSServerHostname";
            @__ctrl.SortExpression = "CMSServerHostname";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("CommsServerColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 5457, 30, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 5532, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Literal for the Response column. As with requestLabel and statusLabel, no binding
        /// handler is attached here, so its text is not set in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control52() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "responseLabel";
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 5566, 49, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 5615, 30, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control50() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control51();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control52();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control53();
            @__ctrl.Controls.Add(@__ctrl3);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 5487, 164, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 5651, 26, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control48(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control49();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control50();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control54();
            @__ctrl.Controls.Add(@__ctrl3);
        }

        /// <summary>
        /// Response column, 100 pixels wide, sorted by the Response field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control47() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control48), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Response";
            @__ctrl.SortExpression = "Response";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("ResponseStatusColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 5977, 30, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 6062, 34, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control60() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "statusLabel";
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 6096, 47, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 6143, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Item div for the Status cell. It is the only template div given an ID, Div1. Because the
        /// template runs per row, every row has its own Div1 inside its own control tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control58() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div1";
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control59();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control60();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control61();
            @__ctrl.Controls.Add(@__ctrl3);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 6007, 172, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 6179, 26, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control56(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control57();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control58();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control62();
            @__ctrl.Controls.Add(@__ctrl3);
        }

        /// <summary>
        /// Status column, the narrowest of the fixed widths at 80 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control55() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control56), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Status";
            @__ctrl.SortExpression = "Status";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("StatusColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// RequestTime column. As a GridBoundColumn it shows the DataField value directly, with no
        /// template and no binding handler. ReadOnly keeps the field from being edited through the
        /// grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control63() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(110, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "RequestTime";
            @__ctrl.DataField = "RequestTime";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "RequestTime";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("RequestTimeColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// ResponseTime column, set up like RequestTime: 110 pixels wide, read-only, and sorted by
        /// its own field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control64() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(110, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "ResponseTime";
            @__ctrl.DataField = "ResponseTime";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "ResponseTime";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("ResponseTimeColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the eight columns to the master table view in display order: ID, comms client,
        /// request, comms server, response, status, request time, response time. Six are template
        /// columns and two are bound columns. The fixed widths add up to 140 + 110 + 120 + 100 + 80
        /// + 110 + 110 = 770 pixels, and the ID column has no width of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl4 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl4);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl5 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl5);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl6 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl6);
            global::Telerik.Web.UI.GridBoundColumn @__ctrl7 = this.@__BuildControl__control63();
            @__ctrl.Add(@__ctrl7);
            global::Telerik.Web.UI.GridBoundColumn @__ctrl8 = this.@__BuildControl__control64();
            @__ctrl.Add(@__ctrl8);
        }

        /// <summary>
        /// Makes RequestID the table view's only data key, then adds the columns. The key is the
        /// text form of the ID produced by the query's CAST, so a key value reads as a string such
        /// as "42", not as an integer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(Telerik.Web.UI.GridTableView @__ctrl) {
            @__ctrl.DataKeyNames = new string[] {
                    "RequestID"};
            this.@__BuildControl__control10(@__ctrl.Columns);
        }

        /// <summary>
        /// Builds the main grid. RowType marks its rows as CommsRequest records. DataKeyName_ID and
        /// DataKeyName_Name both point at RequestID, so each row's ID also serves as its name.
        /// Pager search is switched off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlCommsRequestsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.@CommsRequestsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CommsRequestsGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.CommsRequest;
            @__ctrl.DataKeyName_ID = "RequestID";
            @__ctrl.DataKeyName_Name = "RequestID";
            // Names the data source by ID rather than by reference. The ID is resolved when the
            // grid binds, not here, which is why CommsRequests_SqlDS can be built after the grid
            // in the same pane. Renaming either ID breaks the link.
            @__ctrl.DataSourceID = "CommsRequests_SqlDS";
            @__ctrl.EnablePagerSearch = false;
            this.@__BuildControl__control9(@__ctrl.MasterTableView);
            // ItemDataBound goes to CommsRequestsGrid_ItemDataBound in the base class. The
            // remove-then-add pattern keeps it subscribed exactly once.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.@CommsRequestsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.@CommsRequestsGrid_ItemDataBound);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 2488, 4468, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 6956, 10, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the data source the grid reads from. In the query, CommsClientID prefers DeviceID
        /// over CloudBaseServerID. DeviceType checks CloudBaseServerID first: it calls dbo.ICB()
        /// when that ID is set and uses d.Type otherwise. So a row with both IDs set reports the
        /// device's ID together with the dbo.ICB() type. SiteID comes only from the device join.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlCommsRequests_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.@CommsRequests_SqlDS = @__ctrl;
            @__ctrl.ID = "CommsRequests_SqlDS";
            // The text is a composite format string, not yet valid SQL. {0} sits inside TOP (), so
            // it must be replaced by a row count. {1} sits between the joins and ORDER BY, where
            // only a WHERE clause or nothing fits. The LEFT OUTER JOINs keep requests that match
            // neither a device nor a server. With ORDER BY cr.[ID] DESC, TOP returns the highest
            // IDs: if {0} is 1000 and the IDs run from 1 to 5000, rows 5000 down to 4001 come
            // back.
            @__ctrl.SelectCommand = @"
                SELECT TOP ({0}) 
                    CAST(cr.[ID] AS VARCHAR(20)) AS [RequestID], cr.[DeviceID], cr.[Request], cr.[CMSServerHostname], cr.[Response], cr.[Status], cr.[RequestTime], cr.[ResponseTime],
                    cr.[CloudBaseServerID],
                    COALESCE(cr.[DeviceID], cr.[CloudBaseServerID]) AS [CommsClientID],
                    COALESCE(d.[UnitName], cbs.[Name]) AS [Name],
                    CASE WHEN cr.[CloudBaseServerID] IS NOT NULL THEN dbo.ICB() ELSE d.[Type] END AS [DeviceType],
                    d.[SiteID]
                FROM [CommsRequest] cr
                    LEFT OUTER JOIN [Device] d ON d.[ID] = cr.[DeviceID]
                    LEFT OUTER JOIN [CloudBaseServer] cbs ON cbs.[ID] = cr.[CloudBaseServerID] 
                {1}
                ORDER BY cr.[ID] DESC";
            // Selecting, which is raised before each select runs, goes to
            // CommsRequests_SqlDS_Selecting in the base class. The remove-then-add pattern keeps a
            // single subscription.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.@CommsRequests_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.@CommsRequests_SqlDS_Selecting);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 6966, 1024, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 7990, 6, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the left pane. Children go in through IParserAccessor.AddParsedSubObject, the
        /// same entry point the markup parser uses, so RadPane receives them as parsed content. The
        /// order is: navigation bar, toolbar, filter bar, grid, data source, with whitespace
        /// literals between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPane @__BuildControlCommsRequestsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.@CommsRequestsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CommsRequestsGridPane";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.system_debugging_debuggingnavigationbar_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlDebuggingNavBar();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlCommsRequestsToolbar();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl6;
            @__ctrl6 = this.@__BuildControlCommsRequestsFilterBar();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl8;
            @__ctrl8 = this.@__BuildControlCommsRequestsGrid();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl10;
            @__ctrl10 = this.@__BuildControlCommsRequests_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 797, 7217, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8014, 6, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the bar between the two panes. Only the skin and ID are set, so everything else
        /// about it comes from RadSplitBar's defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlCommsRequestsSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            this.@CommsRequestsSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CommsRequestsSplitBar";
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8020, 65, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8085, 6, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8150, 10, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8215, 14, true);
            return @__ctrl;
        }

        /// <summary>
        /// The single tab for the form pane. PageViewID must equal the ID of the CMSPageView it
        /// opens, GeneralPage, so renaming either side breaks the link between tab and view. Its
        /// caption comes from the GeneralTabText local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control72() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8379, 99, false);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the one tab to the strip's Tabs collection, so the strip has exactly one tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control71(Telerik.Web.UI.RadTabCollection @__ctrl) {
            global::Telerik.Web.UI.RadTab @__ctrl1 = this.@__BuildControl__control72();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the tab strip. MultiPageID names CommsRequestsMultiPage, the ID set in
        /// __BuildControlCommsRequestsMultiPage, and the two must match for the strip to find its
        /// page views.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlCommsRequestsTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.@CommsRequestsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CommsRequestsTabStrip";
            @__ctrl.MultiPageID = "CommsRequestsMultiPage";
            this.@__BuildControl__control71(@__ctrl.Tabs);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8229, 313, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8542, 14, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8625, 18, true);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"       
                    ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8700, 29, true);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the comms request data entry user control that fills the General page.
        /// InitializeAsUserControl builds its own children before its ID is set, and the instance
        /// is stored in the inherited GeneralDEC field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.system_debugging_commsrequestdataentry_ascx @__BuildControlGeneralDEC() {
            global::ASP.system_debugging_commsrequestdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.system_debugging_commsrequestdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.system_debugging_commsrequestdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.system_debugging_commsrequestdataentry_ascx();
            }
            this.@GeneralDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GeneralDEC";
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8729, 67, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control76() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8796, 18, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the General page view, the target of the tab's PageViewID. It contains whitespace
        /// and the data entry control, both added through AddParsedSubObject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.@GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.system_debugging_commsrequestdataentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralDEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8643, 196, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8839, 14, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the multipage with its single General page view. The tab strip finds it through
        /// this ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlCommsRequestsMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.@CommsRequestsMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CommsRequestsMultiPage";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralPage();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8556, 323, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8879, 10, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the panel in the form pane that holds the tab strip and the multipage. Unlike the
        /// panes and the multipage, the Panel gets its children through Controls.Add directly, in
        /// this order: whitespace, tab strip, whitespace, multipage, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlCommsRequestsFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.@CommsRequestsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CommsRequestsFormPanel";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control70();
            @__ctrl.Controls.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl2;
            @__ctrl2 = this.@__BuildControlCommsRequestsTabStrip();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control73();
            @__ctrl.Controls.Add(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl4;
            @__ctrl4 = this.@__BuildControlCommsRequestsMultiPage();
            @__ctrl.Controls.Add(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control78();
            @__ctrl.Controls.Add(@__ctrl5);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8160, 741, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8901, 6, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the right pane. It holds only the form panel, wrapped in whitespace literals,
        /// through AddParsedSubObject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPane @__BuildControlCommsRequestsFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.@CommsRequestsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CommsRequestsFormPane";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlCommsRequestsFormPanel();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8091, 834, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8925, 2, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the top-level splitter: grid pane, split bar, form pane, separated by whitespace.
        /// The order of the AddParsedSubObject calls fixes the pane order, so the grid pane comes
        /// first and the form pane last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlCommsRequestsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            this.@CommsRequestsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CommsRequestsSplitter";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Telerik.Web.UI.RadPane @__ctrl2;
            @__ctrl2 = this.@__BuildControlCommsRequestsGridPane();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Telerik.Web.UI.RadSplitBar @__ctrl4;
            @__ctrl4 = this.@__BuildControlCommsRequestsSplitBar();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Telerik.Web.UI.RadPane @__ctrl6;
            @__ctrl6 = this.@__BuildControlCommsRequestsFormPane();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 728, 8221, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            global::ASP.system_debugging_commsrequests_ascx.@__PageInspector_SetTraceData(@__ctrl, null, 8949, 2, true);
            return @__ctrl;
        }

        /// <summary>
        /// Root of the build chain. The splitter builder runs first and recursively builds every
        /// named control, so all inherited fields are set by the time it returns. The trailing
        /// literal is the last line break of the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.system_debugging_commsrequests_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter @__ctrl1;
            @__ctrl1 = this.@__BuildControlCommsRequestsSplitter();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control81();
            @__ctrl.Controls.Add(@__ctrl2);
        }

        /// <summary>
        /// ASP.NET calls this once while initializing the control, ahead of the Init event.
        /// base.FrameworkInitialize runs first. The whole tree is then built in this single call,
        /// so every field and event subscription set above is in place before the CommsRequests
        /// code handles any lifecycle event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
