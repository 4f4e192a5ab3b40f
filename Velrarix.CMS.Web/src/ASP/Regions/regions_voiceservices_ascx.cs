// Compiled form of ~/Regions/VoiceServices.ascx, written from its code-behind and from the mirror
// page ~/VoiceServices/Regions/Regions.ascx (part 024), which lists the regions of a voice service
// with the same provisioning columns.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class regions_voiceservices_ascx : global::Velrarix.CMS.Web.Regions.VoiceServices {

        [DebuggerNonUserCodeAttribute()]
        public regions_voiceservices_ascx() {
            this.AppRelativeVirtualPath = "~/Regions/VoiceServices.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildToolbarButton(string id, string textKey, EventHandler click) {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", textKey));
            @__ctrl.Click += click;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the toolbar and its New, Delete, Apply, OK and Cancel buttons.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlRegionVSToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.RegionVSToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionVSToolbar";
            this.NewButton = this.@__BuildToolbarButton("NewButton", "NewButtonText", this.NewButton_Click);
            this.NewButton.CausesValidation = false;
            this.DeleteButton = this.@__BuildToolbarButton("DeleteButton", "DeleteButtonText", this.DeleteButton_Click);
            this.DeleteButton.CausesValidation = false;
            this.DeleteButton.Enabled = false;
            this.ApplyButton = this.@__BuildToolbarButton("ApplyButton", "ApplyButtonText", this.ApplyButton_Click);
            this.ApplyButton.Enabled = false;
            this.ApplyButton.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            this.OKButton = this.@__BuildToolbarButton("OKButton", "OKButtonText", this.OKButton_Click);
            this.CancelButton = this.@__BuildToolbarButton("CancelButton", "CancelButtonText", this.CancelButton_Click);
            this.CancelButton.CausesValidation = false;
            this.CancelButton.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.ToolbarComponents = new System.Collections.Generic.List<Control> { this.NewButton, this.DeleteButton, this.ApplyButton, this.OKButton, this.CancelButton };
            return @__ctrl;
        }

        /// <summary>
        /// The Name column's item: the mode icon and a link to the voice service.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildNameTemplate(Control @__container) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            Image @__icon = new Image();
            @__icon.ID = "icon";
            @__div.Controls.Add(@__icon);
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__link = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__link.ID = "vsLink";
            @__link.DataBinding += new EventHandler(this.@__DataBindingvsLink);
            @__div.Controls.Add(@__link);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingvsLink(object sender, EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridLink)sender;
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// A column's item holding one literal that RegionVSGrid_ItemDataBound fills in.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildLiteralTemplate(Control @__container, string id) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            Literal @__literal = new Literal();
            @__literal.ID = id;
            @__div.Controls.Add(@__literal);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildModeTemplate(Control @__container) {
            this.@__BuildLiteralTemplate(@__container, "itemModeLabel");
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildProtocolTemplate(Control @__container) {
            this.@__BuildLiteralTemplate(@__container, "protocolLabel");
        }

        /// <summary>
        /// The LAN mixing column's item: a tick shown when the voice service has LAN mixed
        /// multicasts in the region.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildLanMixingTemplate(Control @__container) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.Attributes["align"] = "center";
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__check = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            @__check.ID = "chkLanMixing";
            @__check.DataBinding += new EventHandler(this.@__DataBindingchkLanMixing);
            @__div.Controls.Add(@__check);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingchkLanMixing(object sender, EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)sender;
            @__ctrl.Visible = (bool)this.Eval("LanMixing");
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildTemplateColumn(string uniqueName, string headerKey, BuildTemplateMethod build, string width) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(build, null);
            @__ctrl.UniqueName = uniqueName;
            @__ctrl.SortExpression = uniqueName;
            @__ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", headerKey));
            if (width != null)
                @__ctrl.HeaderStyle.Width = Unit.Parse(width, System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildBoundColumn(string field, string headerKey) {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            @__ctrl.UniqueName = field;
            @__ctrl.DataField = field;
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = field;
            @__ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", headerKey));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the grid of the region's voice services with their provisioning in the region.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlRegionVSGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.RegionVSGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionVSGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.RegionVoiceService;
            @__ctrl.DataSourceID = "RegionVSGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "RowVersion", "RegionSubVoiceServiceID" };
            global::Telerik.Web.UI.GridColumnCollection @__columns = @__ctrl.MasterTableView.Columns;
            @__columns.Add(this.@__BuildTemplateColumn("Name", "VoiceServicesGridNameColumnText", new BuildTemplateMethod(this.@__BuildNameTemplate), null));
            @__columns.Add(this.@__BuildTemplateColumn("Mode", "VoiceServicesGridModeColumnText", new BuildTemplateMethod(this.@__BuildModeTemplate), "95px"));
            @__columns.Add(this.@__BuildTemplateColumn("Protocol", "ProtocolColumnText", new BuildTemplateMethod(this.@__BuildProtocolTemplate), null));
            @__columns.Add(this.@__BuildBoundColumn("MulticastAddress", "ProvisioningGridMulticastColumnText"));
            @__columns.Add(this.@__BuildBoundColumn("PortAddress", "ProvisioningGridPortColumnText"));
            @__columns.Add(this.@__BuildBoundColumn("ConnectionMode", "ProvisioningGridExternalConnectionColumnText"));
            @__columns.Add(this.@__BuildBoundColumn("OutboundAddress", "ProvisioningGridOutboundAddressColumnText"));
            @__columns.Add(this.@__BuildBoundColumn("InboundAddress", "ProvisioningGridInboundAddressColumnText"));
            @__columns.Add(this.@__BuildTemplateColumn("LanMixing", "ProvisioningGridLanMixingColumnText", new BuildTemplateMethod(this.@__BuildLanMixingTemplate), "114px"));
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.RegionVSGrid_ItemDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the grid's data source: each voice service provisioned in the region, through its
        /// first (primary) sub voice service. The query is written after the mirror page's query
        /// (no markup of this page survives); the region comes in as a parameter.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlRegionVSGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.RegionVSGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "RegionVSGrid_SqlDS";
            @__ctrl.SelectCommand = @"
                SELECT vs.[ID], vs.[Name], vs.[Mode],
                    rsvs.[ID] AS [RegionSubVoiceServiceID],
                    rsvs.[Protocol],
                    COALESCE(rsvs.[MulticastAddress], '') AS MulticastAddress,
                    CASE WHEN rsvs.[MulticastAddress] IS NULL THEN '' ELSE CAST(rsvs.[PortAddress] AS VARCHAR) END AS PortAddress,
                    rsvs.[rv] AS [RowVersion],
                    CAST((
                        SELECT COUNT(svsLM.[ID]) - 1
                        FROM [SubVoiceService] svsLM
                        JOIN [RegionSubVoiceService] rsvsLM ON rsvsLM.[SubVoiceServiceID] = svsLM.[ID] AND rsvsLM.[RegionID] = @regionId
                        WHERE svsLM.[VoiceServiceID] = vs.[ID] GROUP BY svsLM.[VoiceServiceID]) AS BIT
                    ) AS [LanMixing]
                    , CASE rsvs.[ExternalConnection] WHEN dbo.GatewayExternalConnection() THEN @ProvisioningGridExternalConnectionGatewayText
                                                     WHEN dbo.SipTrunkExternalConnection() THEN @ProvisioningGridExternalConnectionSIPTrunkText
                                                     ELSE @ProvisioningGridExternalConnectionUnknownText
                    END AS ConnectionMode,
                    rsvs.[SipTrunkOutboundAddress] AS OutboundAddress,
                    rsvs.[SipTrunkInboundAddress] AS InboundAddress
                FROM [VoiceService] vs
                JOIN [SubVoiceService] svs ON svs.[VoiceServiceID] = vs.[ID]
                JOIN [RegionSubVoiceService] rsvs ON rsvs.[SubVoiceServiceID] = svs.[ID]
                WHERE rsvs.[RegionID] = @regionId
                    AND svs.[ID] IN (SELECT MIN([ID]) FROM [SubVoiceService] GROUP BY [VoiceServiceID])
                ORDER BY vs.[Name]";
            @__ctrl.SelectParameters.Add(new Parameter("regionId", TypeCode.Int32));
            @__ctrl.SelectParameters.Add(new Parameter("ProvisioningGridExternalConnectionGatewayText", TypeCode.String, System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "ProvisioningGridExternalConnectionGatewayText"))));
            @__ctrl.SelectParameters.Add(new Parameter("ProvisioningGridExternalConnectionSIPTrunkText", TypeCode.String, System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "ProvisioningGridExternalConnectionSIPTrunkText"))));
            @__ctrl.SelectParameters.Add(new Parameter("ProvisioningGridExternalConnectionUnknownText", TypeCode.String, System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "ProvisioningGridExternalConnectionUnknownText"))));
            @__ctrl.Selecting += new SqlDataSourceSelectingEventHandler(this.RegionVSGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlRegionVSGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.RegionVSGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionVSGridPane";
            @__ctrl.Scrolling = global::Telerik.Web.UI.SplitterPaneScrolling.None;
            global::ASP.regions_regionsnavigationbar_ascx @__regionsNavBar = new global::ASP.regions_regionsnavigationbar_ascx();
            this.RegionsNavBar = @__regionsNavBar;
            @__regionsNavBar.InitializeAsUserControl(this.Page);
            @__regionsNavBar.ID = "RegionsNavBar";
            @__regionsNavBar.ActiveButton = global::Velrarix.CMS.Web.Regions.RegionsNavigationBar.ButtonType.VoiceServices;
            global::ASP.regions_voiceservicesnavigationbar_ascx @__vsNavBar = new global::ASP.regions_voiceservicesnavigationbar_ascx();
            this.VoiceServicesNavBar = @__vsNavBar;
            @__vsNavBar.InitializeAsUserControl(this.Page);
            @__vsNavBar.ID = "VoiceServicesNavBar";
            @__vsNavBar.ActiveButton = global::Velrarix.CMS.Web.Regions.VoiceServicesNavigationBar.ButtonType.VoiceServices;
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(@__regionsNavBar);
            @__parser.AddParsedSubObject(@__vsNavBar);
            @__parser.AddParsedSubObject(this.@__BuildControlRegionVSToolbar());
            @__parser.AddParsedSubObject(this.@__BuildControlRegionVSGrid());
            @__parser.AddParsedSubObject(this.@__BuildControlRegionVSGrid_SqlDS());
            return @__ctrl;
        }

        /// <summary>
        /// Builds the form pane: the General tab and its page, which holds the region voice service
        /// data entry.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlRegionVSFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.RegionVSFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionVSFormPane";
            Panel @__panel = new Panel();
            this.RegionVSFormPanel = @__panel;
            @__panel.ApplyStyleSheetSkin(this.Page);
            @__panel.ID = "RegionVSFormPanel";
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__tabStrip = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.RegionVSTabStrip = @__tabStrip;
            @__tabStrip.ApplyStyleSheetSkin(this.Page);
            @__tabStrip.ID = "RegionVSTabStrip";
            @__tabStrip.MultiPageID = "RegionVSMultiPage";
            global::Telerik.Web.UI.RadTab @__tab = new global::Telerik.Web.UI.RadTab();
            @__tab.PageViewID = "GeneralPage";
            @__tab.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "VoiceServicesGeneralTabText"));
            @__tabStrip.Tabs.Add(@__tab);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__multiPage = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.RegionVSMultiPage = @__multiPage;
            @__multiPage.ApplyStyleSheetSkin(this.Page);
            @__multiPage.ID = "RegionVSMultiPage";
            global::Velrarix.CMS.Web.Controls.CMSPageView @__pageView = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            this.GeneralPage = @__pageView;
            @__pageView.ApplyStyleSheetSkin(this.Page);
            @__pageView.ID = "GeneralPage";
            global::ASP.regions_voiceservicesgeneraldataentry_ascx @__dataEntry = new global::ASP.regions_voiceservicesgeneraldataentry_ascx();
            this.VoiceServicesDEC = @__dataEntry;
            @__dataEntry.InitializeAsUserControl(this.Page);
            @__dataEntry.ID = "VoiceServicesDEC";
            ((IParserAccessor)@__pageView).AddParsedSubObject(@__dataEntry);
            ((IParserAccessor)@__multiPage).AddParsedSubObject(@__pageView);
            ((IParserAccessor)@__panel).AddParsedSubObject(@__tabStrip);
            ((IParserAccessor)@__panel).AddParsedSubObject(@__multiPage);
            ((IParserAccessor)@__ctrl).AddParsedSubObject(@__panel);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the splitter: the grid pane, the split bar and the form pane.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlRegionVSSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.RegionVSSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionVSSplitter";
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(this.@__BuildControlRegionVSGridPane());
            global::Telerik.Web.UI.RadSplitBar @__splitBar = new global::Telerik.Web.UI.RadSplitBar();
            this.RegionVSSplitBar = @__splitBar;
            @__splitBar.ApplyStyleSheetSkin(this.Page);
            @__splitBar.ID = "RegionVSSplitBar";
            @__parser.AddParsedSubObject(@__splitBar);
            @__parser.AddParsedSubObject(this.@__BuildControlRegionVSFormPane());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(regions_voiceservices_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlRegionVSSplitter());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
