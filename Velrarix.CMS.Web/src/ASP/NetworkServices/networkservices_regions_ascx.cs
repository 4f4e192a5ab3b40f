// Compiled form of ~/NetworkServices/Regions.ascx, written from its markup in part 071
// (Velrarix/CMS/Web/NetworkServices/Regions.ascx).
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class networkservices_regions_ascx : global::Velrarix.CMS.Web.NetworkServices.Regions {

        [DebuggerNonUserCodeAttribute()]
        public networkservices_regions_ascx() {
            this.AppRelativeVirtualPath = "~/NetworkServices/Regions.ascx";
        }

        /// <summary>
        /// A toolbar button that needs write permission and starts disabled.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildToolbarButton(string id, string textKey, EventHandler click) {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", textKey));
            @__ctrl.Click += click;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlRegionsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.RegionsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionsToolbar";
            this.AssignPrivateAddressButton = this.@__BuildToolbarButton("AssignPrivateAddressButton", "AssignPrivateAddressButtonText", this.AssignPrivateAddressButton_Click);
            this.AssignPublicAddressButton = this.@__BuildToolbarButton("AssignPublicAddressButton", "AssignPublicAddressButtonText", this.AssignPublicAddressButton_Click);
            this.UnassignAddressButton = this.@__BuildToolbarButton("UnassignAddressButton", "UnassignButtonText", this.UnassignAddressButton_Click);
            @__ctrl.ToolbarComponents = new System.Collections.Generic.List<Control> { this.AssignPrivateAddressButton, this.AssignPublicAddressButton, this.UnassignAddressButton };
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlRegionsFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            this.RegionsFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionsFilterBar";
            global::ASP.controls_filters_membershipfilter_ascx @__filter = new global::ASP.controls_filters_membershipfilter_ascx();
            this.membershipFilter = @__filter;
            @__filter.InitializeAsUserControl(this.Page);
            @__filter.ID = "membershipFilter";
            @__filter.Width = Unit.Parse("120px", System.Globalization.CultureInfo.InvariantCulture);
            @__filter.FilterLabel = System.Convert.ToString(base.GetLocalResourceObject("IsAssignedColumnText"));
            @__ctrl.FilterControls.Add(@__filter);
            return @__ctrl;
        }

        /// <summary>
        /// The Name column's item: the region's icon and a link to the region.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildNameTemplate(Control @__container) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.ID = "Div1";
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            Image @__icon = new Image();
            @__icon.ID = "icon";
            @__div.Controls.Add(@__icon);
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__link = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__link.ID = "regionLink";
            @__link.DataBinding += new EventHandler(this.@__DataBindingregionLink);
            @__div.Controls.Add(@__link);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingregionLink(object sender, EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridLink)sender;
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The IsAssigned column's item: a tick shown for assigned regions and the address type label.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildIsAssignedTemplate(Control @__container) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.Attributes["align"] = "center";
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            @__div.Attributes["style"] = "vertical-align: middle;";
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__check = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            @__check.ID = "chkIsAssigned";
            @__check.ImageAlign = ImageAlign.Top;
            @__check.DataBinding += new EventHandler(this.@__DataBindingchkIsAssigned);
            @__div.Controls.Add(@__check);
            Literal @__label = new Literal();
            @__label.ID = "lblAddressType";
            @__label.Text = "";
            @__div.Controls.Add(@__label);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingchkIsAssigned(object sender, EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)sender;
            @__ctrl.Visible = (bool)this.Eval("IsAssigned");
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildTemplateColumn(string uniqueName, BuildTemplateMethod build, string width) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(build, null);
            @__ctrl.UniqueName = uniqueName;
            @__ctrl.SortExpression = uniqueName;
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject(uniqueName == "Name" ? "NameColumnText" : "IsAssignedColumnText"));
            if (width != null)
                @__ctrl.HeaderStyle.Width = Unit.Parse(width, System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlRegionsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.RegionsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionsGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.Region;
            @__ctrl.DataSourceID = "RegionsGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "AddressType", "IsAssigned" };
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildTemplateColumn("Name", new BuildTemplateMethod(this.@__BuildNameTemplate), null));
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildTemplateColumn("IsAssigned", new BuildTemplateMethod(this.@__BuildIsAssignedTemplate), "94px"));
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.RegionsGrid_ItemDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the grid's data source: every region that is not an SB534N system controller, with
        /// the type of the gateway address assigned to it, if any.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlRegionsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.RegionsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "RegionsGrid_SqlDS";
            @__ctrl.FilterExpression = "([IsAssigned]={0} OR {0}={1})";
            @__ctrl.SelectCommand = "\r\n                WITH Mappings([RegionID], [AddressType]) AS\r\n                (\r\n" +
                "                    SELECT m.[RegionID], nsa.[Type] AS [AddressType]\r\n" +
                "                    FROM [WebRTCGatewayAddressRegionMap] m\r\n" +
                "                        LEFT OUTER JOIN [WebRTCGatewayAddress] nsa ON m.[WebRTCGatewayAddressID] = nsa.[ID]\r\n" +
                "                    WHERE nsa.[WebRTCGatewayID] = @networkServiceId\r\n                )\r\n" +
                "                SELECT r.[ID], r.[Name], m.[AddressType], CONVERT(BIT, (CASE WHEN m.[AddressType] IS NULL THEN 0 ELSE 1 END)) AS [IsAssigned]\r\n" +
                "                FROM [Region] r\r\n                    LEFT OUTER JOIN Mappings m ON r.[ID] = m.RegionID\r\n" +
                "                WHERE r.[SB534N_SystemController] = 0\r\n                ORDER BY r.[Name]";
            @__ctrl.FilterParameters.Add(new ControlParameter { ControlID = "RegionsFilterBar$membershipFilter", PropertyName = "SelectedValue" });
            @__ctrl.FilterParameters.Add(new ControlParameter { ControlID = "RegionsFilterBar$membershipFilter", PropertyName = "NoFilterValue" });
            @__ctrl.SelectParameters.Add(new Parameter("networkServiceId", TypeCode.Int32, "0"));
            @__ctrl.Selecting += new SqlDataSourceSelectingEventHandler(this.RegionsGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlRegionsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.RegionsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionsSplitter";
            global::Telerik.Web.UI.RadPane @__pane = new global::Telerik.Web.UI.RadPane();
            this.RegionsGridPane = @__pane;
            @__pane.ApplyStyleSheetSkin(this.Page);
            @__pane.ID = "RegionsGridPane";
            global::ASP.networkservices_networkservicesnavigationbar_ascx @__navBar = new global::ASP.networkservices_networkservicesnavigationbar_ascx();
            this.NSNavBar = @__navBar;
            @__navBar.InitializeAsUserControl(this.Page);
            @__navBar.ID = "NSNavBar";
            @__navBar.ActiveButton = global::Velrarix.CMS.Web.NetworkServices.NetworkServicesNavigationBar.ButtonType.Regions;
            IParserAccessor @__parser = (IParserAccessor)@__pane;
            @__parser.AddParsedSubObject(@__navBar);
            @__parser.AddParsedSubObject(this.@__BuildControlRegionsToolbar());
            @__parser.AddParsedSubObject(this.@__BuildControlRegionsFilterBar());
            @__parser.AddParsedSubObject(this.@__BuildControlRegionsGrid());
            @__parser.AddParsedSubObject(this.@__BuildControlRegionsGrid_SqlDS());
            ((IParserAccessor)@__ctrl).AddParsedSubObject(@__pane);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(networkservices_regions_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlRegionsSplitter());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
