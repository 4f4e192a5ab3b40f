namespace Velrarix.CMS.Web.Regions
{
  public partial class RegionsNavigationBar
  {
    protected global::Velrarix.CMS.Web.Controls.NavigationBarControl RegionsNavBar;
    protected global::Velrarix.CMS.Web.Controls.NavigationBarButton RegionsButton;
    protected global::Velrarix.CMS.Web.Controls.NavigationBarButton VoiceServicesButton;
    protected global::Velrarix.CMS.Web.Controls.NavigationBarButton WebRTCGatewaysButton;
  }
}
