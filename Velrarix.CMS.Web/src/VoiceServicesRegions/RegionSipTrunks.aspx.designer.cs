namespace Velrarix.CMS.Web.VoiceServicesRegions
{
    public partial class RegionSipTrunks
    {
        protected global::Telerik.Web.UI.RadSplitter SipTrunkContentSplitter;
        protected global::Telerik.Web.UI.RadPane SipTrunkGridPane;
        protected global::Velrarix.CMS.Web.VoiceServices.VoiceServicesNavigationBar VoiceServicesNavBar;
        protected global::Velrarix.CMS.Web.VoiceServices.RegionsNavigationBar RegionsNavBar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl SipTrunkToolbar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
        protected global::Velrarix.CMS.Web.Controls.CMSGrid SipTrunkGrid;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource SipTrunkGrid_DS;
        protected global::Telerik.Web.UI.RadSplitBar SipTrunkSplitBar;
        protected global::Telerik.Web.UI.RadPane SipTrunkFormPane;
        protected global::System.Web.UI.WebControls.Panel SipTrunkFormPanel;
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip SipTrunkTabStrip;
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage SipTrunkMultiPage;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        protected global::Velrarix.CMS.Web.VoiceServices.RegionSipTrunksDEC GeneralDEC;
    }
}
