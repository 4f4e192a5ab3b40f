namespace Velrarix.CMS.Web.UserGroups
{
    public partial class UserMemberships
    {
        protected global::Telerik.Web.UI.RadSplitter UserMembershipsSplitter;

        protected global::Telerik.Web.UI.RadPane UserMembershipsGridPane;

        protected global::Velrarix.CMS.Web.UserGroups.UserGroupsNavigationBar UserGroupsNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl UserMembershipsToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton AddMembershipButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton RemoveMembershipButton;

        protected global::Velrarix.CMS.Web.Controls.FilterBarControl MembershipsFilterBar;

        protected global::Velrarix.CMS.Web.Controls.Filters.GroupFilter groupFilter;

        protected global::Velrarix.CMS.Web.Controls.Filters.DomainFilter domainFilter;

        protected global::Velrarix.CMS.Web.Controls.Filters.SiteFilter siteFilter;

        protected global::Velrarix.CMS.Web.Controls.Filters.RegionFilter regionFilter;

        protected global::Velrarix.CMS.Web.Controls.Filters.MembershipFilter membershipFilter;

        protected global::Velrarix.CMS.Web.Controls.Filters.UserTypeFilter typeFilter;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid UserMembershipsGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource UserMembershipsGrid_SqlDS;
    }
}
