// Compiled form of ~/Regions/VoiceServiceSipTrunks.ascx, written from its code-behind and from the
// mirror page ~/VoiceServices/Regions/RegionSipTrunks.ascx (part 024), which shows the same SIP trunk
// mappings under the voice service.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class regions_voiceservicesiptrunks_ascx : global::Velrarix.CMS.Web.Regions.VoiceServiceSipTrunks {

        [DebuggerNonUserCodeAttribute()]
        public regions_voiceservicesiptrunks_ascx() {
            this.AppRelativeVirtualPath = "~/Regions/VoiceServiceSipTrunks.ascx";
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
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlSipTrunkToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.SipTrunkToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunkToolbar";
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
        /// A destination column's item: the destination type icon and the trunk's name.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildDestinationTemplate(Control @__container, string iconId, string nameId) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            Image @__icon = new Image();
            @__icon.ID = iconId;
            @__div.Controls.Add(@__icon);
            Literal @__name = new Literal();
            @__name.ID = nameId;
            @__name.DataBinding += new EventHandler(this.@__DataBindingDestination);
            @__div.Controls.Add(@__name);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildPrimaryDestinationTemplate(Control @__container) {
            this.@__BuildDestinationTemplate(@__container, "icon", "PrimaryDestination");
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildSecondaryDestinationTemplate(Control @__container) {
            this.@__BuildDestinationTemplate(@__container, "icon_sec", "SecondaryDestination");
        }

        /// <summary>
        /// The literal's ID names the column it shows.
        /// </summary>
        public void @__DataBindingDestination(object sender, EventArgs e) {
            Literal @__ctrl = (Literal)sender;
            @__ctrl.Text = System.Convert.ToString(this.Eval(@__ctrl.ID), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// A column's item holding one literal that SipTrunkGrid_ItemDataBound fills in.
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
        private void @__BuildConnectionModeTemplate(Control @__container) {
            this.@__BuildLiteralTemplate(@__container, "SipTrunkConnectionMode");
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildRingGroupTemplate(Control @__container) {
            this.@__BuildLiteralTemplate(@__container, "SipTrunkRingGroup");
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

        /// <summary>
        /// Builds the grid of SIP trunk mappings: primary and secondary destination, connection mode
        /// and ring group.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlSipTrunkGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.SipTrunkGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunkGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.SipTrunkMappings;
            @__ctrl.DataSourceID = "SipTrunkGrid_DS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "RowVersion" };
            global::Telerik.Web.UI.GridColumnCollection @__columns = @__ctrl.MasterTableView.Columns;
            @__columns.Add(this.@__BuildTemplateColumn("PrimaryDestination", "PrimarySipTrunkText", new BuildTemplateMethod(this.@__BuildPrimaryDestinationTemplate), null));
            @__columns.Add(this.@__BuildTemplateColumn("SecondaryDestination", "SecondarySipTrunkText", new BuildTemplateMethod(this.@__BuildSecondaryDestinationTemplate), null));
            @__columns.Add(this.@__BuildTemplateColumn("SipTrunkConnectionMode", "SipTrunkConnectionModeColumnText", new BuildTemplateMethod(this.@__BuildConnectionModeTemplate), "130px"));
            @__columns.Add(this.@__BuildTemplateColumn("SipTrunkRingGroup", "SipTrunkRingGroupColumnText", new BuildTemplateMethod(this.@__BuildRingGroupTemplate), "120px"));
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.SipTrunkGrid_ItemDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the grid's data source: the mappings of the region's sub voice services of the
        /// voice service (the same query as the mirror page).
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlSipTrunkGrid_DS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.SipTrunkGrid_DS = @__ctrl;
            @__ctrl.ID = "SipTrunkGrid_DS";
            @__ctrl.SelectCommand = "SELECT \r\n                                 rsvsst.[ID]\r\n                               , rsvsst.[PrimarySipTrunkID]\r\n       " +
                "                        , pritrunk.[Name] AS [PrimaryDestination]\r\n                " +
                "               , pritrunk.[DestinationType] AS [PrimaryDestinationType]\r\n    " +
                "                           , rsvsst.[SecondarySipTrunkID]\r\n                     " +
                "          , sectrunk.[Name] AS [SecondaryDestination]\r\n                       " +
                "        , sectrunk.[DestinationType] AS [SecondaryDestinationType]\r\n         " +
                "                  , rsvsst.[SipTrunkConnectionMode]\r\n                         " +
                "      , rsvsst.[SipTrunkRingGroup]\r\n                               , rsvsst.[" +
                "rv] AS [RowVersion]\r\n                           FROM [SipTrunkMappings] rsvsst" +
                "\r\n                           INNER JOIN [dbo].[RegionSubVoiceService] rsvs ON r" +
                "svs.RegionID = rsvsst.RegionID AND rsvs.SubVoiceServiceID = rsvsst.SubVoiceServic" +
                "eID\r\n                           INNER JOIN SubVoiceService svs on svs.ID = rsvs" +
                ".SubVoiceServiceID\r\n                           LEFT OUTER JOIN [dbo].[GetSipTru" +
                "nkNames]() pritrunk on pritrunk.SipTrunkId = rsvsst.PrimarySipTrunkID\r\n        " +
                "                   LEFT OUTER JOIN [dbo].[GetSipTrunkNames]() sectrunk on sectrunk" +
                ".SipTrunkId = rsvsst.SecondarySipTrunkID\r\n                           WHERE rsv" +
                "s.RegionId = @regionID AND svs.VoiceServiceID = @voiceServiceID\r\n                " +
                "           ORDER BY rsvsst.[ID]";
            @__ctrl.SelectParameters.Add(new Parameter("regionID", TypeCode.Int32));
            @__ctrl.SelectParameters.Add(new Parameter("voiceServiceID", TypeCode.Int32));
            @__ctrl.SelectParameters.Add(new Parameter("pageSize", TypeCode.Int32, "10"));
            @__ctrl.Selecting += new SqlDataSourceSelectingEventHandler(this.SipTrunkGrid_DS_Selecting);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlSipTrunkGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.SipTrunkGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunkGridPane";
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
            @__vsNavBar.ActiveButton = global::Velrarix.CMS.Web.Regions.VoiceServicesNavigationBar.ButtonType.SipTrunks;
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(@__regionsNavBar);
            @__parser.AddParsedSubObject(@__vsNavBar);
            @__parser.AddParsedSubObject(this.@__BuildControlSipTrunkToolbar());
            @__parser.AddParsedSubObject(this.@__BuildControlSipTrunkGrid());
            @__parser.AddParsedSubObject(this.@__BuildControlSipTrunkGrid_DS());
            return @__ctrl;
        }

        /// <summary>
        /// Builds the form pane: the General tab and its page, which holds the SIP trunk mapping data
        /// entry.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlSipTrunkFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.SipTrunkFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunkFormPane";
            Panel @__panel = new Panel();
            this.SipTrunkFormPanel = @__panel;
            @__panel.ApplyStyleSheetSkin(this.Page);
            @__panel.ID = "SipTrunkFormPanel";
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__tabStrip = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.SipTrunkTabStrip = @__tabStrip;
            @__tabStrip.ApplyStyleSheetSkin(this.Page);
            @__tabStrip.ID = "SipTrunkTabStrip";
            @__tabStrip.MultiPageID = "SipTrunkMultiPage";
            global::Telerik.Web.UI.RadTab @__tab = new global::Telerik.Web.UI.RadTab();
            @__tab.PageViewID = "GeneralPage";
            @__tab.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "SipTrunkGeneralTabText"));
            @__tabStrip.Tabs.Add(@__tab);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__multiPage = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.SipTrunkMultiPage = @__multiPage;
            @__multiPage.ApplyStyleSheetSkin(this.Page);
            @__multiPage.ID = "SipTrunkMultiPage";
            global::Velrarix.CMS.Web.Controls.CMSPageView @__pageView = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            this.GeneralPage = @__pageView;
            @__pageView.ApplyStyleSheetSkin(this.Page);
            @__pageView.ID = "GeneralPage";
            global::ASP.regions_voiceservicessiptrunkdataentry_ascx @__dataEntry = new global::ASP.regions_voiceservicessiptrunkdataentry_ascx();
            this.GeneralDEC = @__dataEntry;
            @__dataEntry.InitializeAsUserControl(this.Page);
            @__dataEntry.ID = "GeneralDEC";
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
        private global::Telerik.Web.UI.RadSplitter @__BuildControlSipTrunkContentSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.SipTrunkContentSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunkContentSplitter";
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(this.@__BuildControlSipTrunkGridPane());
            global::Telerik.Web.UI.RadSplitBar @__splitBar = new global::Telerik.Web.UI.RadSplitBar();
            this.SipTrunkSplitBar = @__splitBar;
            @__splitBar.ApplyStyleSheetSkin(this.Page);
            @__splitBar.ID = "SipTrunkSplitBar";
            @__parser.AddParsedSubObject(@__splitBar);
            @__parser.AddParsedSubObject(this.@__BuildControlSipTrunkFormPane());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(regions_voiceservicesiptrunks_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlSipTrunkContentSplitter());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
