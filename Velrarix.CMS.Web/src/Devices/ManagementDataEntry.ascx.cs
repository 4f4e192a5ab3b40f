using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Classes;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web.Devices
{
	/// <summary>
	/// The management page of a device: how and where it reaches the CMS (connection policy, CMS
	/// server and backup, auto discovery), its API and SSH access, its SNMP policy, and the CMS server
	/// it last contacted; for nGen desk stations also live updates, the diagnostics server and the
	/// log-off schedule. The other rows (system log, ComIT, soft client web server, interface
	/// time-out, admin password) are not edited on this page and stay hidden.
	/// </summary>
	public class ManagementDataEntry : System.Web.UI.UserControl, IDeviceDataEntry
	{
		#region Controls

		protected Label lblCMSConnection;
		protected CMSDropDownList ddlCMSConnection;
		protected CMSLink urlCMSConnection;
		protected CMSSqlDataSource CMSConnectionList_SqlDS;
		protected Label lblCMSServer;
		protected CMSDropDownList ddlCMSServer;
		protected CMSLink urlCMSServer;
		protected CMSSqlDataSource CMSServerList_SqlDS;
		protected Label lblBackupCMSServer;
		protected BackupCMSCommunicationsServerAddressDropDownList ddlBackupCMSServer;
		protected Label lblEnableAutoDiscovery;
		protected CMSCheckBox chkEnableAutoDiscovery;
		protected HtmlTableRow trEnableApiService;
		protected Label lblEnableApiService;
		protected CMSCheckBox chkEnableApiService;
		protected HtmlTableRow trEnableSSHAccess;
		protected Label lblEnableSSHAccess;
		protected CMSCheckBox chkEnableSSHAccess;
		protected HtmlTableRow trSnmpPolicy;
		protected Label lblSnmpPolicy;
		protected CMSDropDownList ddlSnmpPolicy;
		protected CMSLink urlSnmpPolicy;
		protected CMSSqlDataSource sqlSnmpPolicy;
		protected Label lblLastContactedCMSServer;
		protected CMSDropDownList ddlLastContactedCMSServer;
		protected CMSLink urlLastContactCMSServer;
		protected CMSSqlDataSource LastContactedCMSServer_SqlDS;
		protected Label lblCommsServerLastContacted;
		protected CMSTextBox txtCommsServerLastContacted;
		protected Label lblCommsServerLastContactedIPAddress;
		protected CMSTextBox txtCommsServerLastContactedIPAddress;
		protected HtmlTableRow trLiveUpdates;
		protected Label lblLiveUpdates;
		protected CMSCheckBox chkEnableLiveUpdates;
		protected HtmlTableRow trDiagnosticServer;
		protected Label lblDiagnosticServer;
		protected FileServerAddressDropDownList ddlDiagnosticServer;
		protected CMSLink urlDiagnosticServer;
		protected HtmlTableRow trSystemLogServer;
		protected Label lblSystemLogServer;
		protected CMSDropDownList ddlSystemLogServer;
		protected CMSLink urlSystemLogServer;
		protected CMSSqlDataSource SystemLogServerList_SqlDS;
		protected HtmlTableRow trComITServer;
		protected Label lblComITServer;
		protected CMSDropDownList ddlComITServer;
		protected CMSLink urlComITServer;
		protected CMSSqlDataSource ComITServerList_SqlDS;
		protected HtmlTableRow trLogoffSchedule;
		protected Label lblLogoffSchedule;
		protected CMSDropDownList ddlLogoffSchedule;
		protected CMSLink urlLogoffSchedule;
		protected CMSSqlDataSource sqlLogoffSchedule;
		protected HtmlTableRow trSoftClientWebServer;
		protected Label lblSoftClientWebServer;
		protected CMSDropDownList ddlSoftClientWebServer;
		protected CMSLink urlSoftClientWebServer;
		protected CMSSqlDataSource SoftClientWebServer_SqlDS;
		protected HtmlTableRow trInterfaceTO;
		protected Label lblInterfaceTO;
		protected CMSCheckBox chkInterfaceTO;
		protected HtmlTableRow trSetAdminPassword;
		protected FormButton SetAdminPasswordBtn;
		protected HtmlTableRow trAdminPasswordInfo;
		protected Label lblAdminPasswordInfo;
		protected CMSTextBox txtAdminPasswordInfo;

		#endregion

		#region Private Properties

		private int CMSConnectionId
		{
			get { return this.ddlCMSConnection.SelectedValueAsInt32; }
			set { this.ddlCMSConnection.SelectedValue = value.ToString(); }
		}

		private int? CMSServerAddressId
		{
			get { return this.ddlCMSServer.SelectedValueAsNullableInt32; }
			set { this.ddlCMSServer.SelectedValueAsNullableInt32 = value; }
		}

		private int SnmpId
		{
			get { return this.ddlSnmpPolicy.SelectedValueAsInt32; }
			set { this.ddlSnmpPolicy.SelectedValue = value.ToString(); }
		}

		private int? DiagnosticServerAddressId
		{
			get { return this.ddlDiagnosticServer.IsNoSelectionItemSelected ? (int?)null : this.ddlDiagnosticServer.SelectedId; }
			set
			{
				if (value == null)
				{
					this.ddlDiagnosticServer.ClearSelection();
				}
				else
				{
					this.ddlDiagnosticServer.SelectedId = value.Value;
				}
			}
		}

		#endregion

		#region Public Properties

		public GetAccessControlListDelegate GetContentAccessListMethod
		{
			set { this.SetAdminPasswordBtn.GetDefaultAccessListMethod = value; }
		}

		#endregion

		#region Public Methods

		public void LoadDeviceData(Device device)
		{
			this.ddlCMSConnection.DataBind();
			this.ddlCMSServer.DataBind();
			this.ddlSnmpPolicy.DataBind();
			this.ddlLastContactedCMSServer.DataBind();

			this.CMSConnectionId = device.CMSConnectionId;
			this.CMSServerAddressId = device.CMSServerAddressID;
			this.ddlBackupCMSServer.SetPrimaryCMSServerAddressIdAndDataBind(this.CMSServerAddressId);
			this.ddlBackupCMSServer.SelectedId = device.BackupCMSServerAddressID;
			this.chkEnableAutoDiscovery.Checked = device.EnableAutoDiscovery;
			this.chkEnableApiService.Checked = device.EnableApiService;
			this.chkEnableSSHAccess.Checked = device.EnableSSHAccess;
			this.SnmpId = device.SnmpId;

			// What the device last reported is shown read-only.
			this.ddlLastContactedCMSServer.SelectedValueAsNullableInt32 = device.LastContactedCMSServerID;
			this.ddlLastContactedCMSServer.Enabled = false;
			this.txtCommsServerLastContacted.Text = device.HasBeenContacted ? device.LastContacted.ToString() : String.Empty;
			this.txtCommsServerLastContactedIPAddress.Text = (device.LastContactedIPAddress != null) ? device.LastContactedIPAddress.ToString() : String.Empty;

			nGenDeskstationDevice deskstation = device as nGenDeskstationDevice;
			WebCommon.ShowControls(deskstation != null, this.trLiveUpdates, this.trDiagnosticServer, this.trLogoffSchedule);
			if (deskstation != null)
			{
				this.ddlLogoffSchedule.DataBind();
				FileServerAddressDropDownListHelper.PopulateDropDownList(this.ddlDiagnosticServer, true, true);
				this.chkEnableLiveUpdates.Checked = deskstation.EnableLiveUpdates;
				this.DiagnosticServerAddressId = deskstation.DiagnosticServerAddressID;
				this.ddlLogoffSchedule.SelectedValueAsNullableInt32 = deskstation.LogoffScheduleId;
			}

			WebCommon.ShowControls(false,
				this.trSystemLogServer,
				this.trComITServer,
				this.trSoftClientWebServer,
				this.trInterfaceTO,
				this.trSetAdminPassword,
				this.trAdminPasswordInfo);
		}

		public void UpdateDeviceData(RequestSettings settings, Device device)
		{
			device.CMSConnectionId = this.CMSConnectionId;
			device.CMSServerAddressID = this.CMSServerAddressId;
			device.BackupCMSServerAddressID = this.ddlBackupCMSServer.SelectedId;
			device.EnableAutoDiscovery = this.chkEnableAutoDiscovery.Checked;
			device.EnableApiService = this.chkEnableApiService.Checked;
			device.EnableSSHAccess = this.chkEnableSSHAccess.Checked;
			device.SnmpId = this.SnmpId;

			nGenDeskstationDevice deskstation = device as nGenDeskstationDevice;
			if (deskstation != null)
			{
				deskstation.EnableLiveUpdates = this.chkEnableLiveUpdates.Checked;
				deskstation.DiagnosticServerAddressID = this.DiagnosticServerAddressId;
				deskstation.LogoffScheduleId = this.ddlLogoffSchedule.SelectedValueAsNullableInt32;
			}
		}

		#endregion

		#region Control Event Handlers

		protected void SqlDS_Selecting_IP6Enabled(object sender, SqlDataSourceSelectingEventArgs e)
		{
			// The query parameter takes 1 or 0, not a boolean.
			e.Command.Parameters["@IPv6Enabled"].Value = WebCommon.IPv6SupportEnabled() ? 1 : 0;
		}

		protected void ddlCMSServer_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.ddlBackupCMSServer.SetPrimaryCMSServerAddressIdAndDataBind(this.CMSServerAddressId);
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			WebCommon.AddAjaxSetting(ddlCMSConnection, urlCMSConnection, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlCMSServer, urlCMSServer, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlCMSServer, ddlBackupCMSServer, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlSnmpPolicy, urlSnmpPolicy, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlDiagnosticServer, urlDiagnosticServer, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlLogoffSchedule, urlLogoffSchedule, LoadingPanelType.None);
		}

		#endregion
	}
}
