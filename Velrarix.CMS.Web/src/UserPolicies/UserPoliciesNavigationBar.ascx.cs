/*
 * Wraps the user policies navigation bar so the hosting content can mark a button active and adapt
 * the buttons to the selected policy type. For KeyPage policies, PolicyType points the Users
 * button at key-page users and enables the KeyPageLayout button. For any other type, it points
 * Users at policy users and disables KeyPageLayout.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;


namespace Velrarix.CMS.Web.UserPolicies
{
    // Inside the namespace, so that it is found before the namespace Velrarix.CMS.CMSBusiness.
    using CMSBusiness = Velrarix.CMS.BusinessModel;
    public partial class UserPoliciesNavigationBar : System.Web.UI.UserControl
    {
        public enum ButtonType
        {
            Policies,
            Users,
            KeyPageLayout
        }

        #region public properties

        public NavigationBarControl NavigationBar
        {
            get
            {
                return UserPoliciesNavBar;
            }
        }

        public ButtonType ActiveButton
        {
            set
            {
                switch (value)
                {
                    case ButtonType.Policies:
                        // The Policies button is marked active and then every button on the bar is
                        // disabled; the other cases only mark their own button active.
                        PoliciesButton.Active = true;
                        NavigationBar.DisableAllButtons();
                        break;
                    case ButtonType.Users:
                        UsersButton.Active = true;
                        break;
                    case ButtonType.KeyPageLayout:
                        KeyPageLayoutButton.Active = true;
                        break;
                    default:
                        break;
                }
            }
        }

        public CMSBusiness.UserPolicies.UserPolicyType PolicyType
        {
            set
            {
                // This is set from UserPoliciesContentHelper.Initialise with the type parsed from
                // the navigation grid id.
                if (value == CMSBusiness.UserPolicies.UserPolicyType.KeyPage)
                {
                    UsersButton.BaseContentUrl = ContentUrl.KeyPageUsers;
                    KeyPageLayoutButton.Enabled = true; // Enable for key page policies
                }
                else
                {
                    UsersButton.BaseContentUrl = ContentUrl.UserPolicyUsers;
                    KeyPageLayoutButton.Enabled = false; // Disable for non-key page policies
                }
            }
        }

        #endregion public properties
    }
}
