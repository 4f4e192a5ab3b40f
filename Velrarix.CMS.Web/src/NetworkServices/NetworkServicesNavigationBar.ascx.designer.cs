namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class NetworkServicesNavigationBar
    {
        protected global::Velrarix.CMS.Web.Controls.NavigationBarControl NetworkServicesNavBar;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton NetworkServicesButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton DevicesButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton RegionsButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton CloudBaseCollectionsButton;
    }
}
