namespace Velrarix.CMS.Web.SIP
{
    public partial class PBXsNavigationBar
    {
        protected global::Velrarix.CMS.Web.Controls.NavigationBarControl PBXsNavBar;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton PBXsButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton DialPlanButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton SipTrunkButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton RTPConnectionsButton;
    }
}
