/*
 * Wraps the CloudBase navigation bar in a user control, so the hosting page can mark the
 * Collections or Servers button active.
 */
using System.Collections.Generic;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
	public class CloudBaseNavigationBar : System.Web.UI.UserControl
	{
		protected NavigationBarControl CloudBaseNavBar;
		protected NavigationBarButton CollectionsButton;
		protected NavigationBarButton ServersButton;

		public NavigationBarControl NavigationBar
		{ 
			get 
			{ 
				return CloudBaseNavBar; 
			} 
		}

		public enum ButtonType
		{
			Collections,
			Servers
		}

		public ButtonType ActiveButton
		{
			set
			{
				switch (value)
				{
					// Choosing Collections also enables both buttons, while choosing Servers only
					// marks that button active.
					case ButtonType.Collections:
						CollectionsButton.Active = true;
						this.NavigationBar.EnableButtons(new List<NavigationBarButton>{CollectionsButton, ServersButton});
						break;
					case ButtonType.Servers :
						ServersButton.Active = true;
						break;
				}
			}
		}
	}
}
