namespace Velrarix.CMS.Web.Users.ExternalAccounts
{
	public partial class ActiveDirectoryDomains
	{
		protected global::Telerik.Web.UI.RadSplitter ActiveDirectoryDomainsSplitter;
		protected global::Telerik.Web.UI.RadPane ActiveDirectoryDomainsGridPane;
		protected global::Velrarix.CMS.Web.Users.ExternalAccounts.ExternalAccountsNavigationBar ExternalAccountsNavBar;
		protected global::Velrarix.CMS.Web.Controls.ToolbarControl ActiveDirectoryDomainsToolbar;
		protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
		protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;
		protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
		protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
		protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
		protected global::Velrarix.CMS.Web.Controls.CMSGrid ActiveDirectoryDomainsGrid;
		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource ActiveDirectoryDomains_SqlDS;
		protected global::Telerik.Web.UI.RadSplitBar ActiveDirectoryDomainsSplitBar;
		protected global::Telerik.Web.UI.RadPane ActiveDirectoryDomainsFormPane;
		protected global::System.Web.UI.WebControls.Panel ActiveDirectoryDomainsFormPanel;
		protected global::Velrarix.CMS.Web.Controls.CMSTabStrip ActiveDirectoryDomainsTabStrip;
		protected global::Velrarix.CMS.Web.Controls.CMSMultiPage ActiveDirectoryDomainsMultiPage;
		protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
		protected global::Velrarix.CMS.Web.Users.ExternalAccounts.ActiveDirectoryDomainsDataEntry GeneralDEC;
	}
}
