namespace Velrarix.CMS.Web.Domains
{
    public partial class Domains
    {
        protected global::Telerik.Web.UI.RadSplitter DomainsSplitter;
        protected global::Telerik.Web.UI.RadPane DomainsGridPane;
        protected global::Velrarix.CMS.Web.Domains.DomainsNavigationBar DomainsNavBar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl DomainsToolbar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
        protected global::Velrarix.CMS.Web.Controls.CMSGrid DomainsGrid;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource DomainsGrid_SqlDS;
        protected global::Telerik.Web.UI.RadSplitBar DomainsSplitBar;
        protected global::Telerik.Web.UI.RadPane DomainsFormPane;
        protected global::System.Web.UI.WebControls.Panel DomainsFormPanel;
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip DomainsTabStrip;
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage DomainsMultiPage;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        protected global::Velrarix.CMS.Web.Domains.DomainsDataEntry GeneralDEC;
    }
}
