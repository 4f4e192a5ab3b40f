// Compiled form of ~/Regions/Regions.ascx, written from its code-behind and from the copy of the
// page in part 085 (Velrarix/CMS/Web/Regions/Regions.ascx.cs), which builds the same control tree
// in code.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class regions_regions_ascx : global::Velrarix.CMS.Web.Regions.Regions {

        [DebuggerNonUserCodeAttribute()]
        public regions_regions_ascx() {
            this.AppRelativeVirtualPath = "~/Regions/Regions.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildToolbarButton(string id, string textKey, EventHandler click) {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", textKey));
            if (click != null)
                @__ctrl.Click += click;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the toolbar: New, Delete, Apply, OK and Cancel, a separator, then Move Devices and
        /// Sync Devices (these two open windows from the client).
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlRegionsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.RegionsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionsToolbar";
            this.NewButton = this.@__BuildToolbarButton("NewButton", "NewButtonText", this.NewButton_Click);
            this.NewButton.CausesValidation = false;
            this.NewButton.DisableOnSB534NIntregrated = true;
            this.DeleteButton = this.@__BuildToolbarButton("DeleteButton", "DeleteButtonText", this.DeleteButton_Click);
            this.DeleteButton.Enabled = false;
            this.DeleteButton.CausesValidation = false;
            this.DeleteButton.DisableOnSB534NIntregrated = true;
            this.ApplyButton = this.@__BuildToolbarButton("ApplyButton", "ApplyButtonText", this.ApplyButton_Click);
            this.ApplyButton.Enabled = false;
            this.ApplyButton.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            this.OKButton = this.@__BuildToolbarButton("OKButton", "OKButtonText", this.OKButton_Click);
            this.OKButton.DisableOnSB534NIntregrated = true;
            this.CancelButton = this.@__BuildToolbarButton("CancelButton", "CancelButtonText", this.CancelButton_Click);
            this.CancelButton.CausesValidation = false;
            this.CancelButton.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.None;
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__separator = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            this.ToolbarSeparator1 = @__separator;
            @__separator.ID = "ToolbarSeparator1";
            this.MoveDevicesButton = this.@__BuildToolbarButton("MoveDevicesButton", "BulkMoveDevicesButtonText", null);
            this.MoveDevicesButton.CausesValidation = false;
            this.SyncDevicesButton = this.@__BuildToolbarButton("SyncDevicesButton", "SyncDevicesButtonText", null);
            this.SyncDevicesButton.Enabled = false;
            @__ctrl.ToolbarComponents = new System.Collections.Generic.List<Control> { this.NewButton, this.DeleteButton, this.ApplyButton, this.OKButton, this.CancelButton, @__separator, this.MoveDevicesButton, this.SyncDevicesButton };
            return @__ctrl;
        }

        /// <summary>
        /// The Name column's item: the region icon and the region's name.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildNameTemplate(Control @__container) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            Image @__icon = new Image();
            @__icon.ID = "icon";
            @__div.Controls.Add(@__icon);
            Literal @__label = new Literal();
            @__label.ID = "itemLabel";
            @__label.DataBinding += new EventHandler(this.@__DataBindingitemLabel);
            @__div.Controls.Add(@__label);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingitemLabel(object sender, EventArgs e) {
            Literal @__ctrl = (Literal)sender;
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The Status column's item: the SB-RTP media conflict image, shown for conflicting regions.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildStatusTemplate(Control @__container) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            Image @__image = new Image();
            @__image.ID = "SbRTPCompatibility";
            @__image.ImageUrl = System.Convert.ToString(base.GetGlobalResourceObject("Grid", "SbRTPConflictImgUrl"), System.Globalization.CultureInfo.CurrentCulture);
            @__image.ToolTip = System.Convert.ToString(base.GetGlobalResourceObject("Grid", "SbRTPConflictAltText"), System.Globalization.CultureInfo.CurrentCulture);
            @__image.DataBinding += new EventHandler(this.@__DataBindingSbRTPCompatibility);
            @__div.Controls.Add(@__image);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingSbRTPCompatibility(object sender, EventArgs e) {
            Image @__ctrl = (Image)sender;
            @__ctrl.Visible = (bool)this.Eval("SbRTPConflict");
        }

        /// <summary>
        /// The IsDefault column's item: a tick shown for the default region.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildIsDefaultTemplate(Control @__container) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.Attributes["align"] = "center";
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__check = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            @__check.ID = "chkIsDefault";
            @__check.DataBinding += new EventHandler(this.@__DataBindingchkIsDefault);
            @__div.Controls.Add(@__check);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingchkIsDefault(object sender, EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)sender;
            @__ctrl.Visible = (bool)this.Eval("IsDefault");
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildTemplateColumn(string uniqueName, string headerKey, BuildTemplateMethod build, string width) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(build, null);
            @__ctrl.UniqueName = uniqueName;
            @__ctrl.SortExpression = uniqueName;
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject(headerKey));
            if (width != null)
                @__ctrl.HeaderStyle.Width = Unit.Parse(width, System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the regions grid. The Status column's sort expression is set by the code-behind's
        /// OnInit.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlRegionsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.RegionsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionsGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.Region;
            @__ctrl.DataSourceID = "RegionGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "RowVersion" };
            global::Telerik.Web.UI.GridColumnCollection @__columns = @__ctrl.MasterTableView.Columns;
            @__columns.Add(this.@__BuildTemplateColumn("Name", "NameColumnText", new BuildTemplateMethod(this.@__BuildNameTemplate), null));
            @__columns.Add(this.@__BuildTemplateColumn("Status", "StatusColumnText", new BuildTemplateMethod(this.@__BuildStatusTemplate), "80px"));
            @__columns.Add(this.@__BuildTemplateColumn("IsDefault", "IsDefaultColumnText", new BuildTemplateMethod(this.@__BuildIsDefaultTemplate), "80px"));
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.RegionsGrid_ItemDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the grid's data source (the query of the 085 copy): every region, its SB-RTP media
        /// conflict and whether it is the device defaults' region.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlRegionGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.RegionGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "RegionGrid_SqlDS";
            @__ctrl.SelectCommand = "\r\n                SELECT r.[ID], [Name], r.[rv] as RowVersion,\r\n                    dbo.RegionSbRTPMediaConflict(r.[ID]) AS SbRTPConflict,\r\n                    CONVERT(BIT, (CASE WHEN dd.[RegionID] = r.[ID] THEN 1 ELSE 0 END)) AS [IsDefault]\r\n                FROM [Region] r\r\n                    LEFT OUTER JOIN [DeviceDefaults] dd ON dd.[RegionID]=r.[ID]\r\n                ORDER BY [Name]";
            @__ctrl.Selecting += new SqlDataSourceSelectingEventHandler(this.RegionGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlRegionsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.RegionsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionsGridPane";
            global::ASP.regions_regionsnavigationbar_ascx @__navBar = new global::ASP.regions_regionsnavigationbar_ascx();
            this.RegionsNavBar = @__navBar;
            @__navBar.InitializeAsUserControl(this.Page);
            @__navBar.ID = "RegionsNavBar";
            @__navBar.ActiveButton = global::Velrarix.CMS.Web.Regions.RegionsNavigationBar.ButtonType.Regions;
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(@__navBar);
            @__parser.AddParsedSubObject(this.@__BuildControlRegionsToolbar());
            @__parser.AddParsedSubObject(this.@__BuildControlRegionsGrid());
            @__parser.AddParsedSubObject(this.@__BuildControlRegionGrid_SqlDS());
            return @__ctrl;
        }

        /// <summary>
        /// One tab and its page view holding a data entry control.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildPageView(string pageId, string tabTextKey, global::Velrarix.CMS.Web.Controls.CMSTabStrip tabStrip, UserControl dataEntry, string decId) {
            global::Telerik.Web.UI.RadTab @__tab = new global::Telerik.Web.UI.RadTab();
            @__tab.PageViewID = pageId;
            @__tab.Text = System.Convert.ToString(base.GetLocalResourceObject(tabTextKey));
            tabStrip.Tabs.Add(@__tab);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__pageView = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            @__pageView.ApplyStyleSheetSkin(this.Page);
            @__pageView.ID = pageId;
            dataEntry.InitializeAsUserControl(this.Page);
            dataEntry.ID = decId;
            ((IParserAccessor)@__pageView).AddParsedSubObject(dataEntry);
            return @__pageView;
        }

        /// <summary>
        /// Builds the form pane: the General, iCS and SB534N tabs and their data entry pages.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlRegionsFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.RegionsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionsFormPane";
            Panel @__panel = new Panel();
            this.RegionsFormPanel = @__panel;
            @__panel.ApplyStyleSheetSkin(this.Page);
            @__panel.ID = "RegionsFormPanel";
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__tabStrip = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.RegionsTabStrip = @__tabStrip;
            @__tabStrip.ApplyStyleSheetSkin(this.Page);
            @__tabStrip.ID = "RegionsTabStrip";
            @__tabStrip.MultiPageID = "RegionsMultiPage";
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__multiPage = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.RegionsMultiPage = @__multiPage;
            @__multiPage.ApplyStyleSheetSkin(this.Page);
            @__multiPage.ID = "RegionsMultiPage";
            global::ASP.regions_regionsgeneraldataentry_ascx @__general = new global::ASP.regions_regionsgeneraldataentry_ascx();
            this.GeneralDEC = @__general;
            this.GeneralPage = this.@__BuildPageView("GeneralPage", "GeneralTabText", @__tabStrip, @__general, "GeneralDEC");
            global::ASP.regions_regionsicsdataentry_ascx @__ics = new global::ASP.regions_regionsicsdataentry_ascx();
            this.ICSDEC = @__ics;
            this.ICSPage = this.@__BuildPageView("ICSPage", "ICSTabText", @__tabStrip, @__ics, "ICSDEC");
            global::ASP.regions_regions534ndataentry_ascx @__sb534n = new global::ASP.regions_regions534ndataentry_ascx();
            this.SB534NDEC = @__sb534n;
            this.SB534NPage = this.@__BuildPageView("SB534NPage", "534NTabText", @__tabStrip, @__sb534n, "SB534NDEC");
            ((IParserAccessor)@__multiPage).AddParsedSubObject(this.GeneralPage);
            ((IParserAccessor)@__multiPage).AddParsedSubObject(this.ICSPage);
            ((IParserAccessor)@__multiPage).AddParsedSubObject(this.SB534NPage);
            ((IParserAccessor)@__panel).AddParsedSubObject(@__tabStrip);
            ((IParserAccessor)@__panel).AddParsedSubObject(@__multiPage);
            ((IParserAccessor)@__ctrl).AddParsedSubObject(@__panel);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the splitter: the grid pane, the split bar and the form pane.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlRegionsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.RegionsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionsSplitter";
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(this.@__BuildControlRegionsGridPane());
            global::Telerik.Web.UI.RadSplitBar @__splitBar = new global::Telerik.Web.UI.RadSplitBar();
            this.RegionsSplitBar = @__splitBar;
            @__splitBar.ApplyStyleSheetSkin(this.Page);
            @__splitBar.ID = "RegionsSplitBar";
            @__parser.AddParsedSubObject(@__splitBar);
            @__parser.AddParsedSubObject(this.@__BuildControlRegionsFormPane());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(regions_regions_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlRegionsSplitter());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
