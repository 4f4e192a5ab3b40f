namespace Velrarix.CMS.Web.Users
{


public partial class IntercomNavigationBar {

    protected global::Velrarix.CMS.Web.Controls.NavigationBarControl IntercomNavBar;

    protected global::Velrarix.CMS.Web.Controls.NavigationBarButton SpeakerChannelsButton;

    protected global::Velrarix.CMS.Web.Controls.NavigationBarButton SpeedDialsButton;
}
}
