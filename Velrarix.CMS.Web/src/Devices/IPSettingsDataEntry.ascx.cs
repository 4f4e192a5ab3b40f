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
	/// The IP settings page of a device: DHCP or a static address (IPv4 address and subnet mask,
	/// IPv6 address and prefix length, default gateway, DNS servers), the NTP servers, its host name
	/// and local domain, and the public address it is reached through. The addresses the device last
	/// reported are shown read-only.
	/// </summary>
	public partial class IPSettingsDataEntry : System.Web.UI.UserControl, IDeviceDataEntry, IOptionalValidation
	{
		#region Controls

		protected Label lblUseDHCP;
		protected CMSCheckBox chkUseDHCP;
		protected HtmlTableRow trDHCPTimeout;
		protected Label lblDHCPTimeout;
		protected CMSTextBox txtDHCPTimeout;
		protected RequiredFieldValidator validRequiredDHCPTimeout;
		protected RangeValidator validRangeDHCPTimeout;
		protected HtmlTableRow trIPInfo;
		protected Label lblForIPAddressInfo;
		protected CMSTextBox txtIPAddressInfo;
		protected HtmlTableRow trIPv6Info;
		protected Label lblForIPv6AddressInfo;
		protected CMSTextBox txtIPv6AddressInfo;
		protected HtmlTableRow trIPAddress;
		protected Label lblIPAddress;
		protected CMSTextBox txtIPAddress;
		protected RequiredFieldValidator validRequiredIPAddress;
		protected RegularExpressionValidator validRegexIPAddress;
		protected CustomValidator validIPAddressError;
		protected HtmlTableRow trSubnetMask;
		protected Label lblSubnetMask;
		protected CMSTextBox txtSubnetMask;
		protected RegularExpressionValidator validRegexSubnetMask;
		protected HtmlTableRow trIPv6Address;
		protected Label lblIPv6Address;
		protected CMSTextBox txtIPv6Address;
		protected RegularExpressionValidator validRegexIPv6Address;
		protected CustomValidator validIP6AddressError;
		protected HtmlTableRow trPrefixLength;
		protected Label lblPrefixLength;
		protected CMSTextBox txtPrefixLength;
		protected RangeValidator validRangePrefixLength;
		protected HtmlTableRow trDefaultGateway;
		protected Label lblDefaultGateway;
		protected CMSDropDownList ddlDefaultGateway;
		protected CMSLink urlDefaultGateway;
		protected CMSSqlDataSource DefaultGatewayList_SqlDS;
		protected HtmlTableRow trDNSServerIP;
		protected Label lblDNSServer;
		protected CMSDropDownList ddlDNSServer;
		protected CMSLink urlDNSServer;
		protected CMSSqlDataSource DNSServerList_SqlDS;
		protected HtmlTableRow trBackupDNSServerIP;
		protected Label lblBackupDNSServer;
		protected CMSDropDownList ddlBackupDNSServer;
		protected CMSLink urlBackupDNSServer;
		protected HtmlTableRow trNTPServer;
		protected Label lblNTPServer;
		protected CMSDropDownList ddlNTPServer;
		protected CMSLink urlNTPServer;
		protected CMSSqlDataSource NTPServerList_SqlDS;
		protected HtmlTableRow trBackupNTPServer;
		protected Label lblBackupNTPServer;
		protected CMSDropDownList ddlBackupNTPServer;
		protected CMSLink urlBackupNTPServer;
		protected Label lblLocalHost;
		protected CMSTextBox txtLocalHost;
		protected RequiredFieldValidator validRequiredLocalHost;
		protected RegularExpressionValidator validLocalHost;
		protected HtmlTableRow trObtainLocalDomain;
		protected Label lblDHCPObtainLocalDomain;
		protected CMSCheckBox chkDHCPObtainLocalDomain;
		protected HtmlTableRow trLocalDomain;
		protected Label lblLocalDomain;
		protected CMSTextBox txtLocalDomain;
		protected RegularExpressionValidator validLocalDomain;
		protected HtmlTableRow trUsePublicAddress;
		protected Label lblUsePublicAddress;
		protected CMSCheckBox chkUsePublicAddress;
		protected HtmlTableRow trPublicAddress;
		protected Label lblPublicAddress;
		protected CMSTextBox txtPublicAddress;
		protected RegularExpressionValidator validRegexPublicAddress;

		#endregion

		#region Private Properties

		private bool UseDHCP
		{
			get { return this.chkUseDHCP.Checked; }
			set { this.chkUseDHCP.Checked = value; }
		}

		#endregion

		#region Public Methods

		public void LoadDeviceData(Device device)
		{
			this.ddlDefaultGateway.DataBind();
			this.ddlDNSServer.DataBind();
			this.ddlBackupDNSServer.DataBind();
			this.ddlNTPServer.DataBind();
			this.ddlBackupNTPServer.DataBind();

			this.UseDHCP = (device.IPMode == IPAllocationMode.Dhcp);
			this.txtDHCPTimeout.Text = device.DHCPTimeout.ToString();

			this.txtIPAddress.Text = (device.IPAddress != null) ? device.IPAddress.ToString() : String.Empty;
			this.txtSubnetMask.Text = (device.SubnetMask != null) ? device.SubnetMask.ToString() : String.Empty;
			this.txtIPv6Address.Text = (device.IP6Address != null) ? device.IP6Address.ToString() : String.Empty;
			this.txtPrefixLength.Text = device.PrefixLength.HasValue ? device.PrefixLength.Value.ToString() : String.Empty;
			this.ddlDefaultGateway.SelectedValueAsNullableInt32 = device.DefaultGatewayID;
			this.ddlDNSServer.SelectedValueAsNullableInt32 = device.DNSServerAddressID;
			this.ddlBackupDNSServer.SelectedValueAsNullableInt32 = device.BackupDNSServerAddressID;
			this.ddlNTPServer.SelectedValueAsNullableInt32 = device.NTPServerAddressID;
			this.ddlBackupNTPServer.SelectedValueAsNullableInt32 = device.BackupNTPServerAddressID;

			this.txtLocalHost.Text = device.DNSName;
			this.chkDHCPObtainLocalDomain.Checked = device.DomainViaDHCP;
			this.txtLocalDomain.Text = device.DNSDomain;
			this.chkUsePublicAddress.Checked = device.UsePublicAddress;
			this.txtPublicAddress.Text = (device.PublicAddress != null) ? device.PublicAddress.ToString() : String.Empty;

			// What the device reported last is shown whatever the mode.
			this.txtIPAddressInfo.Text = (device.LastContactedIPAddress != null) ? device.LastContactedIPAddress.ToString() : String.Empty;
			this.txtIPv6AddressInfo.Text = (device.IP6Address != null) ? device.IP6Address.ToString() : String.Empty;

			bool ipv6 = WebCommon.IPv6SupportEnabled() && device.Type.SupportsIPv6();
			WebCommon.ShowControls(ipv6, this.trIPv6Address, this.trPrefixLength, this.trIPv6Info);
		}

		public void UpdateDeviceData(RequestSettings settings, Device device)
		{
			device.IPMode = this.UseDHCP ? IPAllocationMode.Dhcp : IPAllocationMode.Static;

			if (this.UseDHCP)
			{
				device.DHCPTimeout = int.Parse(this.txtDHCPTimeout.Text);
			}
			else
			{
				// The address setters accept a value only in static mode, so the mode is set first.
				device.IPAddress = IPAddress.Parse(this.txtIPAddress.Text.Trim());
				device.SubnetMask = ParseAddress(this.txtSubnetMask.Text);
				settings.GetDeviceDomain().UpdateDefaultGatewayId(device, this.ddlDefaultGateway.SelectedValueAsNullableInt32);
				device.DNSServerAddressID = this.ddlDNSServer.SelectedValueAsNullableInt32;
				device.BackupDNSServerAddressID = this.ddlBackupDNSServer.SelectedValueAsNullableInt32;
				if (this.trIPv6Address.Visible)
				{
					device.IP6Address = ParseAddress(this.txtIPv6Address.Text);
					device.ConfiguredPrefixLength = String.IsNullOrEmpty(this.txtPrefixLength.Text.Trim()) ? (byte?)null : byte.Parse(this.txtPrefixLength.Text.Trim());
				}
			}

			device.NTPServerAddressID = this.ddlNTPServer.SelectedValueAsNullableInt32;
			device.BackupNTPServerAddressID = this.ddlBackupNTPServer.SelectedValueAsNullableInt32;
			device.DNSName = this.txtLocalHost.Text.Trim();
			device.DomainViaDHCP = this.chkDHCPObtainLocalDomain.Checked;
			device.DNSDomain = this.chkDHCPObtainLocalDomain.Checked ? String.Empty : this.txtLocalDomain.Text.Trim();
			device.UsePublicAddress = this.chkUsePublicAddress.Checked;
			if (this.chkUsePublicAddress.Checked)
			{
				device.PublicAddress = ParseAddress(this.txtPublicAddress.Text);
			}
		}

		/// <summary>
		/// The timeout is checked only in DHCP mode, the static addresses only in static mode, the
		/// typed domain only when it is not taken from DHCP and the public address only when used.
		/// </summary>
		public void InitialiseOptionalValidators()
		{
			bool dhcp = this.UseDHCP;
			this.validRequiredDHCPTimeout.Enabled = dhcp;
			this.validRangeDHCPTimeout.Enabled = dhcp;
			this.validRequiredIPAddress.Enabled = !dhcp;
			this.validRegexIPAddress.Enabled = !dhcp;
			this.validRegexSubnetMask.Enabled = !dhcp;
			this.validRegexIPv6Address.Enabled = !dhcp && this.trIPv6Address.Visible;
			this.validRangePrefixLength.Enabled = !dhcp && this.trPrefixLength.Visible;
			this.validLocalDomain.Enabled = !this.chkDHCPObtainLocalDomain.Checked;
			this.validRegexPublicAddress.Enabled = this.chkUsePublicAddress.Checked;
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

		#region Private Methods

		private static IPAddress ParseAddress(string text)
		{
			IPAddress address;
			return IPAddress.TryParse(text.Trim(), out address) ? address : null;
		}

		#endregion

		#region Control Event Handlers

		protected void SqlDS_Selecting_IP6Enabled(object sender, SqlDataSourceSelectingEventArgs e)
		{
			// The query parameter takes 1 or 0, not a boolean.
			e.Command.Parameters["@IPv6Enabled"].Value = WebCommon.IPv6SupportEnabled() ? 1 : 0;
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			this.validRangePrefixLength.MinimumValue = Device.MinPrefixLengthValue.ToString();
			this.validRangePrefixLength.MaximumValue = Device.MaxPrefixLengthValue.ToString();
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			WebCommon.AddAjaxSetting(ddlDefaultGateway, urlDefaultGateway, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlDNSServer, urlDNSServer, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlBackupDNSServer, urlBackupDNSServer, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlNTPServer, urlNTPServer, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlBackupNTPServer, urlBackupNTPServer, LoadingPanelType.None);
		}

		#endregion
	}
}
