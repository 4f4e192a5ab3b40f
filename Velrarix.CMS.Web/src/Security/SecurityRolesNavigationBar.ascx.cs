/*
 * Navigation bar control for the roles area that exposes its inner bar and lets a page mark the
 * Roles or Administrators button as active.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Security
{
	public class SecurityRolesNavigationBar : UserControl
	{
		#region Page controls
		protected NavigationBarControl SecurityRolesNavBar;
		protected NavigationBarButton SecurityRolesButton;
		protected NavigationBarButton AdministratorsButton;
		#endregion

		#region Enums
		public enum ButtonType
		{
			Roles,
			Administrators
		}
		#endregion
		
		#region NavigationBar
		public NavigationBarControl NavigationBar { get { return this.SecurityRolesNavBar; } }
		#endregion

		#region Set Active Button
		public ButtonType ActiveButton
		{
			// Choosing Roles also disables every bar button, which SecurityRoles re-enables when
			// exactly one row is selected. Administrators only marks its own button, and any other
			// value changes nothing.
			set
			{
				switch (value)
				{
					case ButtonType.Roles:
						this.SecurityRolesButton.Active = true;
						this.NavigationBar.DisableAllButtons();
						break;

					case ButtonType.Administrators:
						this.AdministratorsButton.Active = true;
						break;

				}
			}
		}
		#endregion
	}
}
