/*
 * Wraps a navigation bar with two buttons, one for account mappings and one for Active Directory
 * domains. Callers mark the current page's button as active and enable or disable either button
 * through the ButtonType enum. The inner bar is also exposed for direct use.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Users.ExternalAccounts
{
    public partial class ExternalAccountsNavigationBar : System.Web.UI.UserControl
    {
        public enum ButtonType
        {
            AccountMappings,
            ActiveDirectoryDomains
        }

        #region Properties

        public NavigationBarControl NavigationBar
        {
            get { return this.AccountMappingsNavBar; }
        }

        /// <summary>
        /// Write-only; it marks only the chosen button active and does not clear the other. A value
        /// outside the enum changes nothing.
        /// </summary>
        public ButtonType ActiveButton
        {
            set
            {
                switch (value)
                {
                    case ButtonType.AccountMappings:
                        this.AccountMappingsButton.Active = true;
                        break;

                    case ButtonType.ActiveDirectoryDomains:
                        this.ActiveDirectoryDomainsButton.Active = true;
                        break;
                }
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Sets Enabled on the single button matching btnType; values outside the enum are ignored.
        /// </summary>
        public void EnableButton(ButtonType btnType, bool enable)
        {
            switch (btnType)
            {
                case ButtonType.AccountMappings:
                    this.AccountMappingsButton.Enabled = enable;
                    break;

                case ButtonType.ActiveDirectoryDomains:
                    this.ActiveDirectoryDomainsButton.Enabled = enable;
                    break;
            }
        }

        #endregion
    }
}
