namespace Velrarix.CMS.Web.Domains
{
    public partial class DomainMemberships
    {
        protected global::Telerik.Web.UI.RadSplitter DomainMembershipsSplitter;
        protected global::Telerik.Web.UI.RadPane DomainMembershipsGridPane;
        protected global::Velrarix.CMS.Web.Domains.DomainsNavigationBar DomainsNavBar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl DomainMembershipsToolbar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton AddMembershipButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton RemoveMembershipButton;
        protected global::Velrarix.CMS.Web.Controls.FilterBarControl MembershipsFilterBar;
        protected global::Velrarix.CMS.Web.Controls.Filters.MembershipFilter membershipFilter;
        protected global::Velrarix.CMS.Web.Controls.CMSGrid DomainMembershipsGrid;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource DomainMembershipsGrid_SqlDS;
    }
}
