using Telerik.Web.UI;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using System.Collections.Generic;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Globalization;
using WebImage = System.Web.UI.WebControls.Image;

namespace ASP {
    
    
    /// <summary>
    /// Gateways class.
    /// 
    /// This class provides the runtime support for ~/Devices/Gateways/Gateways.ascx
    /// </summary>
    public partial class devices_gateways_gateways_ascx : Velrarix.CMS.Web.Devices.Gateways {

        public devices_gateways_gateways_ascx() {
            AppRelativeVirtualPath = "~/Devices/Gateways/Gateways.ascx";
        }

/// <summary>
/// Profile Property.
/// </summary>
protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
/// <summary>
/// ApplicationInstance Property.
/// </summary>
protected new global_asax ApplicationInstance {
        get {
            return ((global_asax)(this.Context.ApplicationInstance));
        }
    }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            BuildControlTree(this);
        }

        private void BuildControlTree(devices_gateways_gateways_ascx control) {
            AddParsed(control, new LiteralControl("<!-- Company Confidential -->\r\n"));
            AddParsed(control, BuildSplitter());
        }

        private static void AddParsed(Control parent, object child) {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private static LiteralControl Whitespace(int indent) {
            return new LiteralControl("\r\n" + new string(' ', indent));
        }

        private LiteralControl TemplateWhitespace(int indent) {
            LiteralControl literal = Whitespace(indent);
            literal.TemplateControl = this;
            return literal;
        }

        private string GlobalText(string classKey, string resourceKey) {
            return Convert.ToString(GetGlobalResourceObject(classKey, resourceKey), CultureInfo.CurrentCulture);
        }

        private string LocalText(string resourceKey) {
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        private T InitUserControl<T>(T control, string id) where T : UserControl {
            control.InitializeAsUserControl(Page);
            control.ID = id;
            return control;
        }

        private RadSplitter BuildSplitter() {
            RadSplitter splitter = new RadSplitter();
            gwSplitter = splitter;
            splitter.ApplyStyleSheetSkin(Page);
            splitter.ID = "gwSplitter";
            AddParsed(splitter, Whitespace(4));
            AddParsed(splitter, BuildGridPane());
            AddParsed(splitter, Whitespace(4));
            RadSplitBar splitBar = new RadSplitBar();
            gwSplitBar = splitBar;
            splitBar.ApplyStyleSheetSkin(Page);
            splitBar.ID = "gwSplitBar";
            AddParsed(splitter, splitBar);
            AddParsed(splitter, Whitespace(4));
            AddParsed(splitter, BuildFormPane());
            AddParsed(splitter, Whitespace(0));
            return splitter;
        }

        private RadPane BuildGridPane() {
            RadPane pane = new RadPane();
            gwGridPane = pane;
            pane.ApplyStyleSheetSkin(Page);
            pane.ID = "gwGridPane";
            AddParsed(pane, Whitespace(8));
            AddParsed(pane, BuildDevicesNavBar());
            AddParsed(pane, Whitespace(8));
            AddParsed(pane, BuildToolbar());
            AddParsed(pane, Whitespace(8));
            AddParsed(pane, BuildFilterBar());
            AddParsed(pane, Whitespace(8));
            AddParsed(pane, BuildGatewaysGrid());
            AddParsed(pane, Whitespace(8));
            AddParsed(pane, __BuildControlGatewaysGrid_SqlDS());
            AddParsed(pane, Whitespace(4));
            return pane;
        }

        private devices_devicesnavigationbar_ascx BuildDevicesNavBar() {
            devices_devicesnavigationbar_ascx navBar = new devices_devicesnavigationbar_ascx();
            DevicesNavBar = navBar;
            navBar.InitializeAsUserControl(Page);
            navBar.ID = "DevicesNavBar";
            navBar.ActiveButton = DevicesNavigationBar.ButtonType.Devices;
            navBar.DeviceClass = DeviceClass.Gateway;
            return navBar;
        }

        private ToolbarButton CreateToolbarButton(string id, string textKey) {
            ToolbarButton button = new ToolbarButton();
            button.ApplyStyleSheetSkin(Page);
            button.ID = id;
            button.Text = GlobalText("ToolBar", textKey);
            return button;
        }

        private ToolbarSeparator CreateSeparator(string id) {
            ToolbarSeparator separator = new ToolbarSeparator();
            separator.ApplyStyleSheetSkin(Page);
            separator.ID = id;
            return separator;
        }

        private ToolbarControl BuildToolbar() {
            ToolbarControl toolbar = new ToolbarControl();
            gwToolbar = toolbar;
            toolbar.ApplyStyleSheetSkin(Page);
            toolbar.ID = "gwToolbar";
            List<Control> components = new List<Control>();

            ToolbarButton newButton = CreateToolbarButton("NewButton", "NewButtonText");
            NewButton = newButton;
            newButton.CausesValidation = false;
            newButton.AccessConfiguration.Add(new RoleAccessConfiguration { RoleName = "System Administrator" });
            newButton.AccessConfiguration.Add(new RoleAccessConfiguration { RoleName = "AnySite" });
            newButton.Click += NewButton_Click;
            components.Add(newButton);

            ToolbarButton deleteButton = CreateToolbarButton("DeleteTBButton", "DeleteButtonText");
            DeleteTBButton = deleteButton;
            deleteButton.Enabled = false;
            deleteButton.CausesValidation = false;
            deleteButton.Click += DeleteButton_Click;
            components.Add(deleteButton);

            ToolbarButton applyButton = CreateToolbarButton("ApplyTBButton", "ApplyButtonText");
            ApplyTBButton = applyButton;
            applyButton.Enabled = false;
            applyButton.MinimumRequiredWritePermission = eWritePermission.FullAccess;
            applyButton.Click += ApplyButton_Click;
            components.Add(applyButton);

            ToolbarButton okButton = CreateToolbarButton("OKButton", "OKButtonText");
            OKButton = okButton;
            okButton.Visible = false;
            okButton.Click += OKButton_Click;
            components.Add(okButton);

            ToolbarButton cancelButton = CreateToolbarButton("CancelButton", "CancelButtonText");
            CancelButton = cancelButton;
            cancelButton.Visible = false;
            cancelButton.CausesValidation = false;
            cancelButton.MinimumRequiredWritePermission = eWritePermission.None;
            cancelButton.Click += CancelButton_Click;
            components.Add(cancelButton);

            ToolbarSeparator separator1 = CreateSeparator("ToolbarSeparator1");
            ToolbarSeparator1 = separator1;
            components.Add(separator1);

            ToolbarButton syncButton = CreateToolbarButton("SyncTBButton", "SyncButtonText");
            SyncTBButton = syncButton;
            syncButton.Enabled = false;
            syncButton.CausesValidation = false;
            syncButton.Click += SyncButton_Click;
            components.Add(syncButton);

            ToolbarButton outOfServiceButton = CreateToolbarButton("OutOfServiceTBButton", "OutOfServiceButtonText");
            OutOfServiceTBButton = outOfServiceButton;
            outOfServiceButton.Enabled = false;
            outOfServiceButton.CausesValidation = false;
            components.Add(outOfServiceButton);

            ToolbarSeparator separator2 = CreateSeparator("ToolbarSeparator2");
            ToolbarSeparator2 = separator2;
            components.Add(separator2);

            ToolbarButton firmwareButton = CreateToolbarButton("FirmwareTBButton", "FirmwareButtonText");
            FirmwareTBButton = firmwareButton;
            firmwareButton.Enabled = false;
            firmwareButton.CausesValidation = false;
            components.Add(firmwareButton);

            ToolbarButton logUploadButton = CreateToolbarButton("LogUploadTBButton", "LogUploadButtonText");
            LogUploadTBButton = logUploadButton;
            logUploadButton.Enabled = false;
            logUploadButton.CausesValidation = false;
            components.Add(logUploadButton);

            ToolbarButton certificateButton = CreateToolbarButton("CertificateDownloadTBButton", "CertificateDownloadButtonText");
            CertificateDownloadTBButton = certificateButton;
            certificateButton.Enabled = false;
            certificateButton.CausesValidation = false;
            components.Add(certificateButton);

            ToolbarButton diagnosticsButton = CreateToolbarButton("DiagnosticsTBButton", "DiagnosticsButtonText");
            DiagnosticsTBButton = diagnosticsButton;
            diagnosticsButton.Enabled = false;
            diagnosticsButton.CausesValidation = false;
            components.Add(diagnosticsButton);

            ToolbarSeparator separator3 = CreateSeparator("ToolbarSeparator3");
            ToolbarSeparator3 = separator3;
            components.Add(separator3);

            ToolbarButton moveButton = CreateToolbarButton("MoveTBButton", "MoveDevicesButtonText");
            MoveTBButton = moveButton;
            moveButton.Enabled = false;
            moveButton.CausesValidation = false;
            moveButton.AccessConfiguration.Add(new RoleAccessConfiguration { RoleName = "System Administrator" });
            components.Add(moveButton);

            ToolbarSeparator separator4 = CreateSeparator("ToolbarSeparator4");
            ToolbarSeparator4 = separator4;
            components.Add(separator4);

            ToolbarButton featureKeysButton = CreateToolbarButton("FeatureKeysTBButton", "FeatureKeysButtonText");
            FeatureKeysTBButton = featureKeysButton;
            featureKeysButton.Enabled = true;
            featureKeysButton.CausesValidation = false;
            featureKeysButton.MinimumRequiredWritePermission = eWritePermission.None;
            featureKeysButton.AccessConfiguration.Add(new RoleAccessConfiguration { RoleName = "System Administrator" });
            components.Add(featureKeysButton);

            toolbar.ToolbarComponents = components;
            return toolbar;
        }

        private FilterBarControl BuildFilterBar() {
            FilterBarControl filterBar = new FilterBarControl();
            gwFilterBar = filterBar;
            filterBar.ApplyStyleSheetSkin(Page);
            filterBar.ID = "gwFilterBar";

            controls_filters_sitefilter_ascx site = InitUserControl(new controls_filters_sitefilter_ascx(), "siteFilter");
            siteFilter = site;
            site.EnableNullValuesItem = true;
            site.Width = Unit.Pixel(150);
            filterBar.FilterControls.Add(site);

            controls_filters_regionfilter_ascx region = InitUserControl(new controls_filters_regionfilter_ascx(), "regionFilter");
            regionFilter = region;
            region.EnableNullValuesItem = true;
            region.Width = Unit.Pixel(150);
            filterBar.FilterControls.Add(region);

            controls_filters_devicetypefilter_ascx deviceType = InitUserControl(new controls_filters_devicetypefilter_ascx(), "deviceTypeFilter");
            deviceTypeFilter = deviceType;
            deviceType.DeviceClass = DeviceClass.Gateway;
            deviceType.Width = Unit.Pixel(150);
            filterBar.FilterControls.Add(deviceType);

            controls_filters_devicestatusfilter_ascx deviceStatus = InitUserControl(new controls_filters_devicestatusfilter_ascx(), "deviceStatusFilter");
            deviceStatusFilter = deviceStatus;
            deviceStatus.DeviceClass = DeviceClass.Gateway;
            deviceStatus.Width = Unit.Pixel(150);
            filterBar.FilterControls.Add(deviceStatus);

            return filterBar;
        }

        private CMSGrid BuildGatewaysGrid() {
            CMSGrid grid = new CMSGrid();
            GatewaysGrid = grid;
            grid.ApplyStyleSheetSkin(Page);
            grid.ID = "GatewaysGrid";
            grid.RowType = CMSRecordType.Device;
            grid.DataSourceID = "GatewaysGrid_SqlDS";

            GridTableView view = grid.MasterTableView;
            view.DataKeyNames = new string[] { "ID", "Name", "Type", "RegionID", "SiteID", "ConfigurationMode", "OutOfSync", "OutOfService" };

            view.Columns.Add(CreateTemplateColumn("Name", "Name", "NameColumnText", BuildNameTemplate));
            view.Columns.Add(CreateTemplateColumn("Site", "Site", "SiteColumnText", BuildSiteTemplate));
            view.Columns.Add(CreateTemplateColumn("Region", "Region", "RegionColumnText", BuildRegionTemplate));

            GridTemplateColumn typeColumn = CreateTemplateColumn("Type", "Type", "TypeColumnText", BuildTypeTemplate);
            typeColumn.HeaderStyle.Width = Unit.Pixel(50);
            view.Columns.Add(typeColumn);

            view.Columns.Add(CreateTemplateColumn("IPAddress", "IPAddress", "IPAddressColumnText", BuildIPAddressTemplate));

            GridTemplateColumn macColumn = CreateTemplateColumn("MACAddress", "MACAddress", "MACColumnText", BuildMACTemplate);
            macColumn.HeaderStyle.Width = Unit.Pixel(102);
            view.Columns.Add(macColumn);

            GridBoundColumn firmwareColumn = new GridBoundColumn();
            firmwareColumn.HeaderStyle.Width = Unit.Pixel(78);
            firmwareColumn.UniqueName = "FirmwareVersion";
            firmwareColumn.DataField = "FirmwareVersion";
            firmwareColumn.ReadOnly = true;
            firmwareColumn.SortExpression = "FirmwareVersion";
            firmwareColumn.HeaderText = LocalText("FirmwareVersionColumnText");
            view.Columns.Add(firmwareColumn);

            GridTemplateColumn statusColumn = CreateTemplateColumn("Status", "Sort Expression for Status column added in the code!", "StatusColumnText", BuildStatusTemplate);
            statusColumn.HeaderStyle.Width = Unit.Pixel(82);
            view.Columns.Add(statusColumn);

            grid.ItemDataBound += GatewaysGrid_ItemDataBound;
            return grid;
        }

        private GridTemplateColumn CreateTemplateColumn(string uniqueName, string sortExpression, string headerKey, BuildTemplateMethod buildTemplate) {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(buildTemplate, null);
            column.UniqueName = uniqueName;
            column.SortExpression = sortExpression;
            column.HeaderText = LocalText(headerKey);
            return column;
        }

        private HtmlGenericControl CreateItemDiv() {
            HtmlGenericControl div = new HtmlGenericControl("div");
            div.TemplateControl = this;
            div.Attributes["class"] = "RadGrid_CMS_Item";
            return div;
        }

        private void AddItemDiv(Control container, HtmlGenericControl div) {
            AddParsed(container, TemplateWhitespace(28));
            AddParsed(container, div);
            AddParsed(container, TemplateWhitespace(24));
        }

        private CMSGridLink CreateLink(string id) {
            CMSGridLink link = new CMSGridLink();
            link.ApplyStyleSheetSkin(Page);
            link.ID = id;
            return link;
        }

        private CMSGridLink CreateBoundLink(string id, string field) {
            CMSGridLink link = CreateLink(id);
            link.DataBinding += (sender, e) => ((HyperLink)sender).Text = Convert.ToString(Eval(field), CultureInfo.CurrentCulture);
            return link;
        }

        private void BuildNameTemplate(Control container) {
            HtmlGenericControl div = CreateItemDiv();
            AddParsed(div, Whitespace(32));
            WebImage icon = new WebImage();
            icon.ApplyStyleSheetSkin(Page);
            icon.ID = "icon";
            AddParsed(div, icon);
            AddParsed(div, Whitespace(32));
            Literal itemLabel = new Literal();
            itemLabel.ID = "itemLabel";
            itemLabel.DataBinding += (sender, e) => ((Literal)sender).Text = Convert.ToString(Eval("Name"), CultureInfo.CurrentCulture);
            AddParsed(div, itemLabel);
            AddParsed(div, Whitespace(32));
            Literal linkStart = new Literal();
            linkStart.ID = "linkStart";
            AddParsed(div, linkStart);
            AddParsed(div, Whitespace(32));
            AddParsed(div, CreateLink("redundancyLink"));
            AddParsed(div, Whitespace(32));
            Literal linkEnd = new Literal();
            linkEnd.ID = "linkEnd";
            linkEnd.Text = LocalText("RedundancyDeviceLinkEndText");
            AddParsed(div, linkEnd);
            AddParsed(div, Whitespace(28));
            AddItemDiv(container, div);
        }

        private void BuildSiteTemplate(Control container) {
            HtmlGenericControl div = CreateItemDiv();
            AddParsed(div, Whitespace(32));
            AddParsed(div, CreateBoundLink("siteLink", "Site"));
            AddParsed(div, Whitespace(28));
            AddItemDiv(container, div);
        }

        private void BuildRegionTemplate(Control container) {
            HtmlGenericControl div = CreateItemDiv();
            AddParsed(div, Whitespace(32));
            AddParsed(div, CreateBoundLink("regionLink", "Region"));
            AddParsed(div, Whitespace(28));
            AddItemDiv(container, div);
        }

        private void BuildTypeTemplate(Control container) {
            HtmlGenericControl div = CreateItemDiv();
            AddParsed(div, Whitespace(32));
            Literal itemTypeText = new Literal();
            itemTypeText.ID = "itemTypeText";
            itemTypeText.Text = "";
            AddParsed(div, itemTypeText);
            AddParsed(div, Whitespace(28));
            AddItemDiv(container, div);
        }

        private void BuildIPAddressTemplate(Control container) {
            HtmlGenericControl div = CreateItemDiv();
            AddParsed(div, Whitespace(32));
            AddParsed(div, CreateBoundLink("ipAddressLink", "IPAddress"));
            AddParsed(div, Whitespace(32));
            AddParsed(div, CreateBoundLink("ip6AddressLink", "IP6Address"));
            AddParsed(div, Whitespace(28));
            AddItemDiv(container, div);
        }

        private void BuildMACTemplate(Control container) {
            HtmlGenericControl div = CreateItemDiv();
            AddParsed(div, Whitespace(32));
            Literal macText = new Literal();
            macText.ID = "MACText";
            macText.Text = "";
            AddParsed(div, macText);
            AddParsed(div, Whitespace(28));
            AddItemDiv(container, div);
        }

        private void BuildStatusTemplate(Control container) {
            HtmlGenericControl div = CreateItemDiv();
            AddStatusImage(div, "IncompatibleFirmware", "DeviceIncompatibleFirmwareImgUrl", "DeviceStatus_IncompatibleFirmware", "IncompatibleFirmware");
            AddStatusImage(div, "OutOfServiceError", "DeviceOutOfServiceImgUrl", "DeviceStatus_OutOfService", "OutOfService");
            AddStatusImage(div, "OutOfSync", "DeviceOutOfSyncImgUrl", "DeviceStatus_OutOfSync", "OutOfSync");
            AddStatusImage(div, "OutOfSyncNoReset", "DeviceOutOfSyncNoResetImgUrl", "DeviceStatus_OutOfSyncNoReset", "OutOfSyncNoReset");
            AddStatusImage(div, "WrongDevice", "GatewayWrongDeviceImgUrl", "DeviceStatus_WrongDevice", "WrongDevice");
            AddStatusImage(div, "FeatureKey", "DeviceFeatureKeyImgUrl", "DeviceStatus_FKStatus", "FKStatus");
            AddStatusImage(div, "StoredRequests", "DeviceStoredRequestImgUrl", "DeviceStatus_StoredRequests", "StoredRequests");
            AddStatusImage(div, "G723Incompatibility", "DeviceG723IncompatibilityImgUrl", "DeviceStatus_G723Incompatibility", "G723Incompatibility");
            AddStatusImage(div, "CodecMismatch", "DeviceCodecMismatchImgUrl", "DeviceStatus_CodecMismatch", "CodecMismatch");
            AddStatusImage(div, "JitterBufferSizeIncompatibility", "DeviceJitterBufferSizeIncompatibilityImgUrl", "DeviceStatus_JitterBufferSizeIncompatibility", "JitterBufferSizeIncompatibility");
            AddStatusImage(div, "ProcessingPowerExceeded", "DeviceProcessingPowerExceededImgUrl", "DeviceStatus_ProcessingPowerExceeded", "ProcessingPowerExceeded");
            AddStatusImage(div, "IPConflict", "DeviceIPConflictImgUrl", "DeviceStatus_IPConflict", "IPConflict");
            AddStatusImage(div, "DiagnosticsRunning", "DeviceDiagnosticsRunningImgUrl", "DeviceStatus_DiagnosticsRunning", "DiagnosticsRunning");
            AddStatusImage(div, "PrimaryOffline", "DevicePrimaryOfflineImgUrl", "DeviceStatus_PrimaryOffline", "PrimaryOfflineWarning");
            AddStatusImage(div, "PrimaryOnline", "DevicePrimaryOnlineImgUrl", "DeviceStatus_PrimaryOnline", "PrimaryOnlineWarning");
            AddStatusImage(div, "BackupOffline", "DeviceBackupOfflineImgUrl", "DeviceStatus_BackupOffline", "BackupOfflineWarning");
            AddStatusImage(div, "BackupOnline", "DeviceBackupOnlineImgUrl", "DeviceStatus_BackupOnline", "BackupOnlineWarning");
            AddStatusImage(div, "PrimaryMaintenance", "DeviceMaintenanceImgUrl", "DeviceStatus_PrimaryMaintenance", "PrimaryMaintenanceWarning");
            AddStatusImage(div, "DMVSWarning", "DeviceDMVSWarningImgUrl", "DeviceStatus_DMVSWarning", "DMVSWarning");
            AddParsed(div, Whitespace(28));
            AddItemDiv(container, div);
        }

        private void AddStatusImage(Control parent, string id, string imageKey, string toolTipKey, string visibleField) {
            AddParsed(parent, Whitespace(32));
            WebImage image = new WebImage();
            image.ApplyStyleSheetSkin(Page);
            image.ID = id;
            image.ImageUrl = GlobalText("Grid", imageKey);
            image.ToolTip = GlobalText("iManager", toolTipKey);
            image.DataBinding += (sender, e) => ((WebImage)sender).Visible = (bool)Eval(visibleField);
            AddParsed(parent, image);
        }

        private void BuildGatewaysGridSelectParameters(ParameterCollection parameters) {
            parameters.Add(new ControlParameter { ControlID = "gwFilterBar$siteFilter", PropertyName = "SelectedValue" });
            parameters.Add(new ControlParameter { ControlID = "gwFilterBar$siteFilter", PropertyName = "NoFilterValue" });
            parameters.Add(new ControlParameter { ControlID = "gwFilterBar$siteFilter", PropertyName = "NullValuesItemValue" });
            parameters.Add(new ControlParameter { ControlID = "gwFilterBar$regionFilter", PropertyName = "SelectedValue" });
            parameters.Add(new ControlParameter { ControlID = "gwFilterBar$regionFilter", PropertyName = "NoFilterValue" });
            parameters.Add(new ControlParameter { ControlID = "gwFilterBar$regionFilter", PropertyName = "NullValuesItemValue" });
            parameters.Add(new ControlParameter { ControlID = "gwFilterBar$deviceTypeFilter", PropertyName = "SelectedValue" });
            parameters.Add(new ControlParameter { ControlID = "gwFilterBar$deviceTypeFilter", PropertyName = "NoFilterValue" });
        }

        private RadPane BuildFormPane() {
            RadPane pane = new RadPane();
            gwFormPane = pane;
            pane.ApplyStyleSheetSkin(Page);
            pane.ID = "gwFormPane";
            AddParsed(pane, Whitespace(8));
            AddParsed(pane, BuildFormPanel());
            AddParsed(pane, Whitespace(4));
            return pane;
        }

        private Panel BuildFormPanel() {
            Panel panel = new Panel();
            gwFormPanel = panel;
            panel.ApplyStyleSheetSkin(Page);
            panel.ID = "gwFormPanel";
            AddParsed(panel, Whitespace(12));
            AddParsed(panel, BuildTabStrip());
            AddParsed(panel, Whitespace(12));
            AddParsed(panel, BuildMultiPage());
            AddParsed(panel, Whitespace(8));
            return panel;
        }

        private RadTab CreateTab(string pageViewId, string textKey) {
            RadTab tab = new RadTab();
            tab.ApplyStyleSheetSkin(Page);
            tab.PageViewID = pageViewId;
            tab.Text = LocalText(textKey);
            return tab;
        }

        private CMSTabStrip BuildTabStrip() {
            CMSTabStrip tabStrip = new CMSTabStrip();
            gwTabStrip = tabStrip;
            tabStrip.ApplyStyleSheetSkin(Page);
            tabStrip.ID = "gwTabStrip";
            tabStrip.MultiPageID = "gwMultiPage";
            tabStrip.Tabs.Add(CreateTab("InsertPage", "CreateTabText"));
            tabStrip.Tabs.Add(CreateTab("GeneralPage", "GeneralTabText"));
            tabStrip.Tabs.Add(CreateTab("IPSettingsPage", "IPSettingsTabText"));
            tabStrip.Tabs.Add(CreateTab("NetworkPage", "NetworkTabText"));
            tabStrip.Tabs.Add(CreateTab("ManagementPage", "ManagementTabText"));
            tabStrip.Tabs.Add(CreateTab("FeatureKeyPage", "FeatureKeyTabText"));
            tabStrip.Tabs.Add(CreateTab("GatewayPage", "GatewayTabText"));
            tabStrip.Tabs.Add(CreateTab("RedundancyPage", "RedundancyTabText"));
            return tabStrip;
        }

        private CMSPageView CreatePageView(string id, UserControl dataEntry) {
            CMSPageView page = new CMSPageView();
            page.ApplyStyleSheetSkin(Page);
            page.ID = id;
            AddParsed(page, Whitespace(20));
            AddParsed(page, dataEntry);
            AddParsed(page, Whitespace(16));
            return page;
        }

        private CMSMultiPage BuildMultiPage() {
            CMSMultiPage multiPage = new CMSMultiPage();
            gwMultiPage = multiPage;
            multiPage.ApplyStyleSheetSkin(Page);
            multiPage.ID = "gwMultiPage";
            multiPage.SelectedIndex = 1;

            AddParsed(multiPage, Whitespace(16));
            devices_createdataentry_ascx createDataEntry = InitUserControl(new devices_createdataentry_ascx(), "CreateDEC");
            CreateDEC = createDataEntry;
            CMSPageView insertPage = CreatePageView("InsertPage", createDataEntry);
            InsertPage = insertPage;
            AddParsed(multiPage, insertPage);

            AddParsed(multiPage, Whitespace(16));
            devices_generaldataentry_ascx generalDataEntry = InitUserControl(new devices_generaldataentry_ascx(), "GeneralDEC");
            GeneralDEC = generalDataEntry;
            CMSPageView generalPage = CreatePageView("GeneralPage", generalDataEntry);
            GeneralPage = generalPage;
            AddParsed(multiPage, generalPage);

            AddParsed(multiPage, Whitespace(16));
            devices_ipsettingsdataentry_ascx ipSettingsDataEntry = InitUserControl(new devices_ipsettingsdataentry_ascx(), "IPSettingsDEC");
            IPSettingsDEC = ipSettingsDataEntry;
            CMSPageView ipSettingsPage = CreatePageView("IPSettingsPage", ipSettingsDataEntry);
            IPSettingsPage = ipSettingsPage;
            AddParsed(multiPage, ipSettingsPage);

            AddParsed(multiPage, Whitespace(16));
            devices_networkdataentry_ascx networkDataEntry = InitUserControl(new devices_networkdataentry_ascx(), "NetworkDEC");
            NetworkDEC = networkDataEntry;
            CMSPageView networkPage = CreatePageView("NetworkPage", networkDataEntry);
            NetworkPage = networkPage;
            AddParsed(multiPage, networkPage);

            AddParsed(multiPage, Whitespace(16));
            devices_managementdataentry_ascx managementDataEntry = InitUserControl(new devices_managementdataentry_ascx(), "ManagementDEC");
            ManagementDEC = managementDataEntry;
            CMSPageView managementPage = CreatePageView("ManagementPage", managementDataEntry);
            ManagementPage = managementPage;
            AddParsed(multiPage, managementPage);

            AddParsed(multiPage, Whitespace(16));
            devices_featurekeydataentry_ascx featureKeyDataEntry = InitUserControl(new devices_featurekeydataentry_ascx(), "FeatureKeyDEC");
            FeatureKeyDEC = featureKeyDataEntry;
            CMSPageView featureKeyPage = CreatePageView("FeatureKeyPage", featureKeyDataEntry);
            FeatureKeyPage = featureKeyPage;
            AddParsed(multiPage, featureKeyPage);

            AddParsed(multiPage, Whitespace(16));
            devices_gatewaydataentry_ascx gatewayDataEntry = InitUserControl(new devices_gatewaydataentry_ascx(), "GatewayDEC");
            GatewayDEC = gatewayDataEntry;
            CMSPageView gatewayPage = CreatePageView("GatewayPage", gatewayDataEntry);
            GatewayPage = gatewayPage;
            AddParsed(multiPage, gatewayPage);

            AddParsed(multiPage, Whitespace(16));
            devices_gateways_redundancydataentry_ascx redundancyDataEntry = InitUserControl(new devices_gateways_redundancydataentry_ascx(), "RedundancyDEC");
            RedundancyDEC = redundancyDataEntry;
            CMSPageView redundancyPage = CreatePageView("RedundancyPage", redundancyDataEntry);
            RedundancyPage = redundancyPage;
            AddParsed(multiPage, redundancyPage);

            AddParsed(multiPage, Whitespace(12));
            return multiPage;
        }
    }
}
