namespace Velrarix.CMS.Web.UserPolicies
{
    public partial class UserPoliciesNavigationBar
    {
        protected global::Velrarix.CMS.Web.Controls.NavigationBarControl UserPoliciesNavBar;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton PoliciesButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton UsersButton;

        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton KeyPageLayoutButton;
    }
}
