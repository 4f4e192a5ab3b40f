/*
 * Edits a CloudBase server's codec server port and reserved recording resources, moving them
 * between a CloudBaseServer record (or its column defaults) and a CloudBaseCodecServerParams
 * value. LoadServer fills the fields, and the host calls UpdateServerParamValues to copy them out.
 * InitialiseOptionalValidators switches the port validators to match the automatic allocation
 * checkbox. A port of 0 stands for automatic allocation throughout, and both the checkbox and the
 * port box are derived from it.
 */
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
	public class CodecServerDataEntry : UserControl, IOptionalValidation
	{
		#region Private Constants

		private const string CodecServerDataEntry_ScriptBlockKey = "CodecServerDataEntry";
		private const string CodecServerPortNumberVisibility_StartupScriptKey = "CodecServerPortNumberVisibility";

		#endregion 

		#region Controls

		protected Label lblAutomaticCodecServerPortAllocation;
		protected CMSCheckBox chkAutomaticCodecServerPortAllocation;
		protected HtmlTableRow trCodecServerPort;
		protected Label lblCodecServerPort;
		protected CMSNumericTextBox txtCodecServerPort;
		protected RequiredFieldValidator validCodecServerPort;
		protected RangeValidator validRangeCodecServerPort;
		protected Label lblReservedRecordingResources;
		protected CMSNumericTextBox txtReservedRecordingResources;
		protected RequiredFieldValidator validReservedRecordingResources;
		protected RangeValidator validRangeReservedRecordingResources;

		#endregion

		#region Private Properties

		/// <summary>
		/// The host supplies this delegate through GetCollectionIDMethod; the getter is private, so
		/// only this control can read it back.
		/// </summary>
		private GetIntegerDelegate GetCollectionID;
		public GetIntegerDelegate GetCollectionIDMethod
		{
			private get { return GetCollectionID; }
			set { GetCollectionID = value; }
		}

		private int PortNumber
		{
			// Returns 0 when automatic allocation is checked, otherwise the typed port. Reading
			// the nullable text box value needs a number in the box, which the required validator
			// checks while automatic allocation is off.
			get { return this.chkAutomaticCodecServerPortAllocation.Checked ? 0 : (int)this.txtCodecServerPort.Value.Value; }
			set
			{
				// Loading 0 ticks the checkbox but still writes 0 into the port box; any other
				// value, such as 5060, unticks it and shows that port.
				this.chkAutomaticCodecServerPortAllocation.Checked = (value == 0);
				this.txtCodecServerPort.Value = value;
			}
		}

		private int ReservedRecordingResources
		{
			get { return (int)this.txtReservedRecordingResources.Value.Value; }
			set
			{
				this.txtReservedRecordingResources.Value = value;
			}
		}

		#endregion

		#region Interface Implementation

		public void InitialiseOptionalValidators()
		{
			// Port validation only applies while the port is typed by hand, because with automatic
			// allocation PortNumber ignores the box.
			validCodecServerPort.Enabled = !chkAutomaticCodecServerPortAllocation.Checked;
			validRangeCodecServerPort.Enabled = !chkAutomaticCodecServerPortAllocation.Checked;
		}

		#endregion

		#region Public Instance Methods

		public void LoadServer(CloudBaseServer theServer)
		{
			if (theServer != null)
			{
				this.PortNumber = theServer.CodecServerPort;
				this.ReservedRecordingResources = theServer.ReservedRecordingResources;
			}
			else
			{
				// With no server, the defaults come from the CloudBaseServer column attributes as
				// strings, and int.Parse throws if a default is not an integer.
				this.PortNumber = int.Parse(DataColumnAttribute.GetDefaultValue(typeof(CloudBaseServer), "CodecServerPort"));
				this.ReservedRecordingResources = int.Parse(DataColumnAttribute.GetDefaultValue(typeof(CloudBaseServer), "ReservedRecordingResources"));
			}
		}

		public void UpdateServerParamValues(ref CloudBaseCodecServerParams serverParams)
		{
			serverParams.Port = this.PortNumber;
			serverParams.ReservedRecordingResources = this.ReservedRecordingResources;
		}

		#endregion

		#region Control Event Handlers

		protected void Page_Load(object sender, EventArgs e)
		{
			this.validRangeCodecServerPort.ErrorMessage = Constants.InvalidPortMessage;
			this.validRangeCodecServerPort.MinimumValue = 1024.ToString();
			this.validRangeCodecServerPort.MaximumValue = 65534.ToString();
			this.validCodecServerPort.ErrorMessage = Constants.InvalidPortMessage;

			validRangeReservedRecordingResources.ErrorMessage = CloudBaseServer.InvalidReservedRecordingResourcesMessage;
			validRangeReservedRecordingResources.MinimumValue = CloudBaseServer.kMinReservedRecordingResources.ToString();
			validRangeReservedRecordingResources.MaximumValue = CloudBaseServer.kMaxReservedRecordingResources.ToString();
			validReservedRecordingResources.ErrorMessage = CloudBaseServer.InvalidReservedRecordingResourcesMessage;

			// "65534" has five characters, so the port box accepts at most five digits.
			this.txtCodecServerPort.MaxLength = 65534.ToString().Length; // max size of range validator
		    this.txtReservedRecordingResources.MaxLength = CloudBaseServer.kMaxReservedRecordingResources.ToString().Length; // max num of resources
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			// The script block is given the client IDs of the checkbox, the port row and the port
			// box, so client code can reach them by their rendered IDs.
			WebCommon.RegisterClientScriptBlockFormat(CodecServerDataEntry_ScriptBlockKey
				                , "~/Scripts/CodecServerDataEntry.js"
                                , this.chkAutomaticCodecServerPortAllocation.ClientID
				                , this.trCodecServerPort.ClientID
				                , this.txtCodecServerPort.ClientID
				                , 0
				                , 1958);

			WebCommon.RegisterClientStartupScript(CodecServerPortNumberVisibility_StartupScriptKey
				, "CodecServerPortNumberVisibility();"
				, true
				, 0);
		}

		#endregion
	}
}
