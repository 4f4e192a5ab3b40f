namespace Velrarix.CMS.Web.Users.ExternalAccounts
{
    public partial class ExternalAccountsNavigationBar
    {
        protected Velrarix.CMS.Web.Controls.NavigationBarControl AccountMappingsNavBar;

        protected Velrarix.CMS.Web.Controls.NavigationBarButton AccountMappingsButton;

        protected Velrarix.CMS.Web.Controls.NavigationBarButton ActiveDirectoryDomainsButton;
    }
}
