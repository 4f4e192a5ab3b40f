// Compiled form of ~/Regions/VoiceServiceLanMixing.ascx, written from its code-behind and from the
// mirror page ~/VoiceServices/Regions/RegionLanMixing.ascx (part 024), which shows the same grid and
// forms under the voice service.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class regions_voiceservicelanmixing_ascx : global::Velrarix.CMS.Web.Regions.VoiceServiceLanMixing {

        [DebuggerNonUserCodeAttribute()]
        public regions_voiceservicelanmixing_ascx() {
            this.AppRelativeVirtualPath = "~/Regions/VoiceServiceLanMixing.ascx";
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
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlLanMixingToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.LanMixingToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixingToolbar";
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
        /// The device column's item: the row icon and a link named after the device.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildDeviceTemplate(Control @__container) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            Image @__icon = new Image();
            @__icon.ID = "icon";
            @__div.Controls.Add(@__icon);
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__link = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__link.ID = "deviceLink";
            @__link.DataBinding += new EventHandler(this.@__DataBindingdeviceLink);
            @__div.Controls.Add(@__link);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingdeviceLink(object sender, EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridLink)sender;
            @__ctrl.Text = System.Convert.ToString(this.Eval("UnitName"), System.Globalization.CultureInfo.CurrentCulture);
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
        /// Builds the grid: the device column and the three multicast address and port pairs.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlLanMixingGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.LanMixingGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixingGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.SubVoiceService;
            @__ctrl.DataSourceID = "LanMixingGrid_ODS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID" };
            global::Telerik.Web.UI.GridColumnCollection @__columns = @__ctrl.MasterTableView.Columns;
            global::Telerik.Web.UI.GridTemplateColumn @__device = new global::Telerik.Web.UI.GridTemplateColumn();
            @__device.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildDeviceTemplate), null);
            @__device.UniqueName = "UnitName";
            @__device.SortExpression = "UnitName";
            @__device.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "LanMixerGridDeviceNameColumnText"));
            @__columns.Add(@__device);
            @__columns.Add(this.@__BuildBoundColumn("Multicast1", "LanMixerGridMulticast1ColumnText"));
            @__columns.Add(this.@__BuildBoundColumn("Port1", "LanMixerGridPort1ColumnText"));
            @__columns.Add(this.@__BuildBoundColumn("Multicast2", "LanMixerGridMulticast2ColumnText"));
            @__columns.Add(this.@__BuildBoundColumn("Port2", "LanMixerGridPort2ColumnText"));
            @__columns.Add(this.@__BuildBoundColumn("Multicast3", "LanMixerGridMulticast3ColumnText"));
            @__columns.Add(this.@__BuildBoundColumn("Port3", "LanMixerGridPort3ColumnText"));
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.LanMixingGrid_ItemDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the grid's data source: the LAN mixers of the region and voice service, a page at a
        /// time, from the object data source helper.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private ObjectDataSource @__BuildControlLanMixingGrid_ODS() {
            ObjectDataSource @__ctrl = new ObjectDataSource();
            this.LanMixingGrid_ODS = @__ctrl;
            @__ctrl.ID = "LanMixingGrid_ODS";
            @__ctrl.TypeName = "Velrarix.CMS.Web.Classes.ObjectDataSourceHelper";
            @__ctrl.EnablePaging = true;
            @__ctrl.SortParameterName = "sortBy";
            @__ctrl.SelectMethod = "LanMixingListByRegionAndVoiceService";
            @__ctrl.SelectCountMethod = "SelectLanMixingListByRegionAndVoiceServiceCount";
            @__ctrl.SelectParameters.Add(new Parameter("regionId", TypeCode.Int32));
            @__ctrl.SelectParameters.Add(new Parameter("voiceServiceId", TypeCode.Int32));
            @__ctrl.SelectParameters.Add(new Parameter("pageSize", TypeCode.Int32, "10"));
            @__ctrl.Selecting += new ObjectDataSourceSelectingEventHandler(this.LanMixingGrid_ODS_Selecting);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlLanMixingGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.LanMixingGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixingGridPane";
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
            @__vsNavBar.ActiveButton = global::Velrarix.CMS.Web.Regions.VoiceServicesNavigationBar.ButtonType.LanMixedMulticasts;
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(@__regionsNavBar);
            @__parser.AddParsedSubObject(@__vsNavBar);
            @__parser.AddParsedSubObject(this.@__BuildControlLanMixingToolbar());
            @__parser.AddParsedSubObject(this.@__BuildControlLanMixingGrid());
            @__parser.AddParsedSubObject(this.@__BuildControlLanMixingGrid_ODS());
            return @__ctrl;
        }

        /// <summary>
        /// One tab and its page, holding the data entry of one of the three multicasts.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildMulticastPage(string pageId, string decId, string tabTextKey, global::Velrarix.CMS.Web.Controls.CMSTabStrip tabStrip, out global::Velrarix.CMS.Web.Controls.LANMixedMulticastsDataEntry dataEntry) {
            global::Telerik.Web.UI.RadTab @__tab = new global::Telerik.Web.UI.RadTab();
            @__tab.PageViewID = pageId;
            @__tab.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", tabTextKey));
            tabStrip.Tabs.Add(@__tab);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__pageView = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            @__pageView.ApplyStyleSheetSkin(this.Page);
            @__pageView.ID = pageId;
            global::ASP.controls_lanmixedmulticastsdataentry_ascx @__dataEntry = new global::ASP.controls_lanmixedmulticastsdataentry_ascx();
            @__dataEntry.InitializeAsUserControl(this.Page);
            @__dataEntry.ID = decId;
            ((IParserAccessor)@__pageView).AddParsedSubObject(@__dataEntry);
            dataEntry = @__dataEntry;
            return @__pageView;
        }

        /// <summary>
        /// Builds the form pane: a tab strip with one tab per multicast and the multipage with their
        /// data entries.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlLanMixingFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.LanMixingFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixingFormPane";
            Panel @__panel = new Panel();
            this.LanMixingFormPanel = @__panel;
            @__panel.ApplyStyleSheetSkin(this.Page);
            @__panel.ID = "LanMixingFormPanel";
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__tabStrip = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.LanMixingTabStrip = @__tabStrip;
            @__tabStrip.ApplyStyleSheetSkin(this.Page);
            @__tabStrip.ID = "LanMixingTabStrip";
            @__tabStrip.MultiPageID = "LanMixingMultiPage";
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__multiPage = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.LanMixingMultiPage = @__multiPage;
            @__multiPage.ApplyStyleSheetSkin(this.Page);
            @__multiPage.ID = "LanMixingMultiPage";
            this.LanMixing1Page = this.@__BuildMulticastPage("LanMixing1Page", "LanMixing1DEC", "VoiceServicesMulticast1TabText", @__tabStrip, out this.LanMixing1DEC);
            this.LanMixing2Page = this.@__BuildMulticastPage("LanMixing2Page", "LanMixing2DEC", "VoiceServicesMulticast2TabText", @__tabStrip, out this.LanMixing2DEC);
            this.LanMixing3Page = this.@__BuildMulticastPage("LanMixing3Page", "LanMixing3DEC", "VoiceServicesMulticast3TabText", @__tabStrip, out this.LanMixing3DEC);
            ((IParserAccessor)@__multiPage).AddParsedSubObject(this.LanMixing1Page);
            ((IParserAccessor)@__multiPage).AddParsedSubObject(this.LanMixing2Page);
            ((IParserAccessor)@__multiPage).AddParsedSubObject(this.LanMixing3Page);
            ((IParserAccessor)@__panel).AddParsedSubObject(@__tabStrip);
            ((IParserAccessor)@__panel).AddParsedSubObject(@__multiPage);
            ((IParserAccessor)@__ctrl).AddParsedSubObject(@__panel);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the splitter: the grid pane, the split bar and the form pane.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlLanMixingSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.LanMixingSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixingSplitter";
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(this.@__BuildControlLanMixingGridPane());
            global::Telerik.Web.UI.RadSplitBar @__splitBar = new global::Telerik.Web.UI.RadSplitBar();
            this.LanMixingSplitBar = @__splitBar;
            @__splitBar.ApplyStyleSheetSkin(this.Page);
            @__splitBar.ID = "LanMixingSplitBar";
            @__parser.AddParsedSubObject(@__splitBar);
            @__parser.AddParsedSubObject(this.@__BuildControlLanMixingFormPane());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(regions_voiceservicelanmixing_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlLanMixingSplitter());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
