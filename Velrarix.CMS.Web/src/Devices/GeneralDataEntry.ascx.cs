using System;
using System.Net;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web.Devices
{
	/// <summary>
	/// The general page of a device: its name, type, MAC address and firmware, the site and region
	/// it is on, its location and the two free-text fields, and the user seated at it. An i-G330
	/// edits its static addresses here (other gateways edit them on the IP settings page).
	/// </summary>
	public partial class GeneralDataEntry : System.Web.UI.UserControl, IDeviceDataEntry
	{
		private const string DeviceRowVersion_ViewStateKey = "DeviceRowVersion";

		#region Controls

		protected Label lblDeviceName;
		protected CMSTextBox txtDeviceName;
		protected RequiredFieldValidator validRequiredName;
		protected Label lblDeviceType;
		protected CMSTextBox txtDeviceType;
		protected Label lblMAC;
		protected CMSTextBox txtMAC;
		protected HtmlTableRow trIG330IPAddress;
		protected Label lblIG330IPAddress;
		protected CMSTextBox txtIG330IPAddress;
		protected RegularExpressionValidator validRegexIPAddress;
		protected CustomValidator validIPAddressError;
		protected HtmlTableRow trIG330IP6Address;
		protected Label lblIG330IP6Address;
		protected CMSTextBox txtIG330IP6Address;
		protected RegularExpressionValidator validRegexIP6Address;
		protected CustomValidator validIP6AddressError;
		protected Label lblFirmwareInfo;
		protected CMSTextBox txtFirmwareInfo;
		protected Label lblSiteName;
		protected CMSTextBox txtSiteName;
		protected CMSLink urlSite;
		protected Label lblRegionName;
		protected CMSTextBox txtRegionName;
		protected CMSLink urlRegion;
		protected HtmlTableRow trLocation;
		protected Label lblLocation;
		protected CMSTextBox txtLocation;
		protected Label lblAdditionalInformationOne;
		protected CMSTextBox txtAdditionalInformationOne;
		protected Label lblAdditionalInformationTwo;
		protected CMSTextBox txtAdditionalInformationTwo;
		protected DeviceSeatingInformation DeviceSeatingInfo;

		#endregion

		#region Private Properties

		private byte[] DeviceRowVersion
		{
			get { return (byte[])ViewState[DeviceRowVersion_ViewStateKey]; }
			set { ViewState[DeviceRowVersion_ViewStateKey] = value; }
		}

		#endregion

		#region Public Methods

		public void LoadDeviceData(Device device)
		{
			this.DeviceRowVersion = device.DeviceRowVersion;

			this.txtDeviceName.Text = device.UnitName;
			this.txtDeviceType.Text = UIDescriptionAttribute.GetString(device.Type);
			this.txtMAC.Text = MacAddress.Format(device.MacAddress);
			this.txtFirmwareInfo.Text = device.FirmwareVersion;
			this.txtLocation.Text = device.Location;
			this.txtAdditionalInformationOne.Text = device.AdditionalInformationOne;
			this.txtAdditionalInformationTwo.Text = device.AdditionalInformationTwo;

			using (RequestSettings settings = new RequestSettings())
			{
				this.txtSiteName.Text = device.SiteId.HasValue ? settings.GetSiteDomain().LoadSite(device.SiteId.Value).Name : String.Empty;
				this.txtRegionName.Text = device.RegionId.HasValue ? settings.GetRegionDomain().LoadRegion(device.RegionId.Value).Name : String.Empty;
			}

			this.urlSite.Visible = device.SiteId.HasValue;
			if (device.SiteId.HasValue)
			{
				this.urlSite.ConfigureAsGotoSite(device.SiteId.Value);
			}
			this.urlRegion.Visible = device.RegionId.HasValue;
			if (device.RegionId.HasValue)
			{
				this.urlRegion.ConfigureAsGotoRegion(device.RegionId.Value);
			}

			// Only an i-G330 keeps its static addresses on this page; the IPv6 row also needs IPv6
			// support switched on.
			bool editsAddress = (device.Type == DeviceType.IG330) && (device.IPMode == IPAllocationMode.Static);
			this.trIG330IPAddress.Visible = editsAddress;
			this.trIG330IP6Address.Visible = editsAddress && WebCommon.IPv6SupportEnabled();
			this.validRegexIPAddress.Enabled = editsAddress;
			this.validRegexIP6Address.Enabled = this.trIG330IP6Address.Visible;
			this.txtIG330IPAddress.Text = (editsAddress && device.IPAddress != null) ? device.IPAddress.ToString() : String.Empty;
			this.txtIG330IP6Address.Text = (editsAddress && device.IP6Address != null) ? device.IP6Address.ToString() : String.Empty;
		}

		public void UpdateDeviceData(RequestSettings settings, Device device)
		{
			BaseObject.CheckRowVersionsEqual(device.DeviceRowVersion, this.DeviceRowVersion);

			device.UnitName = this.txtDeviceName.Text.Trim();
			device.Location = this.txtLocation.Text.Trim();
			device.AdditionalInformationOne = this.txtAdditionalInformationOne.Text.Trim();
			device.AdditionalInformationTwo = this.txtAdditionalInformationTwo.Text.Trim();

			if (this.trIG330IPAddress.Visible)
			{
				IPAddress address;
				if (IPAddress.TryParse(this.txtIG330IPAddress.Text.Trim(), out address))
				{
					device.IPAddress = address;
				}
			}

			if (this.trIG330IP6Address.Visible)
			{
				IPAddress address6;
				device.IP6Address = IPAddress.TryParse(this.txtIG330IP6Address.Text.Trim(), out address6) ? address6 : null;
			}
		}

		/// <summary>
		/// Shows who is seated at the device (desk stations).
		/// </summary>
		public void ShowSeatingInformation(Velrarix.CMS.BusinessModel.Devices.DeviceSeatingInformation seatingInfo)
		{
			this.DeviceSeatingInfo.ShowInfo(seatingInfo);
		}

		/// <summary>
		/// Devices with no seated user (gateways) do not show the seating section.
		/// </summary>
		public void HideSeatingInformation()
		{
			this.DeviceSeatingInfo.HideInfo();
		}

		/// <summary>
		/// Shows an address error (e.g. a duplicate address) against the IPv4 field.
		/// </summary>
		public void SetIPAddressError(string error)
		{
			this.validIPAddressError.ErrorMessage = error;
			this.validIPAddressError.IsValid = false;
		}

		/// <summary>
		/// Shows an address error (e.g. a duplicate address) against the IPv6 field.
		/// </summary>
		public void SetIP6AddressError(string error)
		{
			this.validIP6AddressError.ErrorMessage = error;
			this.validIP6AddressError.IsValid = false;
		}

		#endregion
	}
}
