namespace Velrarix.CMS.Web.Devices
{
    public partial class Gateways
    {
        protected global::Telerik.Web.UI.RadSplitter gwSplitter;
        protected global::Telerik.Web.UI.RadPane gwGridPane;
        protected DevicesNavigationBar DevicesNavBar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl gwToolbar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator1;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton SyncTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OutOfServiceTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator2;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton FirmwareTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton LogUploadTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CertificateDownloadTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DiagnosticsTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator3;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton MoveTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator4;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton FeatureKeysTBButton;
        protected global::Velrarix.CMS.Web.Controls.FilterBarControl gwFilterBar;
        protected global::Velrarix.CMS.Web.Controls.Filters.SiteFilter siteFilter;
        protected global::Velrarix.CMS.Web.Controls.Filters.RegionFilter regionFilter;
        protected global::Velrarix.CMS.Web.Controls.Filters.DeviceTypeFilter deviceTypeFilter;
        protected global::Velrarix.CMS.Web.Controls.Filters.DeviceStatusFilter deviceStatusFilter;
        protected global::Velrarix.CMS.Web.Controls.CMSGrid GatewaysGrid;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource GatewaysGrid_SqlDS;
        protected global::Telerik.Web.UI.RadSplitBar gwSplitBar;
        protected global::Telerik.Web.UI.RadPane gwFormPane;
        protected global::System.Web.UI.WebControls.Panel gwFormPanel;
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip gwTabStrip;
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage gwMultiPage;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView InsertPage;
        protected CreateDataEntry CreateDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        protected GeneralDataEntry GeneralDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView IPSettingsPage;
        protected IPSettingsDataEntry IPSettingsDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView NetworkPage;
        protected NetworkDataEntry NetworkDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView ManagementPage;
        protected ManagementDataEntry ManagementDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView FeatureKeyPage;
        protected FeatureKeyDataEntry FeatureKeyDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GatewayPage;
        protected GatewayDataEntry GatewayDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView RedundancyPage;
        protected RedundancyDataEntry RedundancyDEC;
    }
}
