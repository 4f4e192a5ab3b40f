namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class Regions
    {
        protected global::Telerik.Web.UI.RadSplitter RegionsSplitter;

        protected global::Telerik.Web.UI.RadPane RegionsGridPane;

        protected global::Velrarix.CMS.Web.NetworkServices.NetworkServicesNavigationBar NSNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl RegionsToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton AssignPrivateAddressButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton AssignPublicAddressButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton UnassignAddressButton;

        protected global::Velrarix.CMS.Web.Controls.FilterBarControl RegionsFilterBar;

        protected global::Velrarix.CMS.Web.Controls.Filters.MembershipFilter membershipFilter;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid RegionsGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource RegionsGrid_SqlDS;
    }
}
