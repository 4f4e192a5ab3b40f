namespace Velrarix.CMS.Web.Domains
{
    public partial class DomainsNavigationBar
    {
        protected global::Velrarix.CMS.Web.Controls.NavigationBarControl DomainsNavBar;
        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton DomainsButton;
        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton UserMembershipsButton;
        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton DomainMembershipsButton;
    }
}
