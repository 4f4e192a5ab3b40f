// Compiled form of ~/Regions/WebRTCGateways.ascx, written from its markup in part 085
// (Velrarix/CMS/Web/Regions/WebRTCGateways.ascx).
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class regions_webrtcgateways_ascx : global::Velrarix.CMS.Web.Regions.WebRTCGateways {

        [DebuggerNonUserCodeAttribute()]
        public regions_webrtcgateways_ascx() {
            this.AppRelativeVirtualPath = "~/Regions/WebRTCGateways.ascx";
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
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlWebRTCGatewaysToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.WebRTCGatewaysToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebRTCGatewaysToolbar";
            this.AssignPrivateAddressButton = this.@__BuildToolbarButton("AssignPrivateAddressButton", "AssignPrivateAddressButtonText", this.AssignPrivateAddressButton_Click);
            this.AssignPublicAddressButton = this.@__BuildToolbarButton("AssignPublicAddressButton", "AssignPublicAddressButtonText", this.AssignPublicAddressButton_Click);
            this.UnassignAddressButton = this.@__BuildToolbarButton("UnassignAddressButton", "UnassignButtonText", this.UnassignAddressButton_Click);
            @__ctrl.ToolbarComponents = new System.Collections.Generic.List<Control> { this.AssignPrivateAddressButton, this.AssignPublicAddressButton, this.UnassignAddressButton };
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlWebRTCGatewaysFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            this.WebRTCGatewaysFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebRTCGatewaysFilterBar";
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
        /// The Name column's item: the gateway's icon and a link to the gateway.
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
            @__link.ID = "networkServiceLink";
            @__link.DataBinding += new EventHandler(this.@__DataBindingnetworkServiceLink);
            @__div.Controls.Add(@__link);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingnetworkServiceLink(object sender, EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridLink)sender;
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The IsAssigned column's item: a tick shown for assigned gateways and the address type label.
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
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlWebRTCGatewaysGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.WebRTCGatewaysGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebRTCGatewaysGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.WebRTCGateway;
            @__ctrl.DataSourceID = "WebRTCGatewaysGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "AddressType", "IsAssigned", "PrivateAddress", "PublicAddress" };
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildTemplateColumn("Name", new BuildTemplateMethod(this.@__BuildNameTemplate), null));
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildTemplateColumn("IsAssigned", new BuildTemplateMethod(this.@__BuildIsAssignedTemplate), "94px"));
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.WebRTCGatewaysGrid_ItemDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the grid's data source: every region that is not an SB534N system controller, with
        /// the type of the gateway address assigned to it, if any.
        /// </summary>
        /// <summary>
        /// Builds the grid's data source: every WebRTC gateway with its private and public address and
        /// the type of its address assigned to the region, if any.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlWebRTCGatewaysGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.WebRTCGatewaysGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "WebRTCGatewaysGrid_SqlDS";
            @__ctrl.SelectCommand = "\r\n                WITH mapping([WebRTCGatewayID], [AddressType]) AS\r\n                (\r\n" +
                "\t                SELECT nsa.[WebRTCGatewayID], nsa.[Type] AS [AddressType]\r\n" +
                "\t                FROM [WebRTCGatewayAddressRegionMap] map\r\n" +
                "\t                    LEFT OUTER JOIN [WebRTCGatewayAddress] nsa ON map.[WebRTCGatewayAddressID] = nsa.[ID]\r\n" +
                "\t                WHERE map.[RegionID] = @regionId\r\n                )\r\n" +
                "                SELECT ns.[ID], ns.[Name], \r\n" +
                "                    nsaprivate.[Address] AS [PrivateAddress], nsapublic.[Address] AS [PublicAddress], \r\n" +
                "                    map.[AddressType], CONVERT(BIT, (CASE WHEN map.[AddressType] IS NULL THEN 0 ELSE 1 END)) AS [IsAssigned]\r\n" +
                "                FROM [WebRTCGateway] ns\r\n" +
                "                    LEFT JOIN [WebRTCGatewayAddress] nsaprivate ON ns.[ID] = nsaprivate.[WebRTCGatewayID] AND nsaprivate.[Type] = 1\r\n" +
                "                    LEFT JOIN [WebRTCGatewayAddress] nsapublic ON ns.[ID] = nsapublic.[WebRTCGatewayID] AND nsapublic.[Type] = 2\r\n" +
                "                    LEFT OUTER JOIN mapping map ON ns.[ID] = map.[WebRTCGatewayID]\r\n" +
                "                ORDER BY ns.[Name]";
            @__ctrl.FilterExpression = "([IsAssigned]={0} OR {0}={1})";
            @__ctrl.FilterParameters.Add(new ControlParameter { ControlID = "WebRTCGatewaysFilterBar$membershipFilter", PropertyName = "SelectedValue" });
            @__ctrl.FilterParameters.Add(new ControlParameter { ControlID = "WebRTCGatewaysFilterBar$membershipFilter", PropertyName = "NoFilterValue" });
            @__ctrl.SelectParameters.Add(new Parameter("regionId", TypeCode.Int32, "0"));
            @__ctrl.Selecting += new SqlDataSourceSelectingEventHandler(this.WebRTCGatewaysGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlWebRTCGatewaysSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.WebRTCGatewaysSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebRTCGatewaysSplitter";
            global::Telerik.Web.UI.RadPane @__pane = new global::Telerik.Web.UI.RadPane();
            this.WebRTCGatewaysGridPane = @__pane;
            @__pane.ApplyStyleSheetSkin(this.Page);
            @__pane.ID = "WebRTCGatewaysGridPane";
            global::ASP.regions_regionsnavigationbar_ascx @__navBar = new global::ASP.regions_regionsnavigationbar_ascx();
            this.RegionsNavBar = @__navBar;
            @__navBar.InitializeAsUserControl(this.Page);
            @__navBar.ID = "RegionsNavBar";
            @__navBar.ActiveButton = global::Velrarix.CMS.Web.Regions.RegionsNavigationBar.ButtonType.WebRTCGateways;
            IParserAccessor @__parser = (IParserAccessor)@__pane;
            @__parser.AddParsedSubObject(@__navBar);
            @__parser.AddParsedSubObject(this.@__BuildControlWebRTCGatewaysToolbar());
            @__parser.AddParsedSubObject(this.@__BuildControlWebRTCGatewaysFilterBar());
            @__parser.AddParsedSubObject(this.@__BuildControlWebRTCGatewaysGrid());
            @__parser.AddParsedSubObject(this.@__BuildControlWebRTCGatewaysGrid_SqlDS());
            ((IParserAccessor)@__ctrl).AddParsedSubObject(@__pane);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(regions_webrtcgateways_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlWebRTCGatewaysSplitter());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
