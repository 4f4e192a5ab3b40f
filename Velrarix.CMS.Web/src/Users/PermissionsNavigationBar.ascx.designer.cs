namespace Velrarix.CMS.Web.Users
{
	public partial class PermissionsNavigationBar
	{
		protected Velrarix.CMS.Web.Controls.NavigationBarControl PermissionsNavBar;
		protected Velrarix.CMS.Web.Controls.NavigationBarButton VoiceServicesButton;
		protected Velrarix.CMS.Web.Controls.NavigationBarButton PBXAppearancesButton;
		protected Velrarix.CMS.Web.Controls.NavigationBarButton CloudBaseCollectionsButton;
	}
}
