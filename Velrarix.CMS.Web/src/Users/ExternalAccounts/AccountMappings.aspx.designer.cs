namespace Velrarix.CMS.Web.Users.ExternalAccounts
{
	public partial class AccountMappings
	{
		protected global::Telerik.Web.UI.RadSplitter AccountMappingSplitter;
		protected global::Telerik.Web.UI.RadPane AccountMappingGridPane;
		protected global::Velrarix.CMS.Web.Users.ExternalAccounts.ExternalAccountsNavigationBar ExternalAccountsNavBar;
		protected global::Velrarix.CMS.Web.Controls.ToolbarControl AccountMappingToolbar;
		protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
		protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;
		protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
		protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
		protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
		protected global::Velrarix.CMS.Web.Controls.FilterBarControl AccountMappingFilterBar;
		protected global::Velrarix.CMS.Web.Controls.Filters.ExternalAccountTypeFilter accountTypeFilter;
		protected global::Velrarix.CMS.Web.Controls.Filters.GroupFilter groupFilter;
		protected global::Velrarix.CMS.Web.Controls.Filters.DomainFilter domainFilter;
		protected global::Velrarix.CMS.Web.Controls.Filters.SiteFilter siteFilter;
		protected global::Velrarix.CMS.Web.Controls.Filters.RegionFilter regionFilter;
		protected global::Velrarix.CMS.Web.Controls.Filters.DeviceTypeFilter deviceTypeFilter;
		protected global::Velrarix.CMS.Web.Controls.Filters.ActiveDirectoryDomainFilter activeDirectoryDomainFilter;
		protected global::Velrarix.CMS.Web.Controls.CMSGrid AccountMappingGrid;
		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource AccountMapping_SqlDS;
		protected global::Telerik.Web.UI.RadSplitBar AccountMappingSplitBar;
		protected global::Telerik.Web.UI.RadPane AccountMappingFormPane;
		protected global::System.Web.UI.WebControls.Panel AccountMappingFormPanel;
		protected global::Velrarix.CMS.Web.Controls.CMSTabStrip AccountMappingTabStrip;
		protected global::Velrarix.CMS.Web.Controls.CMSMultiPage AccountMappingMultiPage;
		protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
		protected global::Velrarix.CMS.Web.Users.ExternalAccounts.AccountMappingsDataEntry GeneralDEC;
	}
}
