using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.SystemConfiguration
{
	public partial class SystemNavigationBar
	{
		protected NavigationBarControl SystemNavBar;
		protected NavigationBarButton SystemInformationButton;
		protected NavigationBarButton MaintenanceButton;
		protected NavigationBarButton SyncAutomationButton;
		protected NavigationBarButton SB534NIntegrationButton;
	}
}
