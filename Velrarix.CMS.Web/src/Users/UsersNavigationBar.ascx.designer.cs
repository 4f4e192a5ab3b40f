namespace Velrarix.CMS.Web.Users
{
    public partial class UsersNavigationBar
    {
        protected Velrarix.CMS.Web.Controls.NavigationBarControl UsersNavBar;
        protected Velrarix.CMS.Web.Controls.NavigationBarButton UsersButton;
        protected Velrarix.CMS.Web.Controls.NavigationBarButton GroupMembershipsButton;
        protected Velrarix.CMS.Web.Controls.NavigationBarButton PermissionsButton;
        protected Velrarix.CMS.Web.Controls.NavigationBarButton TurretButton;
        protected Velrarix.CMS.Web.Controls.NavigationBarButton IntercomButton;
    }
}
