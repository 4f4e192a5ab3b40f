// Compiled form of ~/Devices/Channels/Channels.ascx, written from its markup in part 032
// (src/Velrarix/CMS/Web/Devices/Channels.ascx) in the form of the other grid screens.
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_channels_channels_ascx : global::Velrarix.CMS.Web.Devices.Channels {

        public devices_channels_channels_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/Channels/Channels.ascx";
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

        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlDeviceChannelsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.DeviceChannelsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceChannelsToolbar";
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

        // Channel column: the row's icon and channel number.
        private void @__BuildChannelNumberTemplate(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = this.@__BuildItemDiv("Div1");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__div));
            global::System.Web.UI.WebControls.Image @__icon = new global::System.Web.UI.WebControls.Image();
            @__icon.ApplyStyleSheetSkin(this.Page);
            @__icon.ID = "icon";
            @__parser.AddParsedSubObject(@__icon);
            global::System.Web.UI.WebControls.Literal @__label = new global::System.Web.UI.WebControls.Literal();
            @__label.ID = "itemLabel";
            @__label.DataBinding += new global::System.EventHandler(this.@__DataBindingitemLabel);
            @__parser.AddParsedSubObject(@__label);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingitemLabel(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal target = ((global::System.Web.UI.WebControls.Literal)(sender));
            target.Text = global::System.Convert.ToString(this.Eval("ID"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        // Voice service column: a link to the channel's voice service.
        private void @__BuildVoiceServiceTemplate(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = this.@__BuildItemDiv("Div2");
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__link = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__link.ApplyStyleSheetSkin(this.Page);
            @__link.ID = "vsLink";
            @__link.DataBinding += new global::System.EventHandler(this.@__DataBindingvsLink);
            ((global::System.Web.UI.IParserAccessor)(@__div)).AddParsedSubObject(@__link);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingvsLink(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            target.Text = global::System.Convert.ToString(this.Eval("VoiceServiceName"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        // Protocol column: filled by DeviceChannelsGrid_ItemDataBound from the row's Protocol.
        private void @__BuildProtocolTemplate(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = this.@__BuildItemDiv("Div3");
            global::System.Web.UI.WebControls.Literal @__label = new global::System.Web.UI.WebControls.Literal();
            @__label.ID = "protocolLabel";
            ((global::System.Web.UI.IParserAccessor)(@__div)).AddParsedSubObject(@__label);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__div);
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

        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlDeviceChannelsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.DeviceChannelsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceChannelsGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.LANChannel;
            @__ctrl.DataSourceID = "DeviceChannelGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "VoiceServiceID" };
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildTemplateColumn("ChannelNumber", "ID", "ChannelColumnText", 74, new global::System.Web.UI.BuildTemplateMethod(this.@__BuildChannelNumberTemplate)));
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildTemplateColumn("VoiceService", "VoiceServiceName", "VoiceServiceColumnText", 0, new global::System.Web.UI.BuildTemplateMethod(this.@__BuildVoiceServiceTemplate)));
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildTemplateColumn("Protocol", "Protocol", "ProtocolColumnText", 120, new global::System.Web.UI.BuildTemplateMethod(this.@__BuildProtocolTemplate)));
            global::Telerik.Web.UI.GridBoundColumn @__address = new global::Telerik.Web.UI.GridBoundColumn();
            @__address.UniqueName = "Address";
            @__address.DataField = "Address";
            @__address.ReadOnly = true;
            @__address.SortExpression = "Address";
            @__address.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__address.HeaderText = this.LocalText("SbRtpAddressColumnText");
            @__ctrl.MasterTableView.Columns.Add(@__address);
            @__ctrl.ItemDataBound -= new global::Telerik.Web.UI.GridItemEventHandler(this.DeviceChannelsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.DeviceChannelsGrid_ItemDataBound);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlDeviceChannelGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.DeviceChannelGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "DeviceChannelGrid_SqlDS";
            @__ctrl.SelectCommand = @"WITH
                AllChannels(ChannelNumber) AS 
                (
                    SELECT 1
                    UNION ALL
                    SELECT ([ChannelNumber] + 1) AS [ChannelNumber]
                    FROM [AllChannels]
                    WHERE [ChannelNumber] < @MaxChannels
                ),
                ConfiguredChannels(ChannelNumber, RowVersion, VoiceServiceID, VoiceServiceName) AS
                (
                    SELECT lc.[ChannelNumber], lc.[rv], vs.[ID], vs.[Name]
                    FROM [LANChannel] lc
                    INNER JOIN [SubVoiceService] svs ON svs.[ID] = lc.[SubVoiceServiceID]
                    INNER JOIN [VoiceService] vs ON vs.[ID] = svs.[VoiceServiceID]
                    WHERE lc.[DeviceID] = @DeviceId
                ),
                SbRtpMulticast(ChannelNumber, Protocol, Address) AS
                (
                    SELECT lc.[ChannelNumber], rvs.[Protocol],
                        CASE WHEN rvs.[MulticastAddress] IS NULL THEN '' ELSE (rvs.[MulticastAddress] + ':' + CAST(rvs.[PortAddress] AS VARCHAR)) END
                    FROM [LANChannel] lc
                    INNER JOIN [Device] d ON d.[ID] = lc.[DeviceID]
                    INNER JOIN [RegionSubVoiceService] rvs ON rvs.[RegionID] = d.[RegionID] AND rvs.[SubVoiceServiceID] = lc.[SubVoiceServiceID]
                    WHERE lc.[DeviceID] = @DeviceId
                )
                SELECT ac.[ChannelNumber] AS [ID], (@NameColText + CAST(ac.[ChannelNumber] AS VARCHAR)) AS [Name],
                    cc.[RowVersion], cc.[VoiceServiceID], cc.[VoiceServiceName],
                    sm.[Protocol], sm.[Address]
                FROM [AllChannels] ac
                LEFT OUTER JOIN [ConfiguredChannels] cc ON cc.[ChannelNumber] = ac.[ChannelNumber]
                LEFT OUTER JOIN [SbRtpMulticast] sm ON sm.[ChannelNumber] = ac.[ChannelNumber]";
            @__ctrl.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("DeviceId", global::System.TypeCode.Int32, "-1"));
            @__ctrl.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("NameColText", global::System.TypeCode.String, this.LocalText("GridNameDataText")));
            @__ctrl.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("MaxChannels", global::System.TypeCode.Int32));
            @__ctrl.Selecting -= new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.DeviceChannelGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.DeviceChannelGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        private global::Telerik.Web.UI.RadPane @__BuildControlDeviceChannelsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.DeviceChannelsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceChannelsGridPane";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.devices_devicesnavigationbar_ascx @__navBar = new global::ASP.devices_devicesnavigationbar_ascx();
            this.DevicesNavBar = @__navBar;
            @__navBar.InitializeAsUserControl(this.Page);
            @__navBar.ID = "DevicesNavBar";
            @__navBar.ActiveButton = global::Velrarix.CMS.Web.Devices.DevicesNavigationBar.ButtonType.Channels;
            @__parser.AddParsedSubObject(@__navBar);
            @__parser.AddParsedSubObject(this.@__BuildControlDeviceChannelsToolbar());
            @__parser.AddParsedSubObject(this.@__BuildControlDeviceChannelsGrid());
            @__parser.AddParsedSubObject(this.@__BuildControlDeviceChannelGrid_SqlDS());
            return @__ctrl;
        }

        private global::Telerik.Web.UI.RadTab @__BuildTab(string pageViewId, string textKey) {
            global::Telerik.Web.UI.RadTab @__tab = new global::Telerik.Web.UI.RadTab();
            @__tab.PageViewID = pageViewId;
            @__tab.Text = this.LocalText(textKey);
            return @__tab;
        }

        private global::Telerik.Web.UI.RadPane @__BuildControlDeviceChannelsFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.DeviceChannelsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceChannelsFormPane";

            global::System.Web.UI.WebControls.Panel @__panel = new global::System.Web.UI.WebControls.Panel();
            this.DeviceChannelsFormPanel = @__panel;
            @__panel.ApplyStyleSheetSkin(this.Page);
            @__panel.ID = "DeviceChannelsFormPanel";

            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__tabStrip = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.DeviceChannelsTabStrip = @__tabStrip;
            @__tabStrip.ApplyStyleSheetSkin(this.Page);
            @__tabStrip.ID = "DeviceChannelsTabStrip";
            @__tabStrip.MultiPageID = "DeviceChannelsMultiPage";
            @__tabStrip.Tabs.Add(this.@__BuildTab("GeneralPage", "GeneralTabText"));
            @__tabStrip.Tabs.Add(this.@__BuildTab("AnaloguePage", "AnalogueTabText"));
            ((global::System.Web.UI.IParserAccessor)(@__panel)).AddParsedSubObject(@__tabStrip);

            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__multiPage = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.DeviceChannelsMultiPage = @__multiPage;
            @__multiPage.ApplyStyleSheetSkin(this.Page);
            @__multiPage.ID = "DeviceChannelsMultiPage";

            global::Velrarix.CMS.Web.Controls.CMSPageView @__generalPage = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            this.GeneralPage = @__generalPage;
            @__generalPage.ApplyStyleSheetSkin(this.Page);
            @__generalPage.ID = "GeneralPage";
            global::ASP.devices_channels_channeldataentry_ascx @__channelData = new global::ASP.devices_channels_channeldataentry_ascx();
            this.ChannelData = @__channelData;
            @__channelData.InitializeAsUserControl(this.Page);
            @__channelData.ID = "ChannelData";
            ((global::System.Web.UI.IParserAccessor)(@__generalPage)).AddParsedSubObject(@__channelData);
            ((global::System.Web.UI.IParserAccessor)(@__multiPage)).AddParsedSubObject(@__generalPage);

            global::Velrarix.CMS.Web.Controls.CMSPageView @__analoguePage = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            this.AnaloguePage = @__analoguePage;
            @__analoguePage.ApplyStyleSheetSkin(this.Page);
            @__analoguePage.ID = "AnaloguePage";
            global::ASP.devices_gateways_analoguechanneldataentry_ascx @__analogueData = new global::ASP.devices_gateways_analoguechanneldataentry_ascx();
            this.AnalogueData = @__analogueData;
            @__analogueData.InitializeAsUserControl(this.Page);
            @__analogueData.ID = "AnalogueData";
            ((global::System.Web.UI.IParserAccessor)(@__analoguePage)).AddParsedSubObject(@__analogueData);
            ((global::System.Web.UI.IParserAccessor)(@__multiPage)).AddParsedSubObject(@__analoguePage);

            ((global::System.Web.UI.IParserAccessor)(@__panel)).AddParsedSubObject(@__multiPage);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__panel);
            return @__ctrl;
        }

        private global::Telerik.Web.UI.RadSplitter @__BuildControlDeviceChannelsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.DeviceChannelsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceChannelsSplitter";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlDeviceChannelsGridPane());
            global::Telerik.Web.UI.RadSplitBar @__splitBar = new global::Telerik.Web.UI.RadSplitBar();
            this.DeviceChannelsSplitBar = @__splitBar;
            @__splitBar.ApplyStyleSheetSkin(this.Page);
            @__splitBar.ID = "DeviceChannelsSplitBar";
            @__parser.AddParsedSubObject(@__splitBar);
            @__parser.AddParsedSubObject(this.@__BuildControlDeviceChannelsFormPane());
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.devices_channels_channels_ascx @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlDeviceChannelsSplitter());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
