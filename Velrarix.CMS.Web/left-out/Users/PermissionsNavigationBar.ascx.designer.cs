namespace Velrarix.CMS.Web.Users
{
    public partial class PermissionsNavigationBar
    {
        protected global::Velrarix.CMS.Web.Controls.NavigationBarControl PermissionsNavBar;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton VoiceServicesButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton PBXAppearancesButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton CloudBaseCollectionsButton;
    }
}
