namespace Velrarix.CMS.Web.Regions
{
    public partial class VoiceServiceLanMixing
    {
        protected global::Telerik.Web.UI.RadSplitter LanMixingSplitter;

        protected global::Telerik.Web.UI.RadPane LanMixingGridPane;

        protected global::Velrarix.CMS.Web.Regions.RegionsNavigationBar RegionsNavBar;

        protected global::Velrarix.CMS.Web.Regions.VoiceServicesNavigationBar VoiceServicesNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl LanMixingToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid LanMixingGrid;

        protected global::System.Web.UI.WebControls.ObjectDataSource LanMixingGrid_ODS;

        protected global::Telerik.Web.UI.RadSplitBar LanMixingSplitBar;

        protected global::Telerik.Web.UI.RadPane LanMixingFormPane;

        protected global::System.Web.UI.WebControls.Panel LanMixingFormPanel;

        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip LanMixingTabStrip;

        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage LanMixingMultiPage;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView LanMixing1Page;

        protected global::Velrarix.CMS.Web.Controls.LANMixedMulticastsDataEntry LanMixing1DEC;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView LanMixing2Page;

        protected global::Velrarix.CMS.Web.Controls.LANMixedMulticastsDataEntry LanMixing2DEC;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView LanMixing3Page;

        protected global::Velrarix.CMS.Web.Controls.LANMixedMulticastsDataEntry LanMixing3DEC;
    }
}
