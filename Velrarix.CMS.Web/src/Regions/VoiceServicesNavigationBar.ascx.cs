/*
 * Wraps a navigation bar with three buttons, one per ButtonType value, so a page can pick the
 * active button and enable or disable each by enum value. Values outside the enum fall through
 * both switches and change nothing.
 */
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web;

namespace Velrarix.CMS.Web.Regions
{
	public class VoiceServicesNavigationBar : System.Web.UI.UserControl
	{
		public enum ButtonType
		{
			VoiceServices,
			LanMixedMulticasts,
			SipTrunks
		}

		#region UI Controls
		protected NavigationBarControl VoiceServicesNavBar;
		protected NavigationBarButton VoiceServicesButton;
		protected NavigationBarButton SipTrunksButton;
		protected NavigationBarButton LanMixedMulticastsButton;
		#endregion
		
		#region Properties

		public NavigationBarControl NavigationBar
		{
			get { return this.VoiceServicesNavBar; }
		}

		/// <summary>
		/// Write-only. For VoiceServices the button is marked active and DisableAllButtons is then
		/// called on the bar; the other two cases only mark their button active.
		/// </summary>
		public ButtonType ActiveButton
		{
			set
			{
				switch(value)
				{
					case ButtonType.VoiceServices:
						this.VoiceServicesButton.Active = true;
						this.NavigationBar.DisableAllButtons();
						break;
					case ButtonType.LanMixedMulticasts:
						this.LanMixedMulticastsButton.Active = true;
						break;
					case ButtonType.SipTrunks:
						this.SipTrunksButton.Active = true;
						break;
				}
			}
		}
		#endregion
		
		#region Public Methods

		public void EnableButton(ButtonType btnType, bool enable)
		{
			switch(btnType)
			{
				case ButtonType.VoiceServices:
					VoiceServicesButton.Enabled = enable;
					break;
				case ButtonType.LanMixedMulticasts:
					LanMixedMulticastsButton.Enabled = enable;
					break;
				case ButtonType.SipTrunks:
					SipTrunksButton.Enabled = enable;
					break;
			}
		}

		#endregion
	}
}
