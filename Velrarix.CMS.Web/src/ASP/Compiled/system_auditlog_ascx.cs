/*
 * Builds the control tree of the audit log screen on top of the inherited AuditLog class: a
 * Telerik splitter holding a grid pane and a form pane, with a split bar between them.
 * FrameworkInitialize runs the base setup and then __BuildControlTree, which calls the builder
 * methods depth-first, so each parent receives its children in markup order. The grid pane holds a
 * toolbar with one export button, a filter bar with four filter user controls, the CMSGrid, and
 * the CMSSqlDataSource whose FilterParameters read values from three of those filters by ID path.
 * The form pane holds a tab strip whose single tab points at a page view containing the audit log
 * data entry control. Most builders also store the control they create in an inherited field, so
 * members of the base class can reach those controls by name.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Resources;
    using System.Reflection;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Concrete control class for ~/System/AuditLog.ascx. It only constructs child controls; the
    /// fields the builders assign and the handlers AuditLogGrid_ItemDataBound and
    /// AuditLogGrid_SqlDS_Selecting are not declared here, so they come from the
    /// Velrarix.CMS.Web.Controls.AuditLog base class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_auditlog_ascx : Velrarix.CMS.Web.Controls.AuditLog {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain; only the
        /// constructor reads and sets it.
        /// </summary>
        static bool __initialized;
        
        /// <summary>
        /// Sets the virtual path first, because the framework resolves this control's relative URLs
        /// and its local resource file from it, and every GetLocalResourceObject call below depends
        /// on that lookup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_auditlog_ascx() {
            this.AppRelativeVirtualPath = "~/System/AuditLog.ascx";
            // The check and the set are not locked, but the flag only ever moves from false to
            // true, so two first requests racing here both end with it true.
            if ((global::ASP.system_auditlog_ascx.@__initialized == false)) {
                global::ASP.system_auditlog_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The direct cast runs on every access and throws
        /// InvalidCastException if the configured profile object is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the application object for this request; the direct cast throws
        /// InvalidCastException if Context.ApplicationInstance is not the global_asax type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Whitespace that comes before the grid pane inside the splitter. Each LiteralControl
        /// builder in this class has the same shape: create the text, report it to the trace
        /// helper, and return it to the parent builder, which adds it in position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            // Passes the new control to the optional tracing helper as a five-element array
            // holding the control, null, two integers and a flag; when no helper method was found
            // this call does nothing.
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(820)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds a static method on a tracing helper type, looked up by its assembly-qualified
        /// name. Because throwOnError is false, Type.GetType returns null when the type or its
        /// assembly cannot be loaded, so a missing helper gives null here instead of an exception;
        /// ignoreCase false means the type name must match exactly.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type targetType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Brows" +
                        "erLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
                        "3a", false, false);
            // GetMethod returns null when no public method with that name exists, and throws
            // AmbiguousMatchException if several public overloads share the name.
            if ((targetType != null)) {
                return targetType.GetMethod(helperName);
            }
            // A null result turns tracing off for every instance, because callers check for null
            // before invoking.
            return null;
        }
        
        /// <summary>
        /// Resolved once, when the class is initialized, and shared by every instance; nothing
        /// reassigns it, so whether tracing is on is fixed for the life of the application domain.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.system_auditlog_ascx.@__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Every builder calls this after configuring its control. An exception thrown inside the
        /// helper surfaces wrapped in TargetInvocationException and would stop the control tree
        /// from being built.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // Invoke with a null target is valid only because the helper method is static.
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace before the toolbar inside the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(880)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the toolbar's export button. The inherited ExportButton field is set before the
        /// properties are filled in, so the field refers to the same instance that is configured
        /// below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlExportButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            // When an application-wide WebObjectActivator is registered, the control is obtained
            // from that service provider so it can be built with injected dependencies; otherwise
            // a plain constructor call is used. Every builder in this class that creates a server
            // control uses the same branch.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.@ExportButton = @__ctrl;
            // Applies the page's stylesheet theme skin before the explicit settings below, so
            // those assignments take precedence over any value the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "ExportButton";
            // With CausesValidation false, clicking export posts back without running the page's
            // validators, so an invalid field elsewhere on the screen does not block it.
            @__ctrl.CausesValidation = false;
            // None is the permission level this button asks for; how ToolbarButton enforces
            // MinimumRequiredWritePermission is defined in that class.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            // The label comes from the global resource class ToolBar, key ExportButtonText, for
            // the current culture. If the lookup returns null, Convert.ToString gives an empty
            // string, so the button renders with no text instead of failing.
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ExportButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1347)),
                        ((int)(238)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the list that becomes the toolbar's ToolbarComponents. The order of the Add calls
        /// is the order in which the toolbar receives its components; the export button is the only
        /// one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control4() {
            global::System.Collections.Generic.List<System.Web.UI.Control> @__ctrl;
            @__ctrl = new global::System.Collections.Generic.List<System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlExportButton();
            // The button is placed in the list, not added as a parsed child, so the toolbar
            // decides where and how it renders.
            @__ctrl.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the toolbar at the top of the grid pane and stores it in the inherited
        /// AuditLogToolbar field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlAuditLogToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.@AuditLogToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "AuditLogToolbar";
            // ToolbarComponents is assigned as a whole list rather than filled through
            // AddParsedSubObject, so the toolbar's content comes only from that list.
            global::System.Collections.Generic.List<System.Web.UI.Control> toolbarComponents1;
            toolbarComponents1 = this.@__BuildControl__control4();
            @__ctrl.ToolbarComponents = toolbarComponents1;
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(890)),
                        ((int)(767)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the toolbar and the filter bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1657)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the action filter user control. InitializeAsUserControl ties it to this page, so
        /// its own markup is built and its lifecycle catches up once it joins the tree; the
        /// user-control builders call it instead of ApplyStyleSheetSkin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_auditlogactionfilter_ascx @__BuildControlactionFilter() {
            global::ASP.controls_filters_auditlogactionfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_auditlogactionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_auditlogactionfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_auditlogactionfilter_ascx();
            }
            this.@actionFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // No FilterParameter on the data source reads actionFilter; the filter expression
            // takes values only from the result, account and IP address filters.
            @__ctrl.ID = "actionFilter";
            // All four filters are given the same 150-pixel width, so they line up evenly in the
            // filter bar.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1783)),
                        ((int)(82)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the IP address filter and stores it in the inherited ipAddressFilter field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_auditlogipaddressfilter_ascx @__BuildControlipAddressFilter() {
            global::ASP.controls_filters_auditlogipaddressfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_auditlogipaddressfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_auditlogipaddressfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_auditlogipaddressfilter_ascx();
            }
            this.@ipAddressFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // This ID is the second segment of the path AuditLogFilterBar$ipAddressFilter used by
            // two ControlParameters, which supply {5} and {6} of the filter expression; renaming
            // it breaks those lookups.
            @__ctrl.ID = "ipAddressFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1883)),
                        ((int)(88)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the account filter and stores it in the inherited accountFilter field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_auditlogaccountfilter_ascx @__BuildControlaccountFilter() {
            global::ASP.controls_filters_auditlogaccountfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_auditlogaccountfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_auditlogaccountfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_auditlogaccountfilter_ascx();
            }
            this.@accountFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Three ControlParameters use the path AuditLogFilterBar$accountFilter to supply {2},
            // {3} and {4} of the filter expression, so this ID must stay in step with them.
            @__ctrl.ID = "accountFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1989)),
                        ((int)(84)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the result filter and stores it in the inherited resultFilter field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_auditlogresultfilter_ascx @__BuildControlresultFilter() {
            global::ASP.controls_filters_auditlogresultfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_auditlogresultfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_auditlogresultfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_auditlogresultfilter_ascx();
            }
            this.@resultFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Two ControlParameters use the path AuditLogFilterBar$resultFilter to supply {0} and
            // {1} of the filter expression, so this ID must stay in step with them.
            @__ctrl.ID = "resultFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2091)),
                        ((int)(82)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the filter bar's FilterControls list in display order: action, IP address,
        /// account, result. The list is passed in rather than created here, so it belongs to the
        /// filter bar and must already exist when this runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            global::ASP.controls_filters_auditlogactionfilter_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlactionFilter();
            @__ctrl.Add(@__ctrl1);
            global::ASP.controls_filters_auditlogipaddressfilter_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlipAddressFilter();
            @__ctrl.Add(@__ctrl2);
            global::ASP.controls_filters_auditlogaccountfilter_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlaccountFilter();
            @__ctrl.Add(@__ctrl3);
            global::ASP.controls_filters_auditlogresultfilter_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlresultFilter();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the filter bar that sits between the toolbar and the grid and stores it in the
        /// inherited AuditLogFilterBar field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlAuditLogFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            this.@AuditLogFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Every ControlParameter ControlID below starts with AuditLogFilterBar and uses $ to
            // step into it to reach a filter, so this ID is part of those lookup paths.
            @__ctrl.ID = "AuditLogFilterBar";
            // The filters are added after the ID is set, through the bar's own FilterControls list
            // rather than as parsed children.
            this.@__BuildControl__control6(@__ctrl.FilterControls);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1667)),
                        ((int)(577)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the filter bar and the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2244)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// First literal of the Action column's item template. Controls built for a template set
        /// TemplateControl to this control, so they resolve against it when the grid instantiates
        /// them inside each row rather than in the main tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2734)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the icon inside the Action cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2809)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Image placed in every Action cell, ahead of the action text. No ImageUrl is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control15() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // One image with this ID is created for each row, because the template runs once per
            // grid item.
            @__ctrl.ID = "icon";
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2843)),
                        ((int)(38)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the icon and the action text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2881)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when an itemLabel literal data-binds inside a grid row, and writes that row's
        /// Action value into it. Eval reads the field from the data item currently being bound and
        /// throws InvalidOperationException if no data item is being bound.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal Target = ((System.Web.UI.WebControls.Literal)(sender));
            // The direct cast throws InvalidCastException if this literal is ever bound outside a
            // Telerik GridItem.
            Telerik.Web.UI.GridItem BindingContainer = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));
            // Convert.ToString with the current culture turns a null or DBNull Action into an
            // empty string, so a row without an action shows a blank label.
            Target.Text = global::System.Convert.ToString(Eval("Action"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the literal that shows the row's Action value; it renders its Text without any
        /// wrapping element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control17() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "itemLabel";
            // The handler is attached to each new literal, so every row's label fills itself when
            // the grid binds that row.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2915)),
                        ((int)(74)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the action text, before the div closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2989)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div that wraps the Action cell's content. Its children are added in this
        /// order: whitespace, icon, whitespace, itemLabel, whitespace, and that order is the render
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IAttributeAccessor @__attrParser = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            // IAttributeAccessor writes the class attribute as given; the Result column's div
            // carries the same class.
            @__attrParser.SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            // AddParsedSubObject appends to the div's children, so each call puts the next control
            // after the previous one.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2764)),
                        ((int)(261)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace of the Action template, after the div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(3025)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template callback for the Action column: the grid calls it once per row with that row's
        /// container, and it adds the leading literal, the div and the closing literal in that
        /// order. Because it runs per row, every row gets new controls and its own DataBinding
        /// subscription.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the Action column, whose cells show an icon and the action text from the template
        /// above rather than a plain bound value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control10() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            global::System.Web.UI.BuildTemplateMethod @__tmp;
            @__tmp = new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11);
            global::System.Web.UI.CompiledBindableTemplateBuilder @__tmp1;
            // CompiledBindableTemplateBuilder wraps the callback; the null second argument gives
            // no two-way value extraction, so this column displays values and does not read them
            // back.
            @__tmp1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(@__tmp, null);
            @__ctrl.ItemTemplate = @__tmp1;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // UniqueName and SortExpression both use Action, so sorting this column sorts on the
            // Action field of the selected rows.
            @__ctrl.UniqueName = "Action";
            @__ctrl.SortExpression = "Action";
            // Header text comes from this control's local resources under ActionColumnText; if the
            // lookup returns null the header is empty.
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("ActionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Timestamp column, bound directly to the Timestamp field, 120 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control20() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The width goes on the header style, so it sets how wide the column starts out.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Timestamp";
            @__ctrl.DataField = "Timestamp";
            // ReadOnly keeps the column out of the grid's edit forms, so the value cannot be
            // edited through the grid.
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Timestamp";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("TimestampColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Source column, bound to the Source field, read-only and 120 pixels wide;
        /// sorting uses the same field name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control21() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Source";
            @__ctrl.DataField = "Source";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Source";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("SourceColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the IPAddress column, read-only and 90 pixels wide. Its field name matches the
        /// [IPAddress] column in the select command and the IP clause of the filter expression.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control22() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(90, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "IPAddress";
            @__ctrl.DataField = "IPAddress";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "IPAddress";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("IPAddressColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Account column, read-only and 100 pixels wide. Its field name matches the
        /// [Account] column that the account clause of the filter expression tests.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control23() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Account";
            @__ctrl.DataField = "Account";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Account";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("AccountColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// First literal of the Result column's item template, tied to this control like the other
        /// template literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(4478)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the result text inside the Result cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(4563)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a resultItemLabel literal data-binds inside a grid row, and writes that row's
        /// Result value into it. As in the Action handler, Eval needs a data item being bound, and
        /// a null or DBNull value becomes empty text.
        /// </summary>
        public void @__DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal Target = ((System.Web.UI.WebControls.Literal)(sender));
            Telerik.Web.UI.GridItem BindingContainer = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));
            // The value is shown as the string form of Result under the current culture, with no
            // extra formatting.
            Target.Text = global::System.Convert.ToString(Eval("Result"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the literal that shows the row's Result value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control29() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The handler is attached per instance, so each row's literal fills itself when that
            // row binds.
            @__ctrl.ID = "resultItemLabel";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(4597)),
                        ((int)(80)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the result text, before the div closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(4677)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div that wraps the Result cell's content: whitespace, resultItemLabel,
        /// whitespace, in that order. It has the same class as the Action cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            // Unlike the Action div, this div is given an ID, so one control with this ID is
            // created for each row.
            @__ctrl.ID = "Div1";
            global::System.Web.UI.IAttributeAccessor @__attrParser = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrParser.SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(4508)),
                        ((int)(205)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace of the Result template, after the div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(4713)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template callback for the Result column: the grid calls it once per row and it adds the
        /// leading literal, the div and the closing literal in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the Result column, a template column 60 pixels wide that shows the Result value
        /// as text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control24() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            global::System.Web.UI.BuildTemplateMethod @__tmp;
            @__tmp = new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25);
            global::System.Web.UI.CompiledBindableTemplateBuilder @__tmp1;
            @__tmp1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(@__tmp, null);
            @__ctrl.ItemTemplate = @__tmp1;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // At 60 pixels this is the narrowest fixed width among the columns; the Action column
            // has none set.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Result";
            @__ctrl.SortExpression = "Result";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("ResultColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the six grid columns in display order: Action, Timestamp, Source, IPAddress,
        /// Account, Result. Every DataField, SortExpression and Eval name must match a column in
        /// the select command, which returns these six plus ID and Details.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridBoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.GridBoundColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.GridBoundColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl4);
            global::Telerik.Web.UI.GridBoundColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl5);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Configures the grid's master table view: data keys first, then the columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(Telerik.Web.UI.GridTableView @__ctrl) {
            // ID and Action are kept as data keys for each row, so both values can be read back
            // per item after a postback; both are returned by the select command.
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Action"};
            this.@__BuildControl__control9(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Creates the audit log grid, ties it to the data source and the row-binding handler, and
        /// stores it in the inherited AuditLogGrid field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlAuditLogGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.@AuditLogGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "AuditLogGrid";
            global::Velrarix.CMS.Common.CMSRecordType rowType1;
            // The record type is the AuditLog member of CMSRecordType; how CMSGrid uses RowType is
            // defined in that class.
            rowType1 = Velrarix.CMS.Common.CMSRecordType.AuditLog;
            @__ctrl.RowType = rowType1;
            // Action is also one of the data keys set on the master table view below, so it is
            // available from each row's key values.
            @__ctrl.DataKeyName_Name = "Action";
            // DataSourceID names the data source by ID; it is resolved when the grid binds, not
            // here, so the data source being added to the pane after the grid still works.
            @__ctrl.DataSourceID = "AuditLog_SqlDS";
            // The master table view's keys and columns are set before the grid joins the tree.
            this.@__BuildControl__control8(@__ctrl.MasterTableView);
            // Removing the handler before adding it means at most one subscription, even if this
            // builder ever runs twice on the same instance.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.AuditLogGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.AuditLogGrid_ItemDataBound);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2254)),
                        ((int)(2642)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid and the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(4896)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Parameter {0}: the result filter's SelectedValue, matched against [Result] without
        /// quotes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control34() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "AuditLogFilterBar$resultFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Parameter {1}: the result filter's NoFilterValue. When {0} equals it, the result clause
        /// is true for every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control35() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "AuditLogFilterBar$resultFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Parameter {2}: the account filter's SelectedValue, matched against [Account] inside
        /// single quotes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control36() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "AuditLogFilterBar$accountFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Parameter {3}: the account filter's NoFilterValue. When {2} equals it, the account
        /// clause is true for every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control37() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "AuditLogFilterBar$accountFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Parameter {4}: the account filter's NullValuesItemValue. When {2} equals it, only rows
        /// whose Account is an empty string pass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control38() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "AuditLogFilterBar$accountFilter";
            @__ctrl.PropertyName = "NullValuesItemValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Parameter {5}: the IP address filter's SelectedValue, matched against [IPAddress] inside
        /// single quotes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control39() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "AuditLogFilterBar$ipAddressFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Parameter {6}: the IP address filter's NoFilterValue. When {5} equals it, the IP clause
        /// is true for every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control40() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "AuditLogFilterBar$ipAddressFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven FilterParameters. Their positions give the placeholder numbers in
        /// FilterExpression, {0} through {6} in the order they are added, so reordering these calls
        /// silently changes which value lands in which clause.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// Creates the data source that supplies the grid, using a fixed select command, a
        /// three-clause filter expression fed by the filter bar, and a Selecting handler from the
        /// base class. It is stored in the inherited AuditLog_SqlDS field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlAuditLog_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.@AuditLog_SqlDS = @__ctrl;
            @__ctrl.ID = "AuditLog_SqlDS";
            // Returns all audit columns, newest first. The {0} between the table name and ORDER BY
            // belongs to the command text and is separate from the FilterExpression placeholders,
            // which are numbered by the FilterParameters.
            @__ctrl.SelectCommand = "SELECT [ID], [Action], [Details], [IPAddress], [Account], [Timestamp], [Source]," +
                " [Result] FROM [AuditLog] {0} ORDER BY [Timestamp] DESC";
            // Each clause passes a row either when the column equals the chosen value or when the
            // chosen value equals that filter's no-filter value. For example, with the result
            // filter's SelectedValue 1 and NoFilterValue 0, only rows with [Result]=1 pass; with
            // both set to 0, {0}={1} is true and every row passes. The account clause has a third
            // branch: when the chosen value equals the null-values item value, only rows whose
            // Account is empty pass. Result is inserted unquoted, while account and IP values go
            // inside single quotes.
            @__ctrl.FilterExpression = "([Result]={0} OR {0}={1}) AND ([Account]=\'{2}\' OR \'{2}\'=\'{3}\' OR (\'{2}\'=\'{4}\' AND [Acc" +
                "ount]=\'\')) AND ([IPAddress]=\'{5}\' OR \'{5}\'=\'{6}\')";
            // The parameters are added to the data source's own FilterParameters collection, in
            // the order the placeholders expect.
            this.@__BuildControl__control33(@__ctrl.FilterParameters);
            // As with the grid's handler, removing before adding keeps a single Selecting
            // subscription.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.AuditLogGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.AuditLogGrid_SqlDS_Selecting);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(4906)),
                        ((int)(1358)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the data source, before the grid pane closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6264)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the left pane of the splitter and adds its children in render order: toolbar,
        /// filter bar, grid and data source, each preceded by whitespace. It is stored in the
        /// inherited AuditLogGridPane field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlAuditLogGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.@AuditLogGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "AuditLogGridPane";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlAuditLogToolbar();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlAuditLogFilterBar();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl6;
            @__ctrl6 = this.@__BuildControlAuditLogGrid();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl8;
            @__ctrl8 = this.@__BuildControlAuditLog_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl9);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(826)),
                        ((int)(5462)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid pane and the split bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6288)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the split bar, which sits between the grid pane and the form pane in the
        /// splitter's child order, and stores it in the inherited AuditLogSplitBar field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlAuditLogSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            this.@AuditLogSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "AuditLogSplitBar";
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6294)),
                        ((int)(60)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the split bar and the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6354)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the form panel inside the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6414)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the tab strip inside the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6474)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single tab of the form area. It has no ID of its own and is linked to its
        /// content only through PageViewID.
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
            // Must match the ID of the CMSPageView built for the multipage, GeneralPage; with a
            // different value, selecting the tab would not show that page view.
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6628)),
                        ((int)(99)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the tab to the strip's Tabs collection; this is the only tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(Telerik.Web.UI.RadTabCollection @__ctrl) {
            global::Telerik.Web.UI.RadTab @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the tab strip above the multipage and stores it in the inherited
        /// AuditLogTabStrip field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlAuditLogTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.@AuditLogTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "AuditLogTabStrip";
            // The multipage is found by this ID string, so renaming AuditLogMultiPage requires
            // changing this value too.
            @__ctrl.MultiPageID = "AuditLogMultiPage";
            this.@__BuildControl__control46(@__ctrl.Tabs);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6488)),
                        ((int)(303)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the tab strip and the multipage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6791)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the page view inside the multipage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6869)),
                        ((int)(18)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the data entry control inside the page view; the leading spaces are
        /// kept in the rendered output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("       \r\n                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6944)),
                        ((int)(29)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the audit log data entry user control shown in the General page view and stores
        /// it in the inherited GeneralDEC field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.system_auditlogdataentry_ascx @__BuildControlGeneralDEC() {
            global::ASP.system_auditlogdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.system_auditlogdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.system_auditlogdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.system_auditlogdataentry_ascx();
            }
            this.@GeneralDEC = @__ctrl;
            // InitializeAsUserControl runs the child control's own FrameworkInitialize, so its
            // content is built the same way this control's is.
            @__ctrl.InitializeAsUserControl(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "GeneralDEC";
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6973)),
                        ((int)(63)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the data entry control, before the page view closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(7036)),
                        ((int)(18)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the General page view, the target of the tab's PageViewID, holding the data
        /// entry control between two literals. It is stored in the inherited GeneralPage field.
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
            this.@GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "GeneralPage";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.system_auditlogdataentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralDEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6887)),
                        ((int)(192)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the page view, before the multipage closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(7079)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the multipage named by the tab strip's MultiPageID; it holds the one page view.
        /// It is stored in the inherited AuditLogMultiPage field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlAuditLogMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.@AuditLogMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "AuditLogMultiPage";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralPage();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6805)),
                        ((int)(314)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the multipage, before the form panel closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(7119)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the panel that groups the tab strip and the multipage inside the form pane,
        /// adding them with whitespace in render order. It is stored in the inherited
        /// AuditLogFormPanel field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlAuditLogFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.@AuditLogFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "AuditLogFormPanel";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl2;
            @__ctrl2 = this.@__BuildControlAuditLogTabStrip();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl4;
            @__ctrl4 = this.@__BuildControlAuditLogMultiPage();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6424)),
                        ((int)(717)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the form panel, before the form pane closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(7141)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the right pane of the splitter, which holds only the form panel between two
        /// literals. It is stored in the inherited AuditLogFormPane field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlAuditLogFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.@AuditLogFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "AuditLogFormPane";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlAuditLogFormPanel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6360)),
                        ((int)(805)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Final newline inside the splitter, after the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(7165)),
                        ((int)(2)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the outer splitter. Its children are added in order: grid pane, split bar, form
        /// pane, with whitespace literals between them, and that order sets the on-screen layout.
        /// It is stored in the inherited AuditLogSplitter field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlAuditLogSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            this.@AuditLogSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "AuditLogSplitter";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Telerik.Web.UI.RadPane @__ctrl2;
            @__ctrl2 = this.@__BuildControlAuditLogGridPane();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Telerik.Web.UI.RadSplitBar @__ctrl4;
            @__ctrl4 = this.@__BuildControlAuditLogSplitBar();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Telerik.Web.UI.RadPane @__ctrl6;
            @__ctrl6 = this.@__BuildControlAuditLogFormPane();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl7);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(762)),
                        ((int)(6427)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing newline after the splitter, the last child of this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(7189)),
                        ((int)(2)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the whole splitter subtree and a trailing newline to the control passed in, which
        /// is this instance. Every other builder is reached from here through the splitter builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_auditlog_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter @__ctrl1;
            @__ctrl1 = this.@__BuildControlAuditLogSplitter();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Entry point for building the tree. The framework calls it while initializing the
        /// control, and for user controls that happens through InitializeAsUserControl, the same
        /// call the builders above make for their own user-control children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, so the control is initialized before children are added.
            base.FrameworkInitialize();
            // Building the tree here means every child control, and every inherited field the
            // builders assign, exists before the control's Init and later lifecycle stages run.
            this.@__BuildControlTree(this);
        }
    }
}
