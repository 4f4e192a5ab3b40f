/*
 * Wraps the navigation bar shown on appearance pages, with buttons for the appearance list and for
 * user and group permissions. Both properties are write-only: ActiveButton marks one button
 * active, and AppearanceType decides which permission buttons are enabled for the appearance being
 * viewed.
 */
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Appearances
{
    public class AppearancesNavigationBar : System.Web.UI.UserControl
    {
        protected NavigationBarControl AppearancesNavBar;
        protected NavigationBarButton AppearancesButton;
        protected NavigationBarButton UserAppearancePermissionsButton;
        protected NavigationBarButton GroupAppearancePermissionsButton;

        public NavigationBarControl NavigationBar => AppearancesNavBar;

        public enum ButtonType
        {
            Appearances,
            UserPermissions,
            GroupPermissions
        }

        public ButtonType ActiveButton
        {
            set
            {
                // Choosing the list button also disables every button, including the one just
                // marked active. The permission cases leave enabled states as they are.
                switch (value)
                {
                    case ButtonType.Appearances:
                        this.AppearancesButton.Active = true;
                        this.NavigationBar.DisableAllButtons();
                        break;
                    case ButtonType.UserPermissions:
                        this.UserAppearancePermissionsButton.Active = true;
                        break;
                    case ButtonType.GroupPermissions:
                        this.GroupAppearancePermissionsButton.Active = true;
                        break;
                }
            }
        }

        public PBXLineType AppearanceType
        {
            set
            {
                // Appearances calls this after EnableAllButtons, so only the group button can end
                // up disabled; the user permissions button is always enabled.
                GroupAppearancePermissionsButton.Enabled = PBXAppearance.IsAppearanceTypeValidForGroups(value);
                this.UserAppearancePermissionsButton.Enabled = true;
            }
        }
    }
}
