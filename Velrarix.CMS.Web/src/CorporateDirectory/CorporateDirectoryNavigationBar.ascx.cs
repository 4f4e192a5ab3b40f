/*
 * Wraps a navigation bar user control that holds two buttons, and lets a host page mark one button
 * active or enable either one by enum value instead of reaching the button fields. The Active
 * setter only ever sets a button to true, so it never clears a button marked active earlier.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.CorporateDirectory
{
	public partial class CorporateDirectoryNavigationBar : System.Web.UI.UserControl
	{
		// Enumerations
		public enum ButtonType
		{
			CorporateDirectory,
			MergeUsers
		}

		// Controls
		protected NavigationBarControl CorporateDirectoryNavBar;
		protected NavigationBarButton CorporateDirectoryButton;
		protected NavigationBarButton MergeUsersButton;

		// Properties
		public NavigationBarControl NavigationBar
		{
			get
			{
				return CorporateDirectoryNavBar;
			}
		}

		public ButtonType ActiveButton
		{
			set
			{
				switch (value)
				{
					case ButtonType.CorporateDirectory:
						CorporateDirectoryButton.Active = true;
						break;

					case ButtonType.MergeUsers:
						MergeUsersButton.Active = true;
						break;
				}
			}
		}

		// Methods

		public void EnableButton(ButtonType btnType, bool enable)
		{
			// A value outside the two enum members matches no case and changes nothing.
			switch (btnType)
			{
				case ButtonType.CorporateDirectory:
					CorporateDirectoryButton.Enabled = enable;
					break;

				case ButtonType.MergeUsers:
					MergeUsersButton.Enabled = enable;
					break;
			}
		}
	}
}
