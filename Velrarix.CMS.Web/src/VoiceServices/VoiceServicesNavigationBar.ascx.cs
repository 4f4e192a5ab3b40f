/*
 * Wraps the voice services navigation bar with seven buttons and lets a hosting page pick the
 * active one, enable buttons one at a time, or switch a group of them by voice service mode.
 * ActiveButton, VoiceServiceMode and EnableButton all write button state directly, so when two of
 * them touch the same button the later call wins.
 */
using System.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.VoiceServices
{
    public class VoiceServicesNavigationBar : UserControl
    {
        #region Enums

        public enum ButtonType
        {
            VoiceServices,
            Regions,
            UserPermissions,
            GroupPermissions,
            ConfiguredConnections,
            ConfiguredGateways,
            AssignedUsers
        }

        #endregion

        #region View Members

        protected NavigationBarControl VSNavBar;
        protected NavigationBarButton VoiceServicesButton;
        protected NavigationBarButton RegionsButton;
        protected NavigationBarButton UserPermissionsButton;
        protected NavigationBarButton GroupPermissionsButton;
        protected NavigationBarButton ConfiguredConnectionsButton;
        protected NavigationBarButton ConfiguredGatewaysButton;
        protected NavigationBarButton AssignedUsersButton;

        #endregion

        #region View Properties

        public NavigationBarControl NavigationBar => VSNavBar;

        /// <summary>
        /// Only the VoiceServices case also calls DisableAllButtons on the bar, after setting
        /// Active. Every other case just marks its own button, and a value outside the enum changes
        /// nothing.
        /// </summary>
        public ButtonType ActiveButton
        {
            set
            {
                switch (value)
                {
                    case ButtonType.VoiceServices:
                        VoiceServicesButton.Active = true;
                        NavigationBar.DisableAllButtons();
                        break;
                    case ButtonType.Regions:
                        RegionsButton.Active = true;
                        break;
                    case ButtonType.UserPermissions:
                        UserPermissionsButton.Active = true;
                        break;
                    case ButtonType.GroupPermissions:
                        GroupPermissionsButton.Active = true;
                        break;
                    case ButtonType.ConfiguredConnections:
                        ConfiguredConnectionsButton.Active = true;
                        break;
                    case ButtonType.ConfiguredGateways:
                        ConfiguredGatewaysButton.Active = true;
                        break;
                    case ButtonType.AssignedUsers:
                        AssignedUsersButton.Active = true;
                        break;
                }
            }
        }

        public eVoiceServiceMode VoiceServiceMode
        {
            set
            {
                // When IsGroupMode holds, the Regions, Configured Connections, Configured Gateways
                // and Assigned Users buttons are disabled; otherwise all four are enabled. The
                // chained assignment gives all four the same value, and the Voice Services and
                // both permission buttons are never touched here.
                if (BusinessProcess.VoiceService.IsGroupMode(value))
                {
                    this.RegionsButton.Enabled =
                    this.ConfiguredConnectionsButton.Enabled =
                    this.ConfiguredGatewaysButton.Enabled =
                    this.AssignedUsersButton.Enabled = false;
                }
                else
                {
                    this.RegionsButton.Enabled =
                    this.ConfiguredConnectionsButton.Enabled =
                    this.ConfiguredGatewaysButton.Enabled =
                    this.AssignedUsersButton.Enabled = true;
                }
            }
        }

        #endregion

        #region View Methods

        /// <summary>
        /// Sets Enabled only on the button matching the enum value. Calling it after
        /// VoiceServiceMode overrides that setter for this button, and the reverse order also
        /// holds.
        /// </summary>
        public void EnableButton(ButtonType btnType, bool enable)
        {
            switch (btnType)
            {
                case ButtonType.VoiceServices:
                    VoiceServicesButton.Enabled = enable;
                    break;
                case ButtonType.Regions:
                    RegionsButton.Enabled = enable;
                    break;
                case ButtonType.UserPermissions:
                    UserPermissionsButton.Enabled = enable;
                    break;
                case ButtonType.GroupPermissions:
                    GroupPermissionsButton.Enabled = enable;
                    break;
                case ButtonType.ConfiguredConnections:
                    ConfiguredConnectionsButton.Enabled = enable;
                    break;
                case ButtonType.ConfiguredGateways:
                    ConfiguredGatewaysButton.Enabled = enable;
                    break;
                case ButtonType.AssignedUsers:
                    AssignedUsersButton.Enabled = enable;
                    break;
            }
        }

        #endregion
    }
}
