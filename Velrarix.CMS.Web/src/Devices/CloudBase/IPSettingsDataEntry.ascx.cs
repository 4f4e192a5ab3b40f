using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
	/// <summary>
	/// The IP settings page of a CloudBase collection: the DHCP timeout, the primary and backup
	/// NTP server addresses and the local domain (taken from DHCP, or typed in).
	/// </summary>
	public class IPSettingsDataEntry : UserControl, IOptionalValidation
	{
		#region Controls

		protected HtmlTableRow trDHCPTimeout;
		protected Label lblDHCPTimeout;
		protected CMSTextBox txtDHCPTimeout;
		protected RequiredFieldValidator validRequiredDHCPTimeout;
		protected RangeValidator validRangeDHCPTimeoutNGen;
		protected HtmlTableRow trNTPServer;
		protected Label lblNTPServer;
		protected CMSDropDownList ddlNTPServer;
		protected CMSLink urlNTPServer;
		protected CMSSqlDataSource NTPServerList_SqlDS;
		protected HtmlTableRow trBackupNTPServer;
		protected Label lblBackupNTPServer;
		protected CMSDropDownList ddlBackupNTPServer;
		protected CMSLink urlBackupNTPServer;
		protected HtmlTableRow trObtainLocalDomain;
		protected Label lblDHCPObtainLocalDomain;
		protected CMSCheckBox chkDHCPObtainLocalDomain;
		protected HtmlTableRow trLocalDomain;
		protected Label lblLocalDomain;
		protected CMSTextBox txtLocalDomain;
		protected RegularExpressionValidator validLocalDomain;

		#endregion

		#region Private Properties

		private int DHCPTimeout
		{
			get { return int.Parse(this.txtDHCPTimeout.Text); }
			set { this.txtDHCPTimeout.Text = value.ToString(); }
		}

		private int? NTPServerAddressId
		{
			get { return this.ddlNTPServer.SelectedValueAsNullableInt32; }
			set { this.ddlNTPServer.SelectedValueAsNullableInt32 = value; }
		}

		private int? BackupNTPServerAddressId
		{
			get { return this.ddlBackupNTPServer.SelectedValueAsNullableInt32; }
			set { this.ddlBackupNTPServer.SelectedValueAsNullableInt32 = value; }
		}

		private bool DomainViaDHCP
		{
			get { return this.chkDHCPObtainLocalDomain.Checked; }
			set { this.chkDHCPObtainLocalDomain.Checked = value; }
		}

		private string DNSDomain
		{
			get { return this.txtLocalDomain.Text; }
			set { this.txtLocalDomain.Text = value; }
		}

		#endregion

		#region Interface Implementation

		/// <summary>
		/// The typed local domain is checked only when it is not taken from DHCP.
		/// </summary>
		public void InitialiseOptionalValidators()
		{
			validLocalDomain.Enabled = !chkDHCPObtainLocalDomain.Checked;
		}

		#endregion

		#region Public Instance Methods

		/// <summary>
		/// Binds the NTP server lists first so the stored ids can be selected.
		/// </summary>
		public void LoadCollection(CloudBaseCollection theCollection)
		{
			this.ddlNTPServer.DataBind();
			this.ddlBackupNTPServer.DataBind();

			if (theCollection != null)
			{
				this.DHCPTimeout = theCollection.DHCPTimeout;
				this.NTPServerAddressId = theCollection.NTPServerAddressId;
				this.BackupNTPServerAddressId = theCollection.BackupNTPServerAddressId;
				this.DomainViaDHCP = theCollection.DomainViaDHCP;
				this.DNSDomain = theCollection.DNSDomain;
			}
			else
			{
				// A new collection has no stored timeout, so the required validator asks for one; its
				// NTP servers start as those of the device defaults.
				this.txtDHCPTimeout.Text = String.Empty;
				using (var request = new RequestSettings())
				{
					DeviceDefaultsModel deviceDefaults = request.GetDeviceDefaultsDomain().LoadDeviceDefaults();
					this.NTPServerAddressId = deviceDefaults.NTPServerAddressID;
					this.BackupNTPServerAddressId = deviceDefaults.BackupNTPServerAddressID;
				}
				this.DomainViaDHCP = false;
				this.DNSDomain = String.Empty;
			}
		}

		public void UpdateCollectionParamValues(ref CloudBaseCollectionParams collectionParams)
		{
			collectionParams.DHCPTimeout = this.DHCPTimeout;
			collectionParams.NTPServerAddressId = this.NTPServerAddressId;
			collectionParams.BackupNTPServerAddressId = this.BackupNTPServerAddressId;
			collectionParams.DomainViaDHCP = this.DomainViaDHCP;
			collectionParams.DNSDomain = this.DomainViaDHCP ? String.Empty : this.DNSDomain;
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
			// CloudBase collections take the nGen range of seconds, 10 to 65535.
			this.validRangeDHCPTimeoutNGen.MinimumValue = 10.ToString();
			this.validRangeDHCPTimeoutNGen.MaximumValue = 65535.ToString();
			this.validRangeDHCPTimeoutNGen.ErrorMessage = Constants.InvalidDHCPTimeoutValueNGen;
			this.validRequiredDHCPTimeout.ErrorMessage = Constants.InvalidDHCPTimeoutValueNGen;
			this.txtDHCPTimeout.MaxLength = 65535.ToString().Length;
			this.txtLocalDomain.MaxLength = DataColumnAttribute.GetLength(typeof(CloudBaseCollection), "DNSDomain");
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			WebCommon.AddAjaxSetting(ddlNTPServer, urlNTPServer, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlBackupNTPServer, urlBackupNTPServer, LoadingPanelType.None);
		}

		#endregion
	}
}
