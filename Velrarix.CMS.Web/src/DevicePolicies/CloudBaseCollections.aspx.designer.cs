namespace Velrarix.CMS.Web.DevicePolicies
{
	public partial class CloudBaseCollections
	{
		protected global::Telerik.Web.UI.RadSplitter CollectionsSplitter;

		protected global::Telerik.Web.UI.RadPane CollectionsGridPane;

		protected global::Velrarix.CMS.Web.DevicePolicies.DevicePoliciesNavigationBar DPNavBar;

		protected global::Velrarix.CMS.Web.Controls.ToolbarControl CollectionsToolbar;

		protected global::Velrarix.CMS.Web.Controls.ToolbarButton AssignButton;

		protected global::Velrarix.CMS.Web.Controls.FilterBarControl CollectionsFilterBar;

		protected global::Velrarix.CMS.Web.Controls.Filters.MembershipFilter membershipFilter;

		protected global::Velrarix.CMS.Web.Controls.CMSGrid CollectionsGrid;

		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource CollectionsGrid_SqlDS;
	}
}
