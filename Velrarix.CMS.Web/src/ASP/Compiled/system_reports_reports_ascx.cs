/*
 * Builds the reports list user control and the objects that create it. Two static factory methods
 * and every server-control builder first try HttpRuntime.WebObjectActivator and fall back to a
 * plain constructor. FrameworkInitialize starts the tree: a splitter holding one pane, which holds
 * the navigation bar, a toolbar with a disabled export button, the reports grid and the SQL data
 * source the grid binds to by ID. The grid shows one row per report, named in the requested
 * culture when such a row exists and in en-GB otherwise. Every built control is also passed to a
 * trace helper found by reflection, and that call does nothing when the helper cannot be loaded.
 */
namespace __ASP {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Resources;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Holds static creation methods for the reports control and the output control; it keeps no
    /// state of its own.
    /// </summary>
    internal class FastObjectFactory_app_web_ajqddikq {
        
        /// <summary>
        /// The private constructor stops the holder from being instantiated, so its methods are
        /// reached only statically.
        /// </summary>
        private FastObjectFactory_app_web_ajqddikq() {
        }
        
        /// <summary>
        /// When a WebObjectActivator is registered, it resolves the type and its result is returned
        /// as is. Otherwise the control is constructed directly, so both paths yield an object
        /// typed as the reports control.
        /// </summary>
        private static object Create_ASP_system_reports_reports_ascx() {
            System.IServiceProvider
                serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if (serviceProvider != null) {
                // Whatever the provider returns, including null, is passed straight back without a
                // check.
                return serviceProvider.GetService(typeof(ASP.system_reports_reports_ascx));
            }
            else {
                return new ASP.system_reports_reports_ascx();
            }
        }
        
        /// <summary>
        /// Follows the same activator-or-constructor rule as the method above, but for the output
        /// control type.
        /// </summary>
        private static object Create_ASP_system_reports_output_ascx() {
            System.IServiceProvider
                serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if (serviceProvider != null) {
                return serviceProvider.GetService(typeof(ASP.system_reports_output_ascx));
            }
            else {
                return new ASP.system_reports_output_ascx();
            }
        }
    }
}

