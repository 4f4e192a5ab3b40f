namespace Velrarix.CMS.Web.Users
{
    public partial class TurretNavigationBar
    {
        protected global::Velrarix.CMS.Web.Controls.NavigationBarControl TurretNavBar;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton KeyLayoutButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton TileLayoutButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton OwnedPBXAppearancesButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton PersonalDirectoryButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton AlertsButton;
    }
}
