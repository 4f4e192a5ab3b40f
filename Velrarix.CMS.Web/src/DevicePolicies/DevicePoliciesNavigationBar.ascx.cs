/*
 * Sets up the device-policies navigation bar for a page. One setter marks which of four buttons is
 * active. Another sets each button's Enabled state, and the Devices button's target URL, from the
 * policy type. PolicyType assigns Enabled on all four buttons each time it is set, and the
 * Policies case of ActiveButton also calls DisableAllButtons on the bar, so the order in which a
 * page sets the two can change the result.
 */
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Web.Controls;


namespace Velrarix.CMS.Web.DevicePolicies
{
	public class DevicePoliciesNavigationBar : System.Web.UI.UserControl
	{
		protected NavigationBarControl DevicePoliciesNavBar;
		protected NavigationBarButton  PoliciesButton;
		protected NavigationBarButton  DevicesButton;
		protected NavigationBarButton  CloudBaseCollectionsButton;
		protected NavigationBarButton  CloudBaseServersButton;


		#region Properties
		/// <summary>
		/// Host pages reach the bar through this property; VLANDevices, for example, returns it as
		/// its ContentNavBar.
		/// </summary>
		public NavigationBarControl NavigationBar
		{
			get { return DevicePoliciesNavBar; }
		}

		public ButtonType ActiveButton
		{
			set
			{
				// Only the Policies case touches more than one button. A value outside these four
				// cases leaves every button unchanged.
				switch (value)
				{
					case ButtonType.Policies:
						PoliciesButton.Active = true;
						NavigationBar.DisableAllButtons();
						break;
					case ButtonType.Devices:
						DevicesButton.Active = true;
						break;
					case ButtonType.CloudBaseCollections:
						CloudBaseCollectionsButton.Active = true;
						break;
					case ButtonType.CloudBaseServers:
						CloudBaseServersButton.Active = true;
						break;
				}
			}
		}

		public DevicePolicyType PolicyType
		{
			set
			{
				if (value == DevicePolicyType.VLAN)
				{
					DevicesButton.BaseContentUrl = ContentUrl.VLANPolicyDevices;
				}
				else
				{
					DevicesButton.BaseContentUrl = ContentUrl.DevicePolicyDevices;
				}

				if (value == DevicePolicyType.PowerManagement || value == DevicePolicyType.EmergencyPlay)
				{
					DevicesButton.Enabled = false;
				}
				else
				{
					DevicesButton.Enabled = true;
				}

				// Only these six types enable the CloudBase collections tab. For example, Speaker
				// enables it, while PowerManagement and EmergencyPlay fall to the default and
				// disable it.
				switch (value)
				{
					case DevicePolicyType.Intercom:
					case DevicePolicyType.Phone:
					case DevicePolicyType.VoiceTrack:
					case DevicePolicyType.VLAN:
					case DevicePolicyType.Speaker:
					case DevicePolicyType.LiveMonitoring:
						CloudBaseCollectionsButton.Enabled = true;
						break;
					default:
						CloudBaseCollectionsButton.Enabled = false;
						break;
				}

				if (value == DevicePolicyType.EmergencyPlay)
				{
					CloudBaseServersButton.Enabled = true;
				}
				else
				{
					CloudBaseServersButton.Enabled = false;
				}

				PoliciesButton.Enabled = true;
			}
		}
		#endregion


		public enum ButtonType
		{ 
			Policies,
			Devices,
			CloudBaseCollections,
			CloudBaseServers,
		};
	}
}
