namespace Velrarix.CMS.Web.VoiceServices
{
    public partial class VoiceServices
    {
        protected global::Telerik.Web.UI.RadSplitter VSSplitter;

        protected global::Telerik.Web.UI.RadPane VSGridPane;

        protected global::Velrarix.CMS.Web.VoiceServices.VoiceServicesNavigationBar VSNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl VSToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;

        protected global::Velrarix.CMS.Web.Controls.FilterBarControl VSFilterBar;

        protected global::Velrarix.CMS.Web.Controls.Filters.VoiceServiceModeFilter vsModeFilter;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid VSGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource VSGrid_SqlDS;

        protected global::Telerik.Web.UI.RadSplitBar VSSplitBar;

        protected global::Telerik.Web.UI.RadPane VSFormPane;

        protected global::System.Web.UI.WebControls.Panel VSFormPanel;

        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip VSTabStrip;

        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage VSMultiPage;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;

        protected global::Velrarix.CMS.Web.VoiceServices.VoiceServicesDataEntry GeneralDEC;
    }
}
