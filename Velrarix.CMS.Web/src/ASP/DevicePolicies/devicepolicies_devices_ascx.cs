// Compiled form of ~/DevicePolicies/Devices.ascx, written from its code-behind
// (Velrarix.CMS.Web.DevicePolicies.Devices: its fields, grid handlers and the {0}/{1}/{2} slots its
// Selecting handler fills) in the layout of the VLAN policy devices screen compiled in part 029.
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_devices_ascx : global::Velrarix.CMS.Web.DevicePolicies.Devices {

        public devicepolicies_devices_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/Devices.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string GetText(string resourceKey) {
            return global::System.Convert.ToString(GetLocalResourceObject(resourceKey), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlDevicesToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.DevicesToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DevicesToolbar";
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__button = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.AssignButton = @__button;
            @__button.ApplyStyleSheetSkin(this.Page);
            @__button.ID = "AssignButton";
            @__button.CausesValidation = false;
            @__button.Enabled = false;
            @__button.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__button.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "AssignButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__button.Click -= new EventHandler(this.AssignButton_Click);
            @__button.Click += new EventHandler(this.AssignButton_Click);
            @__ctrl.ToolbarComponents = new global::System.Collections.Generic.List<global::System.Web.UI.Control> { @__button };
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlDevicesFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            this.DevicesFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DevicesFilterBar";

            global::ASP.controls_filters_sitefilter_ascx @__site = new global::ASP.controls_filters_sitefilter_ascx();
            this.siteFilter = @__site;
            @__site.InitializeAsUserControl(this.Page);
            @__site.ID = "siteFilter";
            @__site.Width = new Unit(150D, UnitType.Pixel);
            @__ctrl.FilterControls.Add(@__site);

            global::ASP.controls_filters_regionfilter_ascx @__region = new global::ASP.controls_filters_regionfilter_ascx();
            this.regionFilter = @__region;
            @__region.InitializeAsUserControl(this.Page);
            @__region.ID = "regionFilter";
            @__region.Width = new Unit(150D, UnitType.Pixel);
            @__ctrl.FilterControls.Add(@__region);

            global::ASP.controls_filters_devicetypefilter_ascx @__type = new global::ASP.controls_filters_devicetypefilter_ascx();
            this.deviceTypeFilter = @__type;
            @__type.InitializeAsUserControl(this.Page);
            @__type.ID = "deviceTypeFilter";
            @__ctrl.FilterControls.Add(@__type);

            global::ASP.controls_filters_membershipfilter_ascx @__membership = new global::ASP.controls_filters_membershipfilter_ascx();
            this.membershipFilter = @__membership;
            @__membership.InitializeAsUserControl(this.Page);
            @__membership.ID = "membershipFilter";
            @__membership.Width = new Unit(100D, UnitType.Pixel);
            @__membership.FilterLabel = GetText("IsMemberColumnText");
            @__ctrl.FilterControls.Add(@__membership);
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildItemDiv(string id) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.TemplateControl = this;
            @__div.ID = id;
            ((global::System.Web.UI.IAttributeAccessor)(@__div)).SetAttribute("class", "RadGrid_CMS_Item");
            return @__div;
        }

        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildGridLink(string id, EventHandler dataBinding) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__link = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__link.ApplyStyleSheetSkin(this.Page);
            @__link.ID = id;
            @__link.DataBinding += dataBinding;
            return @__link;
        }

        private void @__BuildNameTemplate(Control @__container) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = this.@__BuildItemDiv("Div1");
            global::System.Web.UI.WebControls.Image @__icon = new global::System.Web.UI.WebControls.Image();
            @__icon.ApplyStyleSheetSkin(this.Page);
            @__icon.ID = "icon";
            ((IParserAccessor)(@__div)).AddParsedSubObject(@__icon);
            ((IParserAccessor)(@__div)).AddParsedSubObject(this.@__BuildGridLink("deviceLink", new EventHandler(this.@__DataBindingdeviceLink)));
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingdeviceLink(object sender, EventArgs e) {
            ((HyperLink)(sender)).Text = global::System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        private void @__BuildSiteTemplate(Control @__container) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = this.@__BuildItemDiv("Div2");
            ((IParserAccessor)(@__div)).AddParsedSubObject(this.@__BuildGridLink("siteLink", new EventHandler(this.@__DataBindingsiteLink)));
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingsiteLink(object sender, EventArgs e) {
            ((HyperLink)(sender)).Text = global::System.Convert.ToString(this.Eval("Site"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        private void @__BuildRegionTemplate(Control @__container) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = this.@__BuildItemDiv("Div3");
            ((IParserAccessor)(@__div)).AddParsedSubObject(this.@__BuildGridLink("regionLink", new EventHandler(this.@__DataBindingregionLink)));
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingregionLink(object sender, EventArgs e) {
            ((HyperLink)(sender)).Text = global::System.Convert.ToString(this.Eval("Region"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        private void @__BuildTypeTemplate(Control @__container) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = this.@__BuildItemDiv("Div4");
            global::System.Web.UI.WebControls.Literal @__typeText = new global::System.Web.UI.WebControls.Literal();
            @__typeText.ID = "itemTypeText";
            ((IParserAccessor)(@__div)).AddParsedSubObject(@__typeText);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        private void @__BuildIsMemberTemplate(Control @__container) {
            ((IParserAccessor)(@__container)).AddParsedSubObject(new LiteralControl("\r\n                            <div align=\"center\" class=\"RadGrid_CMS_Item\">\r\n                                "));
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__check = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            @__check.TemplateControl = this;
            @__check.ApplyStyleSheetSkin(this.Page);
            @__check.ID = "chkIsMember";
            @__check.DataBinding += new EventHandler(this.@__DataBindingchkIsMember);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__check);
            ((IParserAccessor)(@__container)).AddParsedSubObject(new LiteralControl("\r\n                            </div>\r\n                        "));
        }

        public void @__DataBindingchkIsMember(object sender, EventArgs e) {
            ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender)).Visible = ((bool)(this.Eval("IsMember")));
        }

        private global::Telerik.Web.UI.GridTemplateColumn @__BuildColumn(string uniqueName, string headerKey, global::System.Web.UI.BuildTemplateMethod template) {
            global::Telerik.Web.UI.GridTemplateColumn @__column = new global::Telerik.Web.UI.GridTemplateColumn();
            @__column.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(template, null);
            @__column.UniqueName = uniqueName;
            @__column.SortExpression = uniqueName;
            @__column.HeaderText = GetText(headerKey);
            return @__column;
        }

        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlDevicesGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.DevicesGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DevicesGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.Device;
            @__ctrl.DataSourceID = "DevicesGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "SiteID", "RegionID", "Type", "IsMember" };
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn("Name", "NameColumnText", new global::System.Web.UI.BuildTemplateMethod(this.@__BuildNameTemplate)));
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn("Site", "SiteColumnText", new global::System.Web.UI.BuildTemplateMethod(this.@__BuildSiteTemplate)));
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn("Region", "RegionColumnText", new global::System.Web.UI.BuildTemplateMethod(this.@__BuildRegionTemplate)));
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn("Type", "TypeColumnText", new global::System.Web.UI.BuildTemplateMethod(this.@__BuildTypeTemplate)));
            global::Telerik.Web.UI.GridTemplateColumn @__isMember = this.@__BuildColumn("IsMember", "IsMemberColumnText", new global::System.Web.UI.BuildTemplateMethod(this.@__BuildIsMemberTemplate));
            @__isMember.HeaderStyle.Width = new Unit(80, UnitType.Pixel);
            @__ctrl.MasterTableView.Columns.Add(@__isMember);
            @__ctrl.ItemDataBound -= new global::Telerik.Web.UI.GridItemEventHandler(this.DevicesGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.DevicesGrid_ItemDataBound);
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.ControlParameter @__BuildFilterParameter(string filterId, string propertyName) {
            global::System.Web.UI.WebControls.ControlParameter @__parameter = new global::System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "DevicesFilterBar$" + filterId;
            @__parameter.PropertyName = propertyName;
            return @__parameter;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlDevicesGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.DevicesGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "DevicesGrid_SqlDS";
            // DevicesGrid_SqlDS_Selecting fills {0} with the policy's table, {1} with the device
            // column (alias d, gw or ngen) that holds the policy ID and {2} with the type and site
            // clause.
            @__ctrl.SelectCommand = @"
                SELECT d.[ID], d.[UnitName] AS [Name], d.[Type], d.[RegionID], d.[SiteID],
                    r.[Name] AS [Region], s.[Name] AS [Site],
                    CONVERT(BIT, (CASE WHEN p.[ID] = @policyId THEN 1 ELSE 0 END)) AS [IsMember]
                FROM [Device] d
                    LEFT OUTER JOIN [GatewayDevice] gw ON gw.[DeviceID] = d.[ID]
                    LEFT OUTER JOIN [NGenDeskstationDevice] ngen ON ngen.[DeskstationDeviceID] = d.[ID]
                    LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID]
                    LEFT OUTER JOIN [Region] r ON r.[ID] = d.[RegionID]
                    LEFT OUTER JOIN {0} p ON p.[ID] = {1}
                WHERE (d.[ToBeDeleted] = 0 {2})
                ORDER BY d.[UnitName]";
            @__ctrl.FilterExpression = "([SiteID]={0} OR {0}={1}) AND ([RegionID]={2} OR {2}={3}) AND ([Type]={4} OR {4}={5}) AND ([IsMember]={6} OR {6}={7})";
            foreach (string @__filter in new string[] { "siteFilter", "regionFilter", "deviceTypeFilter", "membershipFilter" }) {
                @__ctrl.FilterParameters.Add(this.@__BuildFilterParameter(@__filter, "SelectedValue"));
                @__ctrl.FilterParameters.Add(this.@__BuildFilterParameter(@__filter, "NoFilterValue"));
            }
            @__ctrl.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("policyId", global::System.TypeCode.Int32));
            @__ctrl.Selecting -= new SqlDataSourceSelectingEventHandler(this.DevicesGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new SqlDataSourceSelectingEventHandler(this.DevicesGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        private global::Telerik.Web.UI.RadPane @__BuildControlDevicesGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.DevicesGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DevicesGridPane";
            IParserAccessor @__parser = @__ctrl;
            global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx @__navBar = new global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx();
            this.DPNavBar = @__navBar;
            @__navBar.InitializeAsUserControl(this.Page);
            @__navBar.ID = "DPNavBar";
            @__navBar.ActiveButton = global::Velrarix.CMS.Web.DevicePolicies.DevicePoliciesNavigationBar.ButtonType.Devices;
            @__parser.AddParsedSubObject(@__navBar);
            @__parser.AddParsedSubObject(this.@__BuildControlDevicesToolbar());
            @__parser.AddParsedSubObject(this.@__BuildControlDevicesFilterBar());
            @__parser.AddParsedSubObject(this.@__BuildControlDevicesGrid());
            @__parser.AddParsedSubObject(this.@__BuildControlDevicesGrid_SqlDS());
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.devicepolicies_devices_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter @__splitter = new global::Telerik.Web.UI.RadSplitter();
            this.DevicesSplitter = @__splitter;
            @__splitter.ApplyStyleSheetSkin(this.Page);
            @__splitter.ID = "DevicesSplitter";
            ((IParserAccessor)(@__splitter)).AddParsedSubObject(this.@__BuildControlDevicesGridPane());
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(@__splitter);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
