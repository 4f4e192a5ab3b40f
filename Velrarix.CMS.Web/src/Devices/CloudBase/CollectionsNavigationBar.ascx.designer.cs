namespace Velrarix.CMS.Web.Devices.CloudBase
{
    public partial class CollectionsNavigationBar
    {
        protected global::Velrarix.CMS.Web.Controls.NavigationBarControl CollectionsNavBar;
        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton CollectionsButton;
        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton CollectionUserPermissionsButton;
        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton CollectionGroupPermissionsButton;
    }
}
