using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Classes;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
	/// <summary>
	/// The management page of a CloudBase collection: its CMS connection policy, primary and
	/// backup CMS communications server addresses, the auto discovery, live update and SSH
	/// switches, its SNMP policy and its diagnostic, system log and ComIT servers.
	/// </summary>
	public class ManagementDataEntry : UserControl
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
		protected Label lblLiveUpdates;
		protected CMSCheckBox chkEnableLiveUpdates;
		protected Label lblEnableSSHAccess;
		protected CMSCheckBox chkEnableSSHAccess;
		protected Label lblSnmpPolicy;
		protected CMSDropDownList ddlSnmpPolicy;
		protected CMSLink urlSnmpPolicy;
		protected CMSSqlDataSource sqlSnmpPolicy;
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

		/// <summary>
		/// The no-selection item stands for no diagnostic server.
		/// </summary>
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

		private int? SystemLogServerAddressId
		{
			get { return this.ddlSystemLogServer.SelectedValueAsNullableInt32; }
			set { this.ddlSystemLogServer.SelectedValueAsNullableInt32 = value; }
		}

		private int? ComITServerId
		{
			get { return this.ddlComITServer.SelectedValueAsNullableInt32; }
			set { this.ddlComITServer.SelectedValueAsNullableInt32 = value; }
		}

		#endregion

		#region Public Instance Methods

		/// <summary>
		/// Binds the lists first so the stored ids can be selected; the backup CMS server list
		/// is bound after the primary is set, since it leaves the primary out. A new collection
		/// starts with the values of the device defaults.
		/// </summary>
		public void LoadCollection(CloudBaseCollection theCollection)
		{
			this.ddlCMSConnection.DataBind();
			this.ddlCMSServer.DataBind();
			this.ddlSnmpPolicy.DataBind();
			this.ddlSystemLogServer.DataBind();
			this.ddlComITServer.DataBind();
			FileServerAddressDropDownListHelper.PopulateDropDownList(this.ddlDiagnosticServer, true, true);

			int? backupCMSServerAddressId;
			if (theCollection != null)
			{
				this.CMSConnectionId = theCollection.CMSConnectionId;
				this.CMSServerAddressId = theCollection.CMSServerAddressId;
				backupCMSServerAddressId = theCollection.BackupCMSServerAddressId;
				this.chkEnableAutoDiscovery.Checked = theCollection.EnableAutoDiscovery;
				this.chkEnableLiveUpdates.Checked = theCollection.EnableLiveUpdates;
				this.chkEnableSSHAccess.Checked = theCollection.EnableSSHAccess;
				this.SnmpId = theCollection.SnmpId;
				this.DiagnosticServerAddressId = theCollection.DiagnosticServerAddressId;
				this.SystemLogServerAddressId = theCollection.SysLogServerAddressId;
				this.ComITServerId = theCollection.ComITServerId;
			}
			else
			{
				using (var request = new RequestSettings())
				{
					DeviceDefaultsModel deviceDefaults = request.GetDeviceDefaultsDomain().LoadDeviceDefaults();
					this.CMSConnectionId = deviceDefaults.CmsConnectionId;
					this.CMSServerAddressId = deviceDefaults.CMSServerAddressID;
					backupCMSServerAddressId = deviceDefaults.BackupCMSServerAddressID;
					this.chkEnableAutoDiscovery.Checked = deviceDefaults.EnableAutoDiscovery;
					this.chkEnableLiveUpdates.Checked = deviceDefaults.EnableLiveUpdates;
					this.chkEnableSSHAccess.Checked = deviceDefaults.EnableSSHAccess;
					this.SnmpId = deviceDefaults.SnmpId;
					this.DiagnosticServerAddressId = deviceDefaults.DiagnosticServerAddressID;
					this.SystemLogServerAddressId = deviceDefaults.SysLogServerAddressID;
					this.ComITServerId = deviceDefaults.ComITServerID;
				}
			}

			this.ddlBackupCMSServer.SetPrimaryCMSServerAddressIdAndDataBind(this.CMSServerAddressId);
			this.ddlBackupCMSServer.SelectedId = backupCMSServerAddressId;
		}

		public void UpdateCollectionParamValues(ref CloudBaseCollectionParams collectionParams)
		{
			collectionParams.CMSConnectionId = this.CMSConnectionId;
			collectionParams.CMSServerAddressId = this.CMSServerAddressId;
			collectionParams.BackupCMSServerAddressId = this.ddlBackupCMSServer.SelectedId;
			collectionParams.EnableAutoDiscovery = this.chkEnableAutoDiscovery.Checked;
			collectionParams.EnableLiveUpdates = this.chkEnableLiveUpdates.Checked;
			collectionParams.EnableSSHAccess = this.chkEnableSSHAccess.Checked;
			collectionParams.SnmpId = this.SnmpId;
			collectionParams.DiagnosticServerAddressId = this.DiagnosticServerAddressId;
			collectionParams.SystemLogServerAddressId = this.SystemLogServerAddressId;
			collectionParams.ComITServerId = this.ComITServerId;
		}

		#endregion

		#region Control Event Handlers

		protected void SqlDS_Selecting_IP6Enabled(object sender, SqlDataSourceSelectingEventArgs e)
		{
			// The query parameter takes 1 or 0, not a boolean.
			e.Command.Parameters["@IPv6Enabled"].Value = WebCommon.IPv6SupportEnabled() ? 1 : 0;
		}

		/// <summary>
		/// A new primary CMS server changes which addresses the backup list may offer.
		/// </summary>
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
			WebCommon.AddAjaxSetting(ddlSystemLogServer, urlSystemLogServer, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlComITServer, urlComITServer, LoadingPanelType.None);
		}

		#endregion
	}
}
