namespace Velrarix.CMS.Web.SipPolicies
{
    public partial class SipPoliciesNavigationBar
    {
        protected global::Velrarix.CMS.Web.Controls.NavigationBarControl SipPoliciesNavBar;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton SipPoliciesButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton PbxsButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton SipTrunksButton;
    }
}
