using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
	/// <summary>
	/// The DSP (Director) server page of a CloudBase server: its port (0 for automatic
	/// allocation), its resource limit and the primary and backup codec servers of its collection.
	/// </summary>
	public class DSPServerDataEntry : UserControl, IOptionalValidation
	{
		#region Controls

		protected HtmlTableRow trDSPServerResourceLimit;
		protected Label lblDSPServerResourceLimit;
		protected CMSNumericTextBox txtDSPServerResourceLimit;
		protected RequiredFieldValidator validResourceLimit;
		protected RangeValidator validRangeResourceLimit;
		protected Label lblAutomaticDSPServerPortAllocation;
		protected CMSCheckBox chkAutomaticDSPServerPortAllocation;
		protected HtmlTableRow trDSPServerPort;
		protected Label lblDSPServerPort;
		protected CMSNumericTextBox txtDSPServerPort;
		protected RequiredFieldValidator validDSPServerPort;
		protected RangeValidator validRangeDSPServerPort;
		protected Label lblPrimaryCodecServer;
		protected CMSDropDownList ddlPrimaryCodecServer;
		protected CMSLink urlPrimaryCodecServer;
		protected Label lblBackupCodecServer;
		protected CMSDropDownList ddlBackupCodecServer;
		protected CMSLink urlBackupCodecServer;
		protected CMSSqlDataSource CodecServerList_SqlDS;

		#endregion

		#region Private Properties

		private GetIntegerDelegate GetCollectionID;

		/// <summary>
		/// Must be set before the codec server lists bind, because the Selecting handler calls it.
		/// </summary>
		public GetIntegerDelegate GetCollectionIDMethod
		{
			private get { return GetCollectionID; }
			set { GetCollectionID = value; }
		}

		/// <summary>
		/// A port of 0 means automatic allocation, as for the codec server.
		/// </summary>
		private int PortNumber
		{
			get { return this.chkAutomaticDSPServerPortAllocation.Checked ? 0 : (int)this.txtDSPServerPort.Value.Value; }
			set
			{
				this.chkAutomaticDSPServerPortAllocation.Checked = (value == 0);
				this.txtDSPServerPort.Value = (value == 0) ? CloudBaseServer.kDefaultManualDSPServerPort : value;
			}
		}

		private int ResourceLimit
		{
			get { return (int)this.txtDSPServerResourceLimit.Value.Value; }
			set { this.txtDSPServerResourceLimit.Value = value; }
		}

		private int? PrimaryCodecServerId
		{
			get { return ddlPrimaryCodecServer.SelectedValueAsNullableInt32; }
			set { ddlPrimaryCodecServer.SelectedValueAsNullableInt32 = value; }
		}

		private int? BackupCodecServerId
		{
			get { return ddlBackupCodecServer.SelectedValueAsNullableInt32; }
			set { ddlBackupCodecServer.SelectedValueAsNullableInt32 = value; }
		}

		#endregion

		#region Interface Implementation

		/// <summary>
		/// Port validators are active only for manual allocation.
		/// </summary>
		public void InitialiseOptionalValidators()
		{
			validDSPServerPort.Enabled = !chkAutomaticDSPServerPortAllocation.Checked;
			validRangeDSPServerPort.Enabled = !chkAutomaticDSPServerPortAllocation.Checked;
		}

		#endregion

		#region Public Instance Methods

		/// <summary>
		/// Binds the codec server lists first so the stored ids can be selected. A new server takes
		/// the defaults declared on CloudBaseServer.
		/// </summary>
		public void LoadServer(CloudBaseServer theServer)
		{
			ddlPrimaryCodecServer.DataBind();
			ddlBackupCodecServer.DataBind();

			if (theServer != null)
			{
				this.PortNumber = theServer.DSPServerPort;
				this.ResourceLimit = theServer.DSPServerResourceLimit;
				this.PrimaryCodecServerId = theServer.PrimaryCodecServerId;
				this.BackupCodecServerId = theServer.BackupCodecServerId;
			}
			else
			{
				this.PortNumber = int.Parse(DataColumnAttribute.GetDefaultValue(typeof(CloudBaseServer), "DSPServerPort"));
				this.ResourceLimit = int.Parse(DataColumnAttribute.GetDefaultValue(typeof(CloudBaseServer), "DSPServerResourceLimit"));
			}
		}

		public void UpdateServerParamValues(ref CloudBaseDSPServerParams serverParams)
		{
			serverParams.Port = this.PortNumber;
			serverParams.ResourceLimit = this.ResourceLimit;
			serverParams.PrimaryCodecServerId = this.PrimaryCodecServerId;
			serverParams.BackupCodecServerId = this.BackupCodecServerId;
		}

		#endregion

		#region Control Event Handlers

		protected void Server_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			// The query text holds a format placeholder that receives the current collection id.
			e.Command.CommandText = string.Format(e.Command.CommandText, GetCollectionID());
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			this.validRangeDSPServerPort.ErrorMessage = Constants.InvalidPortMessage;
			this.validRangeDSPServerPort.MinimumValue = 1024.ToString();
			this.validRangeDSPServerPort.MaximumValue = 65534.ToString();
			this.validDSPServerPort.ErrorMessage = Constants.InvalidPortMessage;

			validRangeResourceLimit.ErrorMessage = CloudBaseServer.InvalidDSPServerResourceLimitMessage;
			validRangeResourceLimit.MinimumValue = CloudBaseServer.kMinDSPServerResourceLimit.ToString();
			validRangeResourceLimit.MaximumValue = CloudBaseServer.kMaxDSPServerResourceLimit.ToString();
			validResourceLimit.ErrorMessage = CloudBaseServer.InvalidDSPServerResourceLimitMessage;

			this.txtDSPServerPort.MaxLength = 65534.ToString().Length;
			this.txtDSPServerResourceLimit.MaxLength = CloudBaseServer.kMaxDSPServerResourceLimit.ToString().Length;
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			WebCommon.AddAjaxSetting(ddlPrimaryCodecServer, urlPrimaryCodecServer, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlBackupCodecServer, urlBackupCodecServer, LoadingPanelType.None);
		}

		#endregion
	}
}
