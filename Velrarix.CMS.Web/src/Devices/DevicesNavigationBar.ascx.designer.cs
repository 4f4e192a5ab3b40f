namespace Velrarix.CMS.Web.Devices
{
    public partial class DevicesNavigationBar
    {
        protected global::Velrarix.CMS.Web.Controls.NavigationBarControl DevicesNavBar;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton DevicesButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton ChannelsButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton ConnectionsButton;
    }
}