namespace ASP {
    /// <summary>
    /// Concrete control for ~/System/Reports/Reports.ascx. It inherits the code-behind class
    /// Velrarix.CMS.Web.Reports.Reports, fills that class's control members such as ReportsGrid and
    /// ReportsToolbar, and wires the base handlers ReportsGrid_ItemDataBound and
    /// ReportsGrid_SqlDS_Selecting.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_reports_reports_ascx : Velrarix.CMS.Web.Reports.Reports {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain rather than tracked
        /// per control.
        /// </summary>
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public system_reports_reports_ascx() {
            // The app-relative path is what ASP.NET uses to resolve relative URLs and the local
            // resource file read by GetLocalResourceObject for the column headers. Changing it
            // would change where those header texts come from.
            this.AppRelativeVirtualPath = "~/System/Reports/Reports.ascx";
            // Only the first construction flips the flag. Later instances find it already true and
            // skip the block.
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }

        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the configured profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// The cast assumes the running HttpApplication is the global_asax type; any other type
        /// throws when this property is read.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // Keeps the whitespace between tags in the markup, so the rendered HTML has the same
            // spacing.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            // Passes the control, a null and fixed values to the trace helper. With no helper
            // loaded, this call has no effect.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        324,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns null when either the type or the method cannot be found, and callers treat null
        /// as "tracing off".
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // With throwOnError set to false, GetType returns null instead of throwing when the
            // assembly is missing.
            System.Type helpersType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpersType != null)) {
                // GetMethod by name finds only public members and would throw
                // AmbiguousMatchException if the helper type had overloads of that name.
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Every builder in the class funnels its trace call through here, so a single null check
        /// disables all of them together.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // Invoked with a null target because the helper method is static.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        383,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the navigation bar user control, stores it in the inherited ReportsNavBar
        /// member, and marks the Reports button as active.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.system_reports_reportsnavigationbar_ascx @__BuildControlReportsNavBar() {
            ASP.system_reports_reportsnavigationbar_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((ASP.system_reports_reportsnavigationbar_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.system_reports_reportsnavigationbar_ascx))));
            }
            else {
                @__ctrl = new ASP.system_reports_reportsnavigationbar_ascx();
            }

            this.ReportsNavBar = @__ctrl;
            // A user control created in code has to be attached to the page and initialized before
            // it is added to the tree. Skipping this leaves its own child controls unbuilt.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ReportsNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Reports.ReportsNavigationBar.ButtonType.Reports;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        393,
                        92,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        485,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the export button and stores it in the inherited ExportButton member. It is held
        /// in the toolbar's component list rather than added as a direct child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlExportButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }

            this.ExportButton = @__ctrl;
            // The stylesheet skin is applied before the explicit settings below. That way the ID,
            // Enabled and Text values set here override any values the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ExportButton";
            // The button starts disabled, and nothing in this class turns it back on.
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            // Full write access is the lowest permission level this button accepts, and the
            // ToolbarButton class enforces it.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.FullAccess;
            // Reads ExportButtonText from the ToolBar global resources. If the lookup yields null,
            // Convert.ToString turns it into an empty string rather than throwing.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ExportButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        609,
                        254,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the list that becomes the toolbar's ToolbarComponents. The export button is
        /// currently its only entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control5() {
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlExportButton();
            @__ctrl.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the toolbar and stores it in the inherited ReportsToolbar member. Its contents
        /// are set by assigning a list, not by adding parsed child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlReportsToolbar() {
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }

            this.ReportsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ReportsToolbar";
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            // The toolbar receives this list as a property value, so the button reaches the page
            // only through the toolbar's handling of ToolbarComponents.
            @__ctrl.ToolbarComponents = @__ctrl1;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        495,
                        440,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        935,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First whitespace literal of the grid's item template. It runs once per grid item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            // Template controls are tagged with this user control as their TemplateControl because
            // they are created inside the grid's item containers, not directly under this control.
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1415,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1490,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the per-row icon image with ID icon. No image source is set in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image @__BuildControl__control14() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1524,
                        38,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1562,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the per-row name literal. Its text is filled only when the row is data bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control16() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }

            @__ctrl.ID = "itemLabel";
            // The handler runs during the row's DataBinding event, after the grid has assigned
            // that row's data item.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1596,
                        72,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the literal to the current row's Name column. That column is the coalesced display
        /// name from the select query.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // this.Eval reads the data item of the row currently being bound. Called outside data
            // binding, it throws InvalidOperationException. Convert.ToString turns a null or
            // DBNull value into an empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1668,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the icon and name in a div with class RadGrid_CMS_Item. Children are added in
        /// markup order: whitespace, image, whitespace, name, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            // The alias refers to the same div, so the remaining children are added to it.
            System.Web.UI.HtmlControls.HtmlGenericControl @__parser = @__ctrl;
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1445,
                        259,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1704,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the item template's build method. The template builder calls it once for each
        /// grid item container, so every row gets a fresh set of these controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Defines the Name column. Its cells come from the item template, and it sorts on the Name
        /// field produced by the query.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control9() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The null second argument means no values-extraction method is supplied, so this
            // template does not return edited values to the grid.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            @__ctrl.UniqueName = "Name";
            @__ctrl.SortExpression = "Name";
            ((Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderStyle.Width = new System.Web.UI.WebControls.Unit(260D, System.Web.UI.WebControls.UnitType.Pixel);
            // The header text comes from the NameColumnText key in this control's local resources,
            // and the column width is fixed at 260 pixels. A missing value gives an empty header.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("NameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Defines a read-only Description column bound directly to the query's Description field,
        /// with sorting on the same field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridBoundColumn @__BuildControl__control19() {
            Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.UniqueName = "Description";
            @__ctrl.DataField = "Description";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Description";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("DescriptionColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Columns are added in this order, so Name appears before Description. Reordering these
        /// Add calls reorders the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridBoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(Telerik.Web.UI.GridTableView @__ctrl) {
            // The grid keeps ID and Name as each row's key values. ID is the object identifier
            // chosen by the query, so a localized row can carry a different ID than its en-GB
            // counterpart.
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name"};
            // Columns are added to the master table view, the grid's top-level table.
            this.@__BuildControl__control8(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Creates the grid and stores it in the inherited ReportsGrid member. The grid is bound
        /// declaratively to the data source rather than through an assigned DataSource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlReportsGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }

            this.ReportsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ReportsGrid";
            // Tells the grid its rows are report records.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.Report;
            // The grid looks up this ID when it binds, which is why the data source can be built
            // after the grid. Renaming either side without the other breaks the link.
            @__ctrl.DataSourceID = "ReportsGrid_SqlDS";
            // Sets the master table's keys and columns. ItemDataBound is then removed before it is
            // added, so building the same grid instance twice still attaches the base handler only
            // once.
            this.@__BuildControl__control7(((Telerik.Web.UI.RadGrid)(@__ctrl)).MasterTableView);
            ((Telerik.Web.UI.RadGrid)(@__ctrl)).ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.ReportsGrid_ItemDataBound);
            ((Telerik.Web.UI.RadGrid)(@__ctrl)).ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.ReportsGrid_ItemDataBound);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        945,
                        1211,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2156,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares LocalCulture with TypeCode.Object, so its value is passed to the command
        /// without conversion. No default value is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control22() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "LocalCulture";
            @__ctrl.Type = System.TypeCode.Object;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the reports data source and stores it in the inherited ReportsGrid_SqlDS member.
        /// Its ID must equal the grid's DataSourceID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlReportsGrid_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }

            this.ReportsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "ReportsGrid_SqlDS";
            // The CTE joins four extended properties by object id: culture, CMS_ReportName,
            // CMS_DisplayName and CMS_Description. An object missing any of these is dropped.
            // Every en-GB row is a default, and a row with the same report name in @LocalCulture
            // overrides each column through COALESCE. For example, report X with an en-GB row and
            // a fr-FR row, queried with fr-FR, yields the fr-FR name, description and ID. Queried
            // with de-DE, it yields the en-GB values. A report with no en-GB row never appears,
            // and two matching local rows give two grid rows.
            @__ctrl.SelectCommand = @"              
                WITH Reports(ObjectID, DisplayName, Description, ReportName, Culture) AS
                (
	                SELECT culture.[major_id], displayName.[value], description.[value], reportName.[value], culture.[value] FROM sys.extended_properties culture
	                    INNER JOIN sys.extended_properties reportName ON reportName.[name] = 'CMS_ReportName' AND culture.[major_id] = reportName.[major_id]
	                    INNER JOIN sys.extended_properties displayName ON displayName.[name] = 'CMS_DisplayName' AND reportName.[major_id] = displayName.[major_id] 
                        INNER JOIN sys.extended_properties description ON description.[name] = 'CMS_Description' AND reportName.[major_id] = description.[major_id] 
	                WHERE culture.[name] = 'CMS_CultureType'
                )
                SELECT COALESCE(localReports.[DisplayName], defaultReports.[DisplayName]) AS [Name], COALESCE(localReports.[ObjectID], defaultReports.[ObjectID]) AS [ID], COALESCE(localReports.[Description], defaultReports.[Description]) AS [Description]
                FROM [Reports] defaultReports
                    LEFT OUTER JOIN [Reports] localReports ON defaultReports.[ReportName] = localReports.[ReportName] AND localReports.[Culture] = @LocalCulture
                WHERE defaultReports.[Culture] = 'en-GB'
                ORDER BY [Name]";
            // The parameter must be added before a select runs, or the command's @LocalCulture has
            // nothing to bind to.
            this.@__BuildControl__control21(@__ctrl.SelectParameters);
            // Selecting fires just before the command executes, which gives the base handler a
            // chance to change the command or its parameters. Removing before adding keeps it
            // attached once.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.ReportsGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.ReportsGrid_SqlDS_Selecting);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2166,
                        1726,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3892,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single pane and stores it in the inherited ReportsGridPane member. The pane
        /// receives the navigation bar, toolbar, grid and data source in that order, with
        /// whitespace literals between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadPane @__BuildControlReportsGridPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }

            this.ReportsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ReportsGridPane";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            // The alias refers to the same pane, so the remaining children go to it in markup
            // order.
            Telerik.Web.UI.RadPane @__parser = @__ctrl;
            ASP.system_reports_reportsnavigationbar_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlReportsNavBar();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlReportsToolbar();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl6;
            @__ctrl6 = this.@__BuildControlReportsGrid();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control20();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl7);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl8;
            @__ctrl8 = this.@__BuildControlReportsGrid_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl9);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        330,
                        3586,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3916,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the splitter, stores it in the inherited ReportsSplitter member, and places the
        /// grid pane inside it between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadSplitter @__BuildControlReportsSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }

            this.ReportsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ReportsSplitter";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Telerik.Web.UI.RadSplitter @__parser = @__ctrl;
            Telerik.Web.UI.RadPane @__ctrl2;
            @__ctrl2 = this.@__BuildControlReportsGridPane();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        267,
                        3673,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3940,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Root of the tree. The splitter is this control's first child, followed by a trailing
        /// newline literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.system_reports_reports_ascx @__ctrl) {
            Telerik.Web.UI.RadSplitter @__ctrl1;
            @__ctrl1 = this.@__BuildControlReportsSplitter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            ASP.system_reports_reports_ascx @__parser = @__ctrl;
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the whole control tree before this control's lifecycle events run, so the
        /// inherited control members are set by the time base-class handlers use them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call comes first so framework setup finishes before child controls are
            // added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }

        /// <summary>
        /// Resolved once, when the type is initialized. A null result makes every trace call in the
        /// class a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
