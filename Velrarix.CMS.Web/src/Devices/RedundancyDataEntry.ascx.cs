using System;
using System.Net;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web.Devices
{
	/// <summary>
	/// The redundancy page of an i-G330 in 350 mode: the backup unit paired with it (another such
	/// unit of the same region), the address and port the pair shares, and maintenance mode. A
	/// backup unit shows its pairing read-only; the pairing is edited on its primary.
	/// </summary>
	public partial class RedundancyDataEntry : System.Web.UI.UserControl, IDeviceDataEntry, IOptionalValidation
	{
		private const string RedundancyRowVersion_ViewStateKey = "RedundancyRowVersion";

		private DeviceInfo.GetSelectedDeviceInfoDelegate GetSelectedDeviceInfo;

		#region Private Properties

		private byte[] RedundancyRowVersion
		{
			get { return (byte[])ViewState[RedundancyRowVersion_ViewStateKey]; }
			set { ViewState[RedundancyRowVersion_ViewStateKey] = value; }
		}

		private int PairedDeviceId
		{
			get { return this.ddlPairedDevice.SelectedValueAsNullableInt32 ?? -1; }
			set { this.ddlPairedDevice.SelectedValueAsNullableInt32 = (value == -1) ? (int?)null : value; }
		}

		private bool IsPaired
		{
			get { return this.PairedDeviceId != -1; }
		}

		#endregion

		#region Public Properties

		public DeviceInfo.GetSelectedDeviceInfoDelegate GetSelectedDeviceInfoMethod
		{
			set => GetSelectedDeviceInfo = value;
		}

		#endregion

		#region Public Methods

		public void LoadDeviceData(Device device)
		{
			IG330 ig330 = device as IG330;
			if (ig330 == null)
			{
				return;
			}

			// The list holds the other 350-mode units of the device's region, so the parameters are
			// set before it is bound.
			this.sqlPairedDevice.SelectParameters["OwnDeviceID"].DefaultValue = ig330.Id.ToString();
			this.sqlPairedDevice.SelectParameters["RegionID"].DefaultValue = (ig330.RegionId ?? -1).ToString();
			this.ddlPairedDevice.DataBind();

			this.RedundancyRowVersion = ig330.RedundancyRowVersion;
			DeviceRedundancy redundancy = ig330.Redundancy;

			if (redundancy != null)
			{
				this.PairedDeviceId = redundancy.GetPairedDeviceId(ig330.Id);
				this.txtSharedIPAddress.Text = (redundancy.SharedIPAddress != null) ? redundancy.SharedIPAddress.ToString() : String.Empty;
				this.txtSharedIP6Address.Text = (redundancy.SharedIP6Address != null) ? redundancy.SharedIP6Address.ToString() : String.Empty;
				this.txtPort.Text = redundancy.Port.ToString();
				this.chkMaintenanceMode.Checked = redundancy.MaintenanceMode;
			}
			else
			{
				this.PairedDeviceId = -1;
				this.txtSharedIPAddress.Text = String.Empty;
				this.txtSharedIP6Address.Text = String.Empty;
				this.txtPort.Text = String.Empty;
				this.chkMaintenanceMode.Checked = false;
			}

			// The pairing is owned by the primary: a backup shows it but cannot change it.
			bool editable = !ig330.IsBackupDevice;
			this.ddlPairedDevice.Enabled = editable;
			this.txtSharedIPAddress.Enabled = editable;
			this.txtSharedIP6Address.Enabled = editable;
			this.txtPort.Enabled = editable;
			this.chkMaintenanceMode.Enabled = editable;

			this.trSharedIP6Address.Visible = WebCommon.IPv6SupportEnabled();
			this.LoadStatus(ig330);
		}

		public void UpdateDeviceData(RequestSettings settings, Device device)
		{
			IG330 ig330 = device as IG330;
			// A backup unit is shown read-only; its pairing is saved through its primary.
			if (ig330 == null || ig330.IsBackupDevice)
			{
				return;
			}

			BaseObject.CheckRowVersionsEqual(ig330.RedundancyRowVersion, this.RedundancyRowVersion);

			DeviceRedundancyParams redundancyParams = null;
			if (this.IsPaired)
			{
				redundancyParams = new DeviceRedundancyParams(
					ParseAddress(this.txtSharedIPAddress.Text),
					ParseAddress(this.txtSharedIP6Address.Text),
					int.Parse(this.txtPort.Text),
					this.chkMaintenanceMode.Checked);
			}

			settings.GetDeviceDomain().UpdateRedundancy(ig330, this.PairedDeviceId, redundancyParams);
		}

		/// <summary>
		/// The shared address and port are needed only while a backup unit is chosen.
		/// </summary>
		public void InitialiseOptionalValidators()
		{
			bool paired = this.IsPaired;
			this.validRequiredPort.Enabled = paired;
			this.validRangePort.Enabled = paired;
			this.validRegexSharedIPAddress.Enabled = paired;
			this.validRegexSharedIP6Address.Enabled = paired;
		}

		#endregion

		#region Private Methods

		private static IPAddress ParseAddress(string text)
		{
			IPAddress address;
			return IPAddress.TryParse(text.Trim(), out address) ? address : null;
		}

		/// <summary>
		/// Shows the redundancy warnings the grid's status column shows for this unit.
		/// </summary>
		private void LoadStatus(IG330 ig330)
		{
			this.imgPrimaryOfflineWarning.Visible = false;
			this.imgPrimaryOnlineWarning.Visible = false;
			this.imgBackupOfflineWarning.Visible = false;
			this.imgBackupOnlineWarning.Visible = false;
			this.txtStatus.Text = String.Empty;
			this.trStatus.Visible = ig330.Redundancy != null;

			if (ig330.Redundancy == null)
			{
				return;
			}

			System.Data.DataTable status = Sql.SqlHelper.ExecuteQueryCommand(@"
				SELECT dbo.DeviceStatusRedundancyPrimaryOfflineWarning(d.[ID], d.[Type], c.[Offline]) AS PrimaryOfflineWarning,
					dbo.DeviceStatusRedundancyPrimaryOnlineWarning(d.[ID], d.[Type], c.[Offline]) AS PrimaryOnlineWarning,
					dbo.DeviceStatusRedundancyBackupOfflineWarning(d.[ID], d.[Type], c.[Offline]) AS BackupOfflineWarning,
					dbo.DeviceStatusRedundancyBackupOnlineWarning(d.[ID], d.[Type], c.[Offline]) AS BackupOnlineWarning
				FROM [Device] d
				INNER JOIN [DeviceComms] c ON d.[ID] = c.[DeviceID]
				WHERE d.[ID] = @deviceID",
				new System.Data.SqlClient.SqlParameter("@deviceID", ig330.Id));

			if (status != null && status.Rows.Count == 1)
			{
				System.Data.DataRow row = status.Rows[0];
				this.imgPrimaryOfflineWarning.Visible = Convert.ToBoolean(row["PrimaryOfflineWarning"]);
				this.imgPrimaryOnlineWarning.Visible = Convert.ToBoolean(row["PrimaryOnlineWarning"]);
				this.imgBackupOfflineWarning.Visible = Convert.ToBoolean(row["BackupOfflineWarning"]);
				this.imgBackupOnlineWarning.Visible = Convert.ToBoolean(row["BackupOnlineWarning"]);
			}
		}

		#endregion

		#region Control Event Handlers

		protected void Page_Init(object sender, EventArgs e)
		{
			this.validRangePort.MinimumValue = 1.ToString();
			this.validRangePort.MaximumValue = 65535.ToString();
			this.validRangePort.ErrorMessage = Resources.Error.FileServerPortRangeError;
			this.validRequiredPort.ErrorMessage = Resources.Error.FileServerPortRequiredError;
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			WebCommon.AddAjaxSetting(ddlPairedDevice, urlPairedDevice, LoadingPanelType.None);
		}

		#endregion
	}
}
