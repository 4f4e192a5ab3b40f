/*
 * Navigation bar user control for the user pages that exposes its inner NavigationBarControl and
 * lets a hosting page mark which section button is active and relabel the Users button for
 * templates. Both settings are write-only properties that change button state directly, with
 * nothing stored.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Users
{
    public partial class UsersNavigationBar : System.Web.UI.UserControl
    {
        /// <summary>
        /// One value per button on the bar, used by ActiveButton to pick which button to mark
        /// active.
        /// </summary>
        public enum ButtonType
        {
            Users,
            GroupMemberships,
            Permissions,
            Turret,
            Intercom
        }

        public NavigationBarControl NavigationBar { get { return UsersNavBar; } }

        /// <summary>
        /// Only the Users case also calls DisableAllButtons on the bar; every other case just sets
        /// its one button active. A value outside the enum changes nothing.
        /// </summary>
        public ButtonType ActiveButton {
            set {
                switch (value)  {
                    case ButtonType.Users:
                        UsersButton.Active = true;
                        NavigationBar.DisableAllButtons();
                        break;
                    case ButtonType.GroupMemberships:
                        GroupMembershipsButton.Active = true;
                        break;
                    case ButtonType.Permissions:
                        PermissionsButton.Active = true;
                        break;
                    case ButtonType.Turret:
                        TurretButton.Active = true;
                        break;
                    case ButtonType.Intercom:
                        IntercomButton.Active = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Only the Users button text changes: true shows the user templates caption, false the
        /// users caption.
        /// </summary>
        public bool IsUserTemplate {
            set {
                this.UsersButton.Text = (value ? Resources.NavigationBar.UserTemplatesButtonText : Resources.NavigationBar.UsersButtonText);
            }
        }

    }
}
