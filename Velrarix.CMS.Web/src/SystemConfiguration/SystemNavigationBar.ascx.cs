/*
 * A user control that exposes its inner navigation bar to host pages and lets a page mark one of
 * four buttons active through ButtonType.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Velrarix.CMS.Web.Controls;


namespace Velrarix.CMS.Web.SystemConfiguration
{
	public partial class SystemNavigationBar : UserControl
	{
		public NavigationBarControl NavigationBar
		{ get { return this.SystemNavBar; } }
		/// <summary>
		/// Set-only. It only sets the chosen button to active and never clears the others. A value
		/// outside the four cases changes nothing.
		/// </summary>
		public ButtonType ActiveButton
		{
			set
			{
				switch (value)
				{
					case ButtonType.SystemInformation: this.SystemInformationButton.Active = true; break;
					case ButtonType.Maintenance: this.MaintenanceButton.Active = true; break;
					case ButtonType.SyncAutomation: this.SyncAutomationButton.Active = true; break;
					case ButtonType.SB534NIntegration: this.SB534NIntegrationButton.Active = true; break;
				}
			}
		}

		public enum ButtonType
		{
			SystemInformation = 0,
			Maintenance = 1,
			SyncAutomation = 2,
			SB534NIntegration = 3
		}
	}
}
