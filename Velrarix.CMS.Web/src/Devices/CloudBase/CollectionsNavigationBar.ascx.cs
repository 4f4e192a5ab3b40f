/*
 * Wraps a navigation bar with three buttons and lets the host page mark one active or turn any of
 * them on or off by ButtonType.
 */
using System.Web.UI;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
	public partial class CollectionsNavigationBar : UserControl
	{
		#region Public Properties
		
		public NavigationBarControl NavigationBar
		{
			get { return CollectionsNavBar; }
		}
		
		public ButtonType ActiveButton
		{
			set
			{
				// A value matching no case, such as a cast int outside the enum, changes nothing.
				switch (value)
				{
				// Collections marks its button active and then calls DisableAllButtons on the bar;
				// the other two only mark their button.
				case ButtonType.Collections:
					CollectionsButton.Active = true;
					NavigationBar.DisableAllButtons();
					break;
					
				case ButtonType.CollectionUserPermissions:
					CollectionUserPermissionsButton.Active = true;
					break;

				case ButtonType.CollectionGroupPermissions:
					CollectionGroupPermissionsButton.Active = true;
					break;
				}
			}
		}
		
		public void EnableButton(ButtonType btnType, bool enable)
		{
			switch (btnType)
			{
			case ButtonType.Collections:
				CollectionsButton.Enabled = enable;
				break;
			
			case ButtonType.CollectionUserPermissions:
				CollectionUserPermissionsButton.Enabled = enable;
				break;

			case ButtonType.CollectionGroupPermissions:
				CollectionGroupPermissionsButton.Enabled = enable;
				break;
			}
		}
		
		#endregion
		
		#region Supporting Enumerations
		
		/// <summary>
		/// Each member maps to exactly one button in both switches.
		/// </summary>
		public enum ButtonType
		{
			Collections,
			CollectionUserPermissions,
			CollectionGroupPermissions
		}
		
		#endregion
	}
}
