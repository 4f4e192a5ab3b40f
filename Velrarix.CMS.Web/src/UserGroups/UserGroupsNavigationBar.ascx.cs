/*
 * Wraps the user-group navigation bar and lets a page mark which of its buttons is active through
 * the write-only ActiveButton property. The setter only sets a button's Active flag; it never
 * clears a button marked earlier.
 */
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.UserGroups
{
    public partial class UserGroupsNavigationBar : System.Web.UI.UserControl
    {
        #region Properties

        public Velrarix.CMS.Web.Controls.NavigationBarControl NavigationBar
        {
            get { return UserGroupsNavBar; }
        }


        public ButtonType ActiveButton
        {
            set
            {
                switch ( value )
                {
                    case ButtonType.Groups:
                        // Cannot navigate from UserGroups page back to UserGroups page
                        GroupsButton.Active = true;
                        NavigationBar.DisableAllButtons();
                        break;
                    // The remaining cases only mark their button active and leave the bar's
                    // enabled state as it was.
                    case ButtonType.UserMemberships:
                        UserMembershipsButton.Active = true;
                        break;
                    case ButtonType.VoiceServicePermissions:
                        VoiceServicePermissionsButton.Active = true;
                        break;
                    case ButtonType.PBXAppearancePermissions:
                        PBXAppearancePermissionsButton.Active = true;
                        break;
                    case ButtonType.CloudBaseCollectionPermissions:
                        CloudBaseCollectionPermissionsButton.Active = true;
                        break;
                    // Values outside the enum, which a cast can produce, change nothing.
                    default:
                        break;
                }
            }
        }

        #endregion

        #region Declarations

        /// <summary>
        /// One value per button on the bar; ActiveButton maps each value to its button.
        /// </summary>
        public enum ButtonType
        {
            Groups,
            UserMemberships,
            VoiceServicePermissions,
            PBXAppearancePermissions,
            CloudBaseCollectionPermissions
        }

        #endregion
    }
}
