/*
 * Builds the control tree for the region-links user control. The tree is a splitter with two
 * panes. The first pane holds a toolbar with an Apply button, a filter bar with two region filters
 * and a status filter, a grid of region links, and the SQL data source that feeds the grid. The
 * second pane holds a tab strip over a multi-page that hosts a data-entry user control.
 * FrameworkInitialize starts the build through __BuildControlTree, which calls one builder per
 * element depth-first, so every parent adds its children in the order they appear. Builders store
 * named controls in fields inherited from RegionLinks and wire the base-class handlers
 * ApplyButton_Click, RegionLinksGrid_ItemDataBound and RegionLinksGrid_SqlDS_Selecting. The grid,
 * filter bar and data source are linked only by ID strings, so those strings must stay in step.
 */
namespace ASP {

    using System.Runtime.CompilerServices;


    /// <summary>
    /// Adds only the construction of child controls to RegionLinks; the click, item-bound and
    /// selecting behaviour lives in base-class methods that the builders below subscribe to events.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class regions_regionlinks_ascx : Velrarix.CMS.Web.Regions.RegionLinks {

        /// <summary>
        /// Static, so a single value is shared by every instance in the application domain; it
        /// starts false and becomes true on the first construction, and only the constructor reads
        /// it.
        /// </summary>
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public regions_regionlinks_ascx() {
            this.AppRelativeVirtualPath = "~/Regions/RegionLinks.ascx";
            // The guarded block only flips the flag, so two threads entering it at once would both
            // just set true and nothing else depends on the race.
            if ((regions_regionlinks_ascx.@__initialized == false)) {
                regions_regionlinks_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile; a null profile comes back as null, while
        /// a profile of another type makes the cast throw InvalidCastException on each access.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Exposes the running application object typed as global_asax; the cast throws
        /// InvalidCastException if the application instance for the request is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n    ";
            // The array holds the control, a null, two integers and a flag, and is handed to the
            // trace helper unchanged; nothing in this class reads those values back.
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 568, 6, true});
            return @__ctrl;
        }

        /// <summary>
        /// Looked up once, when the type is initialized, and shared by all instances; it stays null
        /// when the helper type or method cannot be found, which turns every SetTraceData call into
        /// a no-op.
        /// </summary>
        static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Type.GetType with throwOnError false returns null instead of throwing when the named
        /// assembly or type cannot be loaded, and ignoreCase false keeps the match case-sensitive.
        /// Type.GetMethod(name) returns null if no public method has that name and throws
        /// AmbiguousMatchException if several overloads share it, which would surface during type
        /// initialization.
        /// </summary>
        static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type helpersType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Invokes the helper with a null target, so it only works for a static method. The array
        /// becomes the helper's argument list, so a count or type mismatch makes Invoke throw, and
        /// any exception thrown inside the helper reaches the caller wrapped in
        /// TargetInvocationException.
        /// </summary>
        void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 631, 10, true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            // When HttpRuntime.WebObjectActivator is registered, it supplies the instance, so a
            // dependency-injection container can construct the control; the result is cast and
            // then used with no null check, so the activator must return a ToolbarButton.
            // Otherwise a plain new instance is made. Every builder below that creates a server
            // control uses the same pattern.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            // The field is set before any property so base-class code and later builders see this
            // exact instance.
            this.ApplyButton = @__ctrl;
            // Applies the page theme's skin first, so the ID and properties set afterwards
            // override any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            // The button starts disabled; nothing in this class enables it again.
            @__ctrl.Enabled = false;
            // Together with the next line, sets two ToolbarButton-specific properties, the
            // AmendOnly minimum write permission and DisableOnNotSB534NIntregrated; ToolbarButton
            // decides how they affect the button.
            @__ctrl.@MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.@AmendOnly;
            @__ctrl.@DisableOnNotSB534NIntregrated = true;
            // Reads key ApplyButtonText from global resource class ToolBar. Convert.ToString turns
            // a null result into an empty string, so an unresolved entry gives a blank caption
            // here instead of an exception.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ApplyButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing before adding keeps exactly one ApplyButton_Click subscription; removing a
            // handler that was never attached does nothing, so the first pass is unaffected.
            @__ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);
            @__ctrl.Click += new System.EventHandler(this.ApplyButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(759)), ((System.Int32)(298)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control4() {
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlApplyButton();
            @__ctrl.Add(@__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlRegionLinksToolbar() {
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.RegionLinksToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionLinksToolbar";
            System.Collections.Generic.List<System.Web.UI.Control> ToolbarComponentsCtrl6;
            ToolbarComponentsCtrl6 = this.@__BuildControl__control4();
            // The list is assigned whole, replacing whatever ToolbarComponents held after
            // construction and skinning.
            @__ctrl.@ToolbarComponents = ToolbarComponentsCtrl6;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(641)), ((System.Int32)(488)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1129, 10, true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.controls_filters_regionfilter_ascx @__BuildControlregionFilter1() {
            ASP.controls_filters_regionfilter_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((ASP.controls_filters_regionfilter_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.controls_filters_regionfilter_ascx))));
            }
            else {
                @__ctrl = new ASP.controls_filters_regionfilter_ascx();
            }
            this.regionFilter1 = @__ctrl;
            // A nested user control is attached with InitializeAsUserControl(Page) instead of a
            // skin call; this binds it to the page and lets it build its own children before the
            // ID and label are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regionFilter1";
            // The label comes from local resource key Region1FilterLabelText; a null lookup
            // becomes an empty label through Convert.ToString.
            @__ctrl.@FilterLabel = System.Convert.ToString(GetLocalResourceObject("Region1FilterLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(1258)), ((System.Int32)(117)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.controls_filters_regionfilter_ascx @__BuildControlregionFilter2() {
            ASP.controls_filters_regionfilter_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((ASP.controls_filters_regionfilter_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.controls_filters_regionfilter_ascx))));
            }
            else {
                @__ctrl = new ASP.controls_filters_regionfilter_ascx();
            }
            this.regionFilter2 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regionFilter2";
            @__ctrl.@FilterLabel = System.Convert.ToString(GetLocalResourceObject("Region2FilterLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(1393)), ((System.Int32)(117)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.controls_filters_regionlinkstatusfilter_ascx @__BuildControlstatusFilter() {
            ASP.controls_filters_regionlinkstatusfilter_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((ASP.controls_filters_regionlinkstatusfilter_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.controls_filters_regionlinkstatusfilter_ascx))));
            }
            else {
                @__ctrl = new ASP.controls_filters_regionlinkstatusfilter_ascx();
            }
            this.statusFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "statusFilter";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(1528)), ((System.Int32)(70)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            ASP.controls_filters_regionfilter_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlregionFilter1();
            @__ctrl.Add(@__ctrl1);
            ASP.controls_filters_regionfilter_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlregionFilter2();
            @__ctrl.Add(@__ctrl2);
            ASP.controls_filters_regionlinkstatusfilter_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlstatusFilter();
            @__ctrl.Add(@__ctrl3);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlRegionLinksFilterBar() {
            Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.FilterBarControl)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            this.RegionLinksFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionLinksFilterBar";
            // Adds to the existing FilterControls list, so FilterBarControl must have created that
            // list by this point; a null list would throw here.
            this.@__BuildControl__control6(@__ctrl.FilterControls);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(1139)), ((System.Int32)(530)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(1669)), ((System.Int32)(10)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                            ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(2145)), ((System.Int32)(30)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(2220)), ((System.Int32)(34)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control15() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(2254)), ((System.Int32)(38)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(2292)), ((System.Int32)(34)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control17() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemLabel";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(2326)), ((System.Int32)(72)), ((System.Boolean)(false))});
            return @__ctrl;
        }
    
        /// <summary>
        /// Runs when the row binds. Eval reads the Name field of the current data item.
        /// Convert.ToString turns a null or DBNull value into an empty string, so a row whose Name
        /// is "North Link" shows North Link and a row with a null name shows nothing. The cast of
        /// BindingContainer throws InvalidCastException unless the literal sits inside a GridItem,
        /// and Container is not used further.
        /// </summary>
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((System.Web.UI.WebControls.Literal)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));

            target.@Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                            ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(2398)), ((System.Int32)(30)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.@Add("class", "RadGrid_CMS_Item");
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Image @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Literal @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(2175)), ((System.Int32)(259)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(2434)), ((System.Int32)(26)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control10() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();

            @__ctrl.@ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11), null);
            @__ctrl.@UniqueName = "Name";
            @__ctrl.@SortExpression = "Name";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("NameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridBoundColumn @__BuildControl__control20() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();

            @__ctrl.HeaderStyle.@Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.@UniqueName = "Region1";
            @__ctrl.@DataField = "Region1";
            @__ctrl.@ReadOnly = true;
            @__ctrl.@SortExpression = "Region1";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("Region1ColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridBoundColumn @__BuildControl__control21() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();

            @__ctrl.HeaderStyle.@Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.@UniqueName = "Region2";
            @__ctrl.@DataField = "Region2";
            @__ctrl.@ReadOnly = true;
            @__ctrl.@SortExpression = "Region2";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("Region2ColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridBoundColumn @__BuildControl__control22() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();

            @__ctrl.HeaderStyle.@Width = new System.Web.UI.WebControls.Unit(92, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.@UniqueName = "SB534N_GID";
            @__ctrl.@DataField = "SB534N_GID";
            @__ctrl.@ReadOnly = true;
            @__ctrl.@SortExpression = "SB534N_GID";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("GIDColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                            ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(3634)), ((System.Int32)(30)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(3709)), ((System.Int32)(34)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control28() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "IncompleteConfiguration";
            @__ctrl.ImageUrl = System.Convert.ToString(GetGlobalResourceObject("Grid", "RegionLinkIncompleteConfigurationImgUrl"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("Grid", "RegionLinkIncompleteConfigurationAltText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control28);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(3743)), ((System.Int32)(281)), ((System.Boolean)(false))});
            return @__ctrl;
        }
    
        /// <summary>
        /// Runs when the row binds. The value of Eval("NotConfigured") is unboxed straight to bool.
        /// A boxed true shows the image and a boxed false hides it, while DBNull or any non-bool
        /// value throws InvalidCastException. The row's data item must therefore carry a real
        /// boolean for this column. The GridItem cast has the same rule as in the Name label
        /// handler.
        /// </summary>
        public void __DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image target = ((System.Web.UI.WebControls.Image)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));

            target.@Visible = ((bool)(Eval("NotConfigured")));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                            ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(4024)), ((System.Int32)(30)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.@Add("class", "RadGrid_CMS_Item");
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.Image @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control28();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control29();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl29);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(3664)), ((System.Int32)(396)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(4060)), ((System.Int32)(26)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl25);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control30();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl30);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control23() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();

            @__ctrl.@ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24), null);
            @__ctrl.HeaderStyle.@Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.@UniqueName = "Status";
            @__ctrl.@DataField = "NotConfigured";
            @__ctrl.@SortExpression = "NotConfigured";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("StatusColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl10);
            Telerik.Web.UI.GridBoundColumn @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl20);
            Telerik.Web.UI.GridBoundColumn @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl21);
            Telerik.Web.UI.GridBoundColumn @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl22);
            Telerik.Web.UI.GridTemplateColumn @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl23);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(Telerik.Web.UI.GridTableView @__ctrl) {
            @__ctrl.@DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "RowVersion"};
            #pragma warning disable 436
            this.@__BuildControl__control9(@__ctrl.Columns);
            #pragma warning restore 436
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlRegionLinksGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.RegionLinksGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionLinksGrid";
            // Tells the grid its rows are RegionLink records.
            @__ctrl.@RowType = Velrarix.CMS.Common.CMSRecordType.RegionLink;
            // This ID must equal the ID set in BuildControlRegionLinksGrid_SqlDS. The data source
            // is added to the same pane after the grid, which works because the ID is resolved
            // later, when the grid binds, not at this line.
            @__ctrl.@DataSourceID = "RegionLinksGrid_SqlDS";
            // The grid's MasterTableView is configured after the DataSourceID is set;
            // BuildControl__control8 sets its data keys and columns.
            this.@__BuildControl__control8(@__ctrl.@MasterTableView);
            // Removes and then adds RegionLinksGrid_ItemDataBound, the same idiom as the Apply
            // button, so the handler is attached exactly once.
            @__ctrl.@ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.RegionLinksGrid_ItemDataBound);
            @__ctrl.@ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.RegionLinksGrid_ItemDataBound);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(1679)), ((System.Int32)(2564)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(4243)), ((System.Int32)(10)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control33() {
            System.Web.UI.WebControls.ControlParameter @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "RegionLinksFilterBar$regionFilter1";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control34() {
            System.Web.UI.WebControls.ControlParameter @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "RegionLinksFilterBar$regionFilter1";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control35() {
            System.Web.UI.WebControls.ControlParameter @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "RegionLinksFilterBar$regionFilter2";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control36() {
            System.Web.UI.WebControls.ControlParameter @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "RegionLinksFilterBar$regionFilter2";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl33);
            System.Web.UI.WebControls.ControlParameter @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl34);
            System.Web.UI.WebControls.ControlParameter @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl35);
            System.Web.UI.WebControls.ControlParameter @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl36);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlRegionLinksGrid_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.RegionLinksGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "RegionLinksGrid_SqlDS";
            // The LEFT JOINs keep every RegionLink row even when Region1ID or Region2ID has no
            // matching Region, and such rows get null region names. The {0} slot sits between the
            // joins and ORDER BY, so whatever replaces it must be empty or valid SQL for that
            // position. Rows come back ordered by link name.
            @__ctrl.@SelectCommand = @"
                SELECT link.[ID], link.[Name], link.[rv] as RowVersion, 
                    link.[Region1ID], r1.[Name] AS Region1, link.[Region2ID], r2.[Name] AS Region2, [SB534N_GID],
                    dbo.RegionLinkNotConfigured(link.[ID]) AS NotConfigured
                FROM [RegionLink] link
                    LEFT JOIN [Region] r1 ON [Region1ID]=r1.[ID]
                    LEFT JOIN [Region] r2 ON [Region2ID]=r2.[ID]
                {0}
                ORDER BY [Name]";
            // Each clause drops out when its filter is on the no-filter value. For example, if
            // regionFilter1's SelectedValue is 5 and its NoFilterValue is -1, the first clause
            // becomes ([Region1ID]=5 OR 5=-1), so only links whose first region is 5 remain. If
            // both values are -1, it becomes (-1=-1), which is true for every row. The second
            // clause works the same way with regionFilter2.
            @__ctrl.@FilterExpression = "([Region1ID]={0} OR {0}={1}) AND ([Region2ID]={2} OR {2}={3})";
            this.@__BuildControl__control32(@__ctrl.@FilterParameters);
            // Removes and then adds RegionLinksGrid_SqlDS_Selecting, so exactly one subscription
            // exists before each select.
            @__ctrl.@Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.RegionLinksGrid_SqlDS_Selecting);
            @__ctrl.@Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.RegionLinksGrid_SqlDS_Selecting);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(4253)), ((System.Int32)(1314)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n    ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5567)), ((System.Int32)(6)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlRegionLinksGridPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.RegionLinksGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionLinksGridPane";
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlRegionLinksToolbar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl6;
            @__ctrl6 = this.@__BuildControlRegionLinksFilterBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl8;
            @__ctrl8 = this.@__BuildControlRegionLinksGrid();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl31);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl32;
            @__ctrl32 = this.@__BuildControlRegionLinksGrid_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control37();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl37);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(574)), ((System.Int32)(5017)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n    ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5591)), ((System.Int32)(6)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitBar @__BuildControlRegionLinksSplitBar() {
            Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitBar)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitBar();
            }
            this.RegionLinksSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionLinksSplitBar";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5597)), ((System.Int32)(63)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n    ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5660)), ((System.Int32)(6)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5723)), ((System.Int32)(10)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n            ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5786)), ((System.Int32)(14)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab @__BuildControl__control43() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.@PageViewID = "GeneralPage";
            @__ctrl.@Text = System.Convert.ToString(GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5946)), ((System.Int32)(99)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(Telerik.Web.UI.RadTabCollection @__ctrl) {
            Telerik.Web.UI.RadTab @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl43);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlRegionLinksTabStrip() {
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTabStrip)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.RegionLinksTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionLinksTabStrip";
            @__ctrl.@MultiPageID = "RegionLinksMultiPage";
            this.@__BuildControl__control42(@__ctrl.Tabs);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5800)), ((System.Int32)(309)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n            ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6109)), ((System.Int32)(14)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6190)), ((System.Int32)(18)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "       \r\n                    ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6265)), ((System.Int32)(29)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.regions_regionlinksdataentry_ascx @__BuildControlGeneralDEC() {
            ASP.regions_regionlinksdataentry_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((ASP.regions_regionlinksdataentry_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.regions_regionlinksdataentry_ascx))));
            }
            else {
                @__ctrl = new ASP.regions_regionlinksdataentry_ascx();
            }
            this.GeneralDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GeneralDEC";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6294)), ((System.Int32)(66)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6360)), ((System.Int32)(18)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSPageView)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.@__BuildControl__control46();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl46);
            ASP.regions_regionlinksdataentry_ascx @__ctrl47;
            @__ctrl47 = this.@__BuildControlGeneralDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control47();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl48);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6208)), ((System.Int32)(195)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n            ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6403)), ((System.Int32)(14)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlRegionLinksMultiPage() {
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSMultiPage)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.RegionLinksMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionLinksMultiPage";
            System.Web.UI.LiteralControl @__ctrl45;
            @__ctrl45 = this.@__BuildControl__control45();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl45);
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl49;
            @__ctrl49 = this.@__BuildControlGeneralPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control48();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl50);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6123)), ((System.Int32)(320)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6443)), ((System.Int32)(10)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlRegionLinksFormPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            this.RegionLinksFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionLinksFormPanel";
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl41);
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl42;
            @__ctrl42 = this.@__BuildControlRegionLinksTabStrip();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control44();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl44);
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl51;
            @__ctrl51 = this.@__BuildControlRegionLinksMultiPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl49;
            @__ctrl49 = this.@__BuildControl__control49();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl49);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5733)), ((System.Int32)(732)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n    ";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6465)), ((System.Int32)(6)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlRegionLinksFormPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.RegionLinksFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionLinksFormPane";
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control40();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.Panel @__ctrl41;
            @__ctrl41 = this.@__BuildControlRegionLinksFormPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control50();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl50);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5666)), ((System.Int32)(823)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6489)), ((System.Int32)(2)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitter @__BuildControlRegionLinksSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }
            this.RegionLinksSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionLinksSplitter";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            Telerik.Web.UI.RadPane @__ctrl36;
            @__ctrl36 = this.@__BuildControlRegionLinksGridPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control38();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl37);
            Telerik.Web.UI.RadSplitBar @__ctrl38;
            @__ctrl38 = this.@__BuildControlRegionLinksSplitBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control39();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl39);
            Telerik.Web.UI.RadPane @__ctrl40;
            @__ctrl40 = this.@__BuildControlRegionLinksFormPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl51;
            @__ctrl51 = this.@__BuildControl__control51();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl51);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(507)), ((System.Int32)(6006)), ((System.Boolean)(false))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6513)), ((System.Int32)(2)), ((System.Boolean)(true))});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.regions_regionlinks_ascx @__ctrl) {
            Telerik.Web.UI.RadSplitter @__ctrl35;
            @__ctrl35 = this.@__BuildControlRegionLinksSplitter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.@__BuildControl__control52();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl52);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
