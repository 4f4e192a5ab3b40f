/*
 * Exposes the Domains section's navigation bar and marks which of its three buttons is active for
 * the page that sets ActiveButton.
 */
namespace Velrarix.CMS.Web.Domains
{
    using System.Web.UI;
    using Velrarix.CMS.Web.Controls;

    public partial class DomainsNavigationBar : UserControl
    {
        public enum ButtonType { Domains, UserMemberships, DomainMemberships };

        public NavigationBarControl NavigationBar
        {
            get { return DomainsNavBar; }
        }

        public ButtonType ActiveButton
        {
            set
            {
                switch (value)
                {
                    case ButtonType.Domains:
                        DomainsButton.Active = true;
                        // Only the Domains list page disables every navigation button, since no
                        // domain is selected there yet. The membership pages leave the buttons'
                        // state unchanged.
                        NavigationBar.DisableAllButtons();
                        break;
                    case ButtonType.UserMemberships:
                        UserMembershipsButton.Active = true;
                        break;
                    case ButtonType.DomainMemberships:
                        DomainMembershipsButton.Active = true;
                        break;
                }
            }
        }
    }
}
