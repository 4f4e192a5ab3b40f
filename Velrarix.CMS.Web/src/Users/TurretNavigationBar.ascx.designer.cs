namespace Velrarix.CMS.Web.Users
{
	public partial class TurretNavigationBar
	{
		protected Velrarix.CMS.Web.Controls.NavigationBarControl TurretNavBar;
		protected Velrarix.CMS.Web.Controls.NavigationBarButton KeyLayoutButton;
		protected Velrarix.CMS.Web.Controls.NavigationBarButton TileLayoutButton;
		protected Velrarix.CMS.Web.Controls.NavigationBarButton OwnedPBXAppearancesButton;
		protected Velrarix.CMS.Web.Controls.NavigationBarButton PersonalDirectoryButton;
		protected Velrarix.CMS.Web.Controls.NavigationBarButton AlertsButton;
	}
}
