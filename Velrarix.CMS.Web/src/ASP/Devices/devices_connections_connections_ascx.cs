// Compiled form of ~/Devices/Connections/Connections.ascx, written from its code-behind
// (Velrarix.CMS.Web.Devices.Connections: its fields and handlers) in the form of the Channels screen beside
// it; no markup of this screen exists. The grid's query is a guess built from what the code-behind reads:
// one row per channel of the selected device (up to @MaxConnections) with its configured link from the
// ConfiguredLinks CTE that ConnectionsGrid_SqlDS_Selecting puts at {0}.
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_connections_connections_ascx : global::Velrarix.CMS.Web.Devices.Connections {

        public devices_connections_connections_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/Connections/Connections.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string LocalText(string resourceKey) {
            return global::System.Convert.ToString(GetLocalResourceObject(resourceKey), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildButton(string id, string textKey, bool causesValidation, bool enabled, bool visible, global::Velrarix.CMS.Web.Security.eWritePermission? permission, EventHandler click) {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.CausesValidation = causesValidation;
            @__ctrl.Enabled = enabled;
            @__ctrl.Visible = visible;
            if (permission != null) {
                @__ctrl.MinimumRequiredWritePermission = permission.Value;
            }
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", textKey), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= click;
            @__ctrl.Click += click;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlConnectionsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.ConnectionsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConnectionsToolbar";
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__buttons = new global::System.Collections.Generic.List<global::System.Web.UI.Control>();
            this.DeleteButton = this.@__BuildButton("DeleteButton", "DeleteButtonText", false, false, true, null, new EventHandler(this.DeleteButton_Click));
            @__buttons.Add(this.DeleteButton);
            this.ApplyButton = this.@__BuildButton("ApplyButton", "ApplyButtonText", true, false, true, global::Velrarix.CMS.Web.Security.eWritePermission.FullAccess, new EventHandler(this.ApplyButton_Click));
            @__buttons.Add(this.ApplyButton);
            this.OKButton = this.@__BuildButton("OKButton", "OKButtonText", true, true, false, null, new EventHandler(this.OKButton_Click));
            @__buttons.Add(this.OKButton);
            this.CancelButton = this.@__BuildButton("CancelButton", "CancelButtonText", false, true, false, global::Velrarix.CMS.Web.Security.eWritePermission.None, new EventHandler(this.CancelButton_Click));
            @__buttons.Add(this.CancelButton);
            @__ctrl.ToolbarComponents = @__buttons;
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildItemDiv(string id) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.TemplateControl = this;
            @__div.ID = id;
            ((global::System.Web.UI.IAttributeAccessor)(@__div)).SetAttribute("class", "RadGrid_CMS_Item");
            return @__div;
        }

        // Channel column: the row's icon and channel name.
        private void @__BuildChannelTemplate(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = this.@__BuildItemDiv("Div1");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__div));
            global::System.Web.UI.WebControls.Image @__icon = new global::System.Web.UI.WebControls.Image();
            @__icon.ApplyStyleSheetSkin(this.Page);
            @__icon.ID = "icon";
            @__parser.AddParsedSubObject(@__icon);
            @__parser.AddParsedSubObject(this.@__BuildBoundLiteral("itemLabel", "Name"));
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        // Voice service column: a link to the channel's voice service.
        private void @__BuildVoiceServiceTemplate(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = this.@__BuildItemDiv("Div2");
            ((global::System.Web.UI.IParserAccessor)(@__div)).AddParsedSubObject(this.@__BuildBoundLink("vsLink", "VoiceServiceName"));
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        // Destination column: the destination's icon and a link to the gateway, the RTP connection
        // address, or the relay address as text.
        private void @__BuildDestinationTemplate(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = this.@__BuildItemDiv("Div3");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__div));
            global::System.Web.UI.WebControls.Image @__icon = new global::System.Web.UI.WebControls.Image();
            @__icon.ApplyStyleSheetSkin(this.Page);
            @__icon.ID = "destinationIcon";
            @__icon.Visible = false;
            @__parser.AddParsedSubObject(@__icon);
            @__parser.AddParsedSubObject(this.@__BuildBoundLink("deviceLink", "DestinationName"));
            @__parser.AddParsedSubObject(this.@__BuildBoundLink("addressLink", "ConnectionAddress"));
            global::System.Web.UI.WebControls.Literal @__relayLabel = this.@__BuildBoundLiteral("relayLabel", "RelayAddress");
            @__relayLabel.Mode = global::System.Web.UI.WebControls.LiteralMode.Encode;
            @__parser.AddParsedSubObject(@__relayLabel);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        // Site column: a link to the destination's site.
        private void @__BuildSiteTemplate(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = this.@__BuildItemDiv("Div4");
            ((global::System.Web.UI.IParserAccessor)(@__div)).AddParsedSubObject(this.@__BuildBoundLink("siteLink", "DestinationSite"));
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        // Region column: a link to the destination's region.
        private void @__BuildRegionTemplate(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = this.@__BuildItemDiv("Div5");
            ((global::System.Web.UI.IParserAccessor)(@__div)).AddParsedSubObject(this.@__BuildBoundLink("regionLink", "DestinationRegion"));
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        // A grid link whose text is the row's field.
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildBoundLink(string id, string field) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__link = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__link.ApplyStyleSheetSkin(this.Page);
            @__link.ID = id;
            @__link.DataBinding += delegate(object sender, EventArgs e) {
                ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender)).Text = global::System.Convert.ToString(this.Eval(field), global::System.Globalization.CultureInfo.CurrentCulture);
            };
            return @__link;
        }

        // A literal whose text is the row's field.
        private global::System.Web.UI.WebControls.Literal @__BuildBoundLiteral(string id, string field) {
            global::System.Web.UI.WebControls.Literal @__literal = new global::System.Web.UI.WebControls.Literal();
            @__literal.ID = id;
            @__literal.DataBinding += delegate(object sender, EventArgs e) {
                ((global::System.Web.UI.WebControls.Literal)(sender)).Text = global::System.Convert.ToString(this.Eval(field), global::System.Globalization.CultureInfo.CurrentCulture);
            };
            return @__literal;
        }

        private global::Telerik.Web.UI.GridTemplateColumn @__BuildTemplateColumn(string uniqueName, string sortExpression, string headerKey, int width, global::System.Web.UI.BuildTemplateMethod template) {
            global::Telerik.Web.UI.GridTemplateColumn @__column = new global::Telerik.Web.UI.GridTemplateColumn();
            @__column.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(template, null);
            @__column.UniqueName = uniqueName;
            @__column.SortExpression = sortExpression;
            if (width > 0) {
                @__column.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(width, global::System.Web.UI.WebControls.UnitType.Pixel);
            }
            @__column.HeaderText = this.LocalText(headerKey);
            return @__column;
        }

        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlConnectionsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.ConnectionsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConnectionsGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.WANLink;
            @__ctrl.DataSourceID = "ConnectionsGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "WanLinkID", "RowVersion", "VoiceServiceID" };
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildTemplateColumn("Channel", "ID", "ChannelColumnText", 74, new global::System.Web.UI.BuildTemplateMethod(this.@__BuildChannelTemplate)));
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildTemplateColumn("VoiceService", "VoiceServiceName", "VoiceServiceColumnText", 0, new global::System.Web.UI.BuildTemplateMethod(this.@__BuildVoiceServiceTemplate)));
            global::Telerik.Web.UI.GridBoundColumn @__port = new global::Telerik.Web.UI.GridBoundColumn();
            @__port.UniqueName = "Port";
            @__port.DataField = "Port";
            @__port.ReadOnly = true;
            @__port.SortExpression = "Port";
            @__port.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(74, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__port.HeaderText = this.LocalText("PortColumnText");
            @__ctrl.MasterTableView.Columns.Add(@__port);
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildTemplateColumn("Destination", "DestinationName", "DestinationColumnText", 0, new global::System.Web.UI.BuildTemplateMethod(this.@__BuildDestinationTemplate)));
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildTemplateColumn("Site", "DestinationSite", "SiteColumnText", 0, new global::System.Web.UI.BuildTemplateMethod(this.@__BuildSiteTemplate)));
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildTemplateColumn("Region", "DestinationRegion", "RegionColumnText", 0, new global::System.Web.UI.BuildTemplateMethod(this.@__BuildRegionTemplate)));
            @__ctrl.ItemDataBound -= new global::Telerik.Web.UI.GridItemEventHandler(this.ConnectionsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.ConnectionsGrid_ItemDataBound);
            @__ctrl.ColumnCreated -= new global::Telerik.Web.UI.GridColumnCreatedEventHandler(this.ConnectionsGrid_ColumnCreated);
            @__ctrl.ColumnCreated += new global::Telerik.Web.UI.GridColumnCreatedEventHandler(this.ConnectionsGrid_ColumnCreated);
            return @__ctrl;
        }

        // The channels 1..@MaxConnections of the device, each with its configured link (if any) and
        // the link's destination: a gateway (its type, site and region), an RTP connection address, or
        // a relay address. Values are parameters (@DeviceId, @MaxConnections, @NameColText).
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlConnectionsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.ConnectionsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "ConnectionsGrid_SqlDS";
            @__ctrl.SelectCommand = @"WITH
                AllChannels(ChannelNumber) AS
                (
                    SELECT 1
                    UNION ALL
                    SELECT ([ChannelNumber] + 1) AS [ChannelNumber]
                    FROM [AllChannels]
                    WHERE [ChannelNumber] < @MaxConnections
                ),
                {0}
                SELECT ac.[ChannelNumber] AS [ID], (@NameColText + CAST(ac.[ChannelNumber] AS VARCHAR)) AS [Name],
                    cl.[WanLinkID], cl.[RowVersion], cl.[VoiceServiceID], cl.[VoiceServiceName], cl.[Port],
                    cl.[AddressID] AS [ConnectionAddressID], rca.[Address] AS [ConnectionAddress],
                    COALESCE(cl.[RelayAddress], '') AS [RelayAddress],
                    cl.[DestinationID], dd.[UnitName] AS [DestinationName], dd.[Type] AS [DestinationType],
                    dd.[SiteID] AS [DestinationSiteID], ds.[Name] AS [DestinationSite],
                    dd.[RegionID] AS [DestinationRegionID], dr.[Name] AS [DestinationRegion]
                FROM [AllChannels] ac
                LEFT OUTER JOIN [ConfiguredLinks] cl ON cl.[ChannelNumber] = ac.[ChannelNumber]
                LEFT OUTER JOIN [Device] dd ON dd.[ID] = cl.[DestinationID]
                LEFT OUTER JOIN [Site] ds ON ds.[ID] = dd.[SiteID]
                LEFT OUTER JOIN [Region] dr ON dr.[ID] = dd.[RegionID]
                LEFT OUTER JOIN [RTPConnectionAddress] rca ON rca.[ID] = cl.[AddressID]";
            @__ctrl.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("DeviceId", global::System.TypeCode.Int32, "-1"));
            @__ctrl.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("NameColText", global::System.TypeCode.String, this.LocalText("GridNameDataText")));
            @__ctrl.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("MaxConnections", global::System.TypeCode.Int32));
            @__ctrl.Selecting -= new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.ConnectionsGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.ConnectionsGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        private global::Telerik.Web.UI.RadPane @__BuildControlConnectionsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.ConnectionsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConnectionsGridPane";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.devices_devicesnavigationbar_ascx @__navBar = new global::ASP.devices_devicesnavigationbar_ascx();
            this.DevicesNavBar = @__navBar;
            @__navBar.InitializeAsUserControl(this.Page);
            @__navBar.ID = "DevicesNavBar";
            @__navBar.ActiveButton = global::Velrarix.CMS.Web.Devices.DevicesNavigationBar.ButtonType.Connections;
            @__parser.AddParsedSubObject(@__navBar);
            @__parser.AddParsedSubObject(this.@__BuildControlConnectionsToolbar());
            @__parser.AddParsedSubObject(this.@__BuildControlConnectionsGrid());
            @__parser.AddParsedSubObject(this.@__BuildControlConnectionsGrid_SqlDS());
            return @__ctrl;
        }

        private global::Telerik.Web.UI.RadTab @__BuildTab(string pageViewId, string textKey) {
            global::Telerik.Web.UI.RadTab @__tab = new global::Telerik.Web.UI.RadTab();
            @__tab.PageViewID = pageViewId;
            @__tab.Text = this.LocalText(textKey);
            return @__tab;
        }

        private global::Telerik.Web.UI.RadPane @__BuildControlConnectionsFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.ConnectionsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConnectionsFormPane";

            global::System.Web.UI.WebControls.Panel @__panel = new global::System.Web.UI.WebControls.Panel();
            this.ConnectionsFormPanel = @__panel;
            @__panel.ApplyStyleSheetSkin(this.Page);
            @__panel.ID = "ConnectionsFormPanel";

            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__tabStrip = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.ConnectionsTabStrip = @__tabStrip;
            @__tabStrip.ApplyStyleSheetSkin(this.Page);
            @__tabStrip.ID = "ConnectionsTabStrip";
            @__tabStrip.MultiPageID = "ConnectionsMultiPage";
            @__tabStrip.Tabs.Add(this.@__BuildTab("GeneralPage", "GeneralTabText"));
            ((global::System.Web.UI.IParserAccessor)(@__panel)).AddParsedSubObject(@__tabStrip);

            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__multiPage = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.ConnectionsMultiPage = @__multiPage;
            @__multiPage.ApplyStyleSheetSkin(this.Page);
            @__multiPage.ID = "ConnectionsMultiPage";

            global::Velrarix.CMS.Web.Controls.CMSPageView @__generalPage = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            this.GeneralPage = @__generalPage;
            @__generalPage.ApplyStyleSheetSkin(this.Page);
            @__generalPage.ID = "GeneralPage";
            global::ASP.devices_connections_connectiondataentry_ascx @__connectionData = new global::ASP.devices_connections_connectiondataentry_ascx();
            this.ConnectionDEC = @__connectionData;
            @__connectionData.InitializeAsUserControl(this.Page);
            @__connectionData.ID = "ConnectionDEC";
            ((global::System.Web.UI.IParserAccessor)(@__generalPage)).AddParsedSubObject(@__connectionData);
            ((global::System.Web.UI.IParserAccessor)(@__multiPage)).AddParsedSubObject(@__generalPage);

            ((global::System.Web.UI.IParserAccessor)(@__panel)).AddParsedSubObject(@__multiPage);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__panel);
            return @__ctrl;
        }

        private global::Telerik.Web.UI.RadSplitter @__BuildControlConnectionsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.ConnectionsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConnectionsSplitter";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlConnectionsGridPane());
            global::Telerik.Web.UI.RadSplitBar @__splitBar = new global::Telerik.Web.UI.RadSplitBar();
            this.ConnectionsSplitBar = @__splitBar;
            @__splitBar.ApplyStyleSheetSkin(this.Page);
            @__splitBar.ID = "ConnectionsSplitBar";
            @__parser.AddParsedSubObject(@__splitBar);
            @__parser.AddParsedSubObject(this.@__BuildControlConnectionsFormPane());
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.devices_connections_connections_ascx @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlConnectionsSplitter());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
