namespace Velrarix.CMS.Web.Regions
{
    public partial class Regions
    {
        protected global::Telerik.Web.UI.RadSplitter RegionsSplitter;
        protected global::Telerik.Web.UI.RadPane RegionsGridPane;
        protected global::Velrarix.CMS.Web.Regions.RegionsNavigationBar RegionsNavBar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl RegionsToolbar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator1;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton MoveDevicesButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton SyncDevicesButton;
        protected global::Velrarix.CMS.Web.Controls.CMSGrid RegionsGrid;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource RegionGrid_SqlDS;
        protected global::Telerik.Web.UI.RadSplitBar RegionsSplitBar;
        protected global::Telerik.Web.UI.RadPane RegionsFormPane;
        protected global::System.Web.UI.WebControls.Panel RegionsFormPanel;
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip RegionsTabStrip;
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage RegionsMultiPage;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        protected global::Velrarix.CMS.Web.Regions.RegionsGeneralDataEntry GeneralDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView ICSPage;
        protected global::Velrarix.CMS.Web.Regions.RegionsICSDataEntry ICSDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView SB534NPage;
        protected global::Velrarix.CMS.Web.Regions.Regions534NDataEntry SB534NDEC;
    }
}
