/*
 * Edits the general settings of a voice service assigned to a region, reading and writing each
 * setting through overridden properties that map straight onto form controls. A host page first
 * calls ResetData to offer unassigned services for a new entry, or SetData to show one existing
 * assignment locked. Both then run the same chain of Init helpers, which show or hide rows by
 * voice service mode and protocol. Page_Load sets validator limits, field lengths and enum lists
 * on every request. Page_PreRender wires partial updates, hands client IDs and enum values to
 * client scripts, then reapplies the multicast and SIP trunk layout from the current selections.
 */
using System;
using System.Collections.ObjectModel;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.VoiceServices;
using ImageTypeEnum = Velrarix.CMS.BusinessModel.ImageTypeEnum;

namespace Velrarix.CMS.Web.Regions
{
	/// <summary>
	/// The base class supplies SetDataProperties, ResetDataProperties, PopulateAndSelectMutingMode,
	/// InitSipTrunkValidators and the Is...Allowed checks; this class supplies the controls and
	/// property mappings those members work through.
	/// </summary>
	public class VoiceServicesGeneralDataEntry : ProvisioningGeneralDataEntry, IOptionalValidation
	{
		#region Constants

		/// <summary>
		/// Keys for the include and the two script blocks registered in Page_PreRender; the comment
		/// there relies on the key to avoid registering the same script twice.
		/// </summary>
		private const string VoiceServiceDropDownList_ScriptIncludeKey = "VoiceServiceDropDownList";
		private const string ProvisioningGeneralDataEntry_ScriptBlockKey = "ProvisioningGeneralDataEntry";
		private const string ProvisioningVoiceServicesGeneralDataEntry_ScriptBlockKey = "ProvisioningVoiceServicesGeneralDataEntry";

		#endregion

		#region Fields

		/// <summary>
		/// This is used to retrieve the region id from whatever page this is being used on.
		/// </summary>
		private GetIntegerDelegate GetRegionId;

		#endregion

		#region UI Controls

		protected CMSFieldSet fsGeneral;

		protected Label lblVoiceServiceTitle;
		protected VoiceServiceDropDownList ddlVoiceService;
		protected RequiredFieldValidator validReqVoiceService;
		protected CMSLink urlVoiceService;
		protected Label lblProtocol;
		protected CMSDropDownList ddlProtocol;
		protected HtmlTableRow trMulticast;
		protected Label lblMulticast;
		protected MulticastAddress txtMulticastAddress;
		protected HtmlTableRow trPort;
		protected Label lblPort;
		protected MulticastPort txtMulticastPort;
		protected Label lblTargetDelay;
		protected CMSNumericTextBox txtTargetDelay;
		protected RequiredFieldValidator validRequiredTargetDelay;
		protected RangeValidator validRangeTargetDelay;
		protected Label lblMnemonic;
		protected CMSTextBox txtMnemonic;
		protected RegularExpressionValidator validMnemonic;
		protected Label lblShortLabel;
		protected CMSTextBox txtShortLabel;
		protected Label lblLongLabel;
		protected CMSTextBox txtLongLabel;
		protected Label lblReferenceLabel;
		protected CMSTextBox txtReferenceLabel;
		protected HtmlTableRow trMutingMode;
		protected Label lblMutingMode;
		protected CMSDropDownList ddlMutingMode;
		protected HtmlTableRow trRingbackTone;
		protected Label lblRingbackTone;
		protected CMSDropDownList ddlRingbackTone;
		protected HtmlTableRow trInitialRing;
		protected Label lblInitialRing;
		protected CMSCheckBox chkInitialRing;
		protected HtmlTableRow trRingOnBusy;
		protected Label lblRingOnBusy;
		protected CMSCheckBox chkRingOnBusy;

		// SIP Trunk Configuration
		protected CMSFieldSet fsSipTrunk;
		protected Label lblConnection;
		protected CMSDropDownList ddlConnection;
		protected HtmlTableRow trOutboundAddress;
		protected CMSTextBox txtOutboundCalls;
		protected CustomValidator validOutboundAddressInUseError;
		protected RequiredFieldValidator validReqOutboundCalls;
		protected HtmlTableRow trInboundAddress;
		protected CMSTextBox txtInboundCalls;
		protected CustomValidator validInboundAddressInUseError;
		protected RequiredFieldValidator validReqInboundCalls;
		protected HtmlTableRow trInboundAddressChecking;
		protected Label lblInboundAddressChecking;
		protected CMSCheckBox chkInboundAddressChecking;
		protected HtmlTableRow trAllowMultiCall;
		protected Label lblAllowMultiCall;
		protected CMSCheckBox chkAllowMultiCall;
		protected HtmlTableRow trAllowContinuousRing;
		protected Label lblAllowContinuousRing;
		protected CMSCheckBox chkAllowContinuousRing;
		#endregion

		#region Properties

		/// <summary>
		/// VoiceServiceID and VoiceServiceMode both read the drop-down selection, so after SetData
		/// they reflect the single locked item and after ResetData whatever is selected in the
		/// list.
		/// </summary>
		public override int VoiceServiceID
		{
			get { return ddlVoiceService.SelectedId; }
		}

		public override eVoiceServiceMode VoiceServiceMode
		{
			get { return ddlVoiceService.SelectedMode; }
		}

		/// <summary>
		/// Calls the delegate assigned through GetRegionIdMethod on every read; it must be assigned
		/// before RegionID is used, or the call throws NullReferenceException.
		/// </summary>
		public override int RegionID
		{
			get { return GetRegionId(); }
		}

		public override ProvisioningProtocol Protocol
		{
			// Casts the selected value straight to the enum; the list holds ProvisioningProtocol
			// values because Page_Load fills it from that enum.
			get { return (ProvisioningProtocol) ddlProtocol.SelectedValueAsInt32; }
			protected set
			{
				ddlProtocol.SelectedValue = EnumHelper.ConvertToString(value);
			}
		}

		public override string MulticastAddress
		{
			get { return txtMulticastAddress.Text; }
			protected set { txtMulticastAddress.Text = value; }
		}

		public MulticastAddress MulticastAddressControl
		{
			get { return this.txtMulticastAddress;}
		}

		public override int Port
		{
			// Int32.Parse throws FormatException on empty or non-numeric text; for SIP the port
			// row is hidden and its validators are switched off, so the text goes unchecked then.
			get { return Int32.Parse(txtMulticastPort.Text); }
			protected set { txtMulticastPort.Text = value.ToString(); }
		}

		public override int TargetDelay
		{
			// Input is bounded by the required and range validators set up in Page_Load, which use
			// kMinTargetDelay and kMaxTargetDelay.
			get { return Int32.Parse(txtTargetDelay.Text); }
			protected set { txtTargetDelay.Text = value.ToString(); }
		}

		public override string Mnemonic
		{
			get { return txtMnemonic.Text; }
			protected set { txtMnemonic.Text = value; }
		}

		public override string ShortLabel
		{
			get { return txtShortLabel.Text; }
			protected set { txtShortLabel.Text = value; }
		}

		public override string LongLabel
		{
			get { return txtLongLabel.Text; }
			protected set { txtLongLabel.Text = value; }
		}

		public override string ReferenceLabel
		{
			get { return txtReferenceLabel.Text; }
			protected set { txtReferenceLabel.Text = value; }
		}

		public override VoiceServiceMutingMode MutingMode
		{
			// When muting is not allowed, the hidden drop-down is ignored and Off is returned, so
			// a choice left in the hidden row is not read.
			get {return IsMutingModeAllowed() ?
					(VoiceServiceMutingMode) ddlMutingMode.SelectedValueAsInt32 : VoiceServiceMutingMode.Off; }
			protected set { ddlMutingMode.SelectedValue = EnumHelper.ConvertToString(value); }
		}

		public override bool RingbackTone
		{
			get { return (ddlRingbackTone.SelectedValueAsBoolean); }
			// The setter selects the item whose value is "True" or "False", so the list items must
			// carry those exact values.
			protected set { ddlRingbackTone.SelectedValue = (value).ToString(); }
		}

		public override bool InitialRing
		{
			// Returns false whenever initial ring is not allowed, whatever the checkbox holds.
			get { return IsInitialRingAllowed() && chkInitialRing.Checked; }
			protected set { chkInitialRing.Checked = value; }
		}

		public override bool RingOnBusy
		{
			// Opposite default to InitialRing: not allowed returns true regardless of the box;
			// when allowed, the box decides. E.g. not allowed and unchecked gives true, allowed
			// and unchecked gives false.
			get { return !IsRingOnBusyAllowed() || chkRingOnBusy.Checked; }
			protected set { chkRingOnBusy.Checked = value; }
		}

		/// <summary>
		/// Write-only; stores the delegate that RegionID calls.
		/// </summary>
		public GetIntegerDelegate GetRegionIdMethod
		{
			set { GetRegionId = value; }
		}

		public override ExternalConnection ExternalConnection
		{
			get { return (ExternalConnection)ddlConnection.SelectedValueAsInt32; }
			protected set { ddlConnection.SelectedValue = EnumHelper.ConvertToString(value); }
		}

		public override string SipTrunkOutboundAddress
		{
			// The stored value is whatever VoiceServicesContentHelper.ResetWhenNoDmvs produces
			// from the protocol, the connection and the text box, not the raw text itself.
			get { return VoiceServicesContentHelper.ResetWhenNoDmvs(Protocol, 
				ExternalConnection, txtOutboundCalls); }
			protected set { txtOutboundCalls.Text = value; }
		}

		public override string SipTrunkInboundAddress
		{
			get { return VoiceServicesContentHelper.ResetWhenNoDmvs(Protocol,
				ExternalConnection, txtInboundCalls); }
			
			protected set { txtInboundCalls.Text = value; }
		}

		public override bool InboundAddressChecking
		{
			get { return (chkInboundAddressChecking.Checked); }
			protected set { chkInboundAddressChecking.Checked = value; }
		}

		public override bool AllowMultipleCalls
		{
			get { return (chkAllowMultiCall.Checked); }
			protected set { chkAllowMultiCall.Checked = value; }
		}

		public override bool AllowContinuousRing
		{
			get { return (chkAllowContinuousRing.Checked); }
			protected set { chkAllowContinuousRing.Checked = value; }
		}

		/// <summary>
		/// Exposes the muting mode list so base-class code such as PopulateAndSelectMutingMode,
		/// called on protocol change, can work on it.
		/// </summary>
		protected override CMSDropDownList MutingModeDDL
		{
			get
			{
				return this.ddlMutingMode;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Prepares entry of a new assignment: the list offers services not yet in regionId, the
		/// selection stays editable and required, and ResetDataProperties resets field values. The
		/// visibility helpers run after the list is filled, so they read its resulting selection.
		/// </summary>
		public void ResetData(int regionId)
		{
			PopulateVoiceServiceList(regionId);
			ddlVoiceService.Enabled = true;
			validReqVoiceService.Visible = true;
			InitMutingModeVisibility();
			InitRingbackToneVisibility();
			InitInitialRingVisibility();
			InitRingOnBusyVisibility();
			InitRingbackToneEnabled();
			ResetDataProperties();
			// These run after ResetDataProperties; InitAllowARDOptions reads VoiceServiceMode and
			// ExternalConnection at this moment, so it sees whatever the reset left selected.
			InitInboundAddressCheckingVisibility();
			InitAllowMultiCallVisibility();
			InitAllowARDOptions();
		}

		/// <summary>
		/// Shows an existing assignment: the list is cut down to its one service, selected and
		/// disabled so it cannot change, and the required validator is hidden because a value is
		/// always present. The remaining steps mirror ResetData but fill fields from
		/// regionVoiceService.
		/// </summary>
		public void SetData(BusinessModel.RegionVoiceService regionVoiceService, int regionId)
		{
			ddlVoiceService.Items.Clear();
			ddlVoiceService.SelectedIndex = ddlVoiceService.AddListItem(regionVoiceService.VoiceService);
			ddlVoiceService.Enabled = false;
			validReqVoiceService.Visible = false;
            InitMutingModeVisibility(); 
            InitRingbackToneVisibility();
            InitInitialRingVisibility();
			InitRingOnBusyVisibility();
			InitRingbackToneEnabled();
			SetDataProperties(regionVoiceService);
			InitInboundAddressCheckingVisibility();
			InitAllowMultiCallVisibility();
			InitAllowARDOptions();
		}

		/// <summary>
		/// Forces the custom validator invalid with the given text, so the page reports invalid and
		/// shows the message next to the outbound field.
		/// </summary>
		public void SetOutboundAddressInUseError(string message)
		{
			validOutboundAddressInUseError.IsValid = false;
			validOutboundAddressInUseError.ErrorMessage = message;
		}

		public void SetInboundAddressInUseError(string message)
		{
			validInboundAddressInUseError.IsValid = false;
			validInboundAddressInUseError.ErrorMessage = message;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// A regionId of -1 leaves the list empty. Otherwise it loads every service and keeps those
		/// whose mode is not a group mode and that ListByRegion does not already return for the
		/// region. RequestSettings is disposed after both lookups.
		/// </summary>
		private void PopulateVoiceServiceList(int regionId)
		{
			ddlVoiceService.Items.Clear();
			if (regionId != -1)
			{
				using (var settings = new RequestSettings())
				{
					BusinessProcess.VoiceService provisionerVoiceServicesDomainModel = settings.GetVoiceServiceDomain();
					ReadOnlyCollection<BusinessModel.VoiceService> allVoiceServices = provisionerVoiceServicesDomainModel.ListVoiceServices();
					ReadOnlyCollection<BusinessModel.VoiceService> availableVoiceServices =
						provisionerVoiceServicesDomainModel.ListByRegion(regionId);

					foreach (BusinessModel.VoiceService voiceService in allVoiceServices)
					{
						// Add any voice services not already in the region and not group type
						if (!BusinessProcess.VoiceService.IsGroupMode(voiceService.Mode) && (!availableVoiceServices.Contains(voiceService)))
						{
							ddlVoiceService.AddListItem(voiceService);
						}
					}
				}
			}
		}

		/// <summary>
		/// Called from Page_PreRender so the layout matches the protocol after any postback. SIP
		/// hides the address and port rows and turns their validators off, so hidden empty fields
		/// do not fail validation; any other protocol shows and validates them.
		/// </summary>
		private void InitMulticastAddressAndPortControls()
		{
			if (Protocol == ProvisioningProtocol.SIP)
			{
				trMulticast.Style["display"] = "none";
				trPort.Style["display"] = "none";
				EnableMulticastValidators(false);
			}
			else
			{
				trMulticast.Style["display"] = "";
				trPort.Style["display"] = "";
				EnableMulticastValidators(true);
			}
		}

		/// <summary>
		/// Three cases by protocol and connection. Non-SIP: trunk rows hidden, connection forced to
		/// Gateway and locked, ringback editable unless the gateway generates it. SIP with Gateway:
		/// connection and ringback editable, trunk rows hidden. SIP trunk connection: rows shown,
		/// ringback forced on and locked. If none matches, the controls keep their state.
		/// </summary>
		private void SetSipTrunkConfig()
		{
			HtmlTableRow[] sipTrunkRows = new HtmlTableRow[2] { trOutboundAddress, trInboundAddress };

			// Hide the sip trunk data if the protocol is not discovery.  Gateway will be internal by default.
			if (Protocol != ProvisioningProtocol.SIP)
			{
                WebCommon.ShowHtmlTableRows(false, sipTrunkRows);
				// The trunk address getters and InitAllowARDOptions read ExternalConnection, so
				// they see Gateway from here on.
				ExternalConnection = ExternalConnection.Gateway;
				ddlConnection.Enabled = false;
				ddlRingbackTone.Enabled = IsRingbackToneGeneratedByGateway() ? false : true;
			}
			else if (Protocol == ProvisioningProtocol.SIP && ExternalConnection == ExternalConnection.Gateway)
			{
				ddlConnection.Enabled = true;
				ddlRingbackTone.Enabled = true;
				WebCommon.ShowHtmlTableRows(false, sipTrunkRows);
			} 
			else if (IsSipTrunkExternalConnection())
			{
				WebCommon.ShowHtmlTableRows(true, sipTrunkRows);
				RingbackTone = true;
				ddlRingbackTone.Enabled = false;
				ddlConnection.Enabled = true;
			}
		}

		private void InitMutingModeVisibility()
		{
			this.trMutingMode.Style["display"] = IsMutingModeAllowed() ? "" : "none";
		}

		private void InitInboundAddressCheckingVisibility()
		{
			this.trInboundAddressChecking.Style["display"] =
				IsInboundAddressCheckingAllowed() ? "" : "none";
		}

		private void InitAllowMultiCallVisibility()
		{
			this.trAllowMultiCall.Style["display"] =
				IsAllowMultiCallAllowed() ? "" : "none";
		}

		/// <summary>
		/// E.g. ARD mode with a Gateway connection hides the row. AllowContinuousRing still returns
		/// the checkbox value while the row is hidden.
		/// </summary>
		private void InitAllowARDOptions()
		{
			// Only ARD message library service (SyncedARD) can have this option. 
			string visible = 
				this.VoiceServiceMode == eVoiceServiceMode.ARD 
				&& this.ExternalConnection == ExternalConnection.SIPTrunk ? "" : "none";
				
			this.trAllowContinuousRing.Style["display"] = visible;
		}

		private void InitRingbackToneVisibility()
		{
			// Unlike the other visibility helpers, this asks BusinessProcess.RegionVoiceService
			// directly, passing the selected mode.
			this.trRingbackTone.Style["display"] = BusinessProcess.RegionVoiceService.IsRingbackToneSupportedByMode(ddlVoiceService.SelectedMode) ? "" : "none";
		}

		private void InitInitialRingVisibility()
		{
			this.trInitialRing.Style["display"] = IsInitialRingAllowed() ? "" : "none";
		}

		private void InitRingOnBusyVisibility()
		{
			this.trRingOnBusy.Style["display"] = IsRingOnBusyAllowed() ? "" : "none";
		}

		private void InitRingbackToneEnabled()
		{
			this.ddlRingbackTone.Enabled = IsRingbackToneGeneratedByGateway() ? false : true;
		}

		protected override void EnableMulticastValidators(bool enabled)
		{
			txtMulticastAddress.EnableValidators(enabled);
			txtMulticastPort.EnableValidators(enabled);
		}

		/// <summary>
		/// Only the required validators are toggled; the in-use custom validators are set
		/// separately through the Set...InUseError methods.
		/// </summary>
		protected override void EnableSipTrunkValidators(bool enabled)
		{
			validReqOutboundCalls.Enabled = enabled;
			validReqInboundCalls.Enabled = enabled;
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// If the newly selected service's ringback tone comes from the gateway, the list is locked
		/// and forced to false; otherwise it is only unlocked and keeps its current value.
		/// </summary>
		protected void ddlVoiceService_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool enabled = IsRingbackToneGeneratedByGateway();
			ddlRingbackTone.Enabled = !enabled;
			if (enabled)
			{
				RingbackTone = false;
			}
		}
		
		protected void ddlProtocol_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Refills the muting mode choices for the new protocol, passing the current value to
			// reselect; MutingMode yields Off here if muting is not allowed.
			PopulateAndSelectMutingMode(MutingMode);
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			// Layout issue -- default size and width are too small, 
			// but just making textbox bigger inside by setting parent's
			// width/size properties does not work.
			this.txtMulticastAddress.Width = 270;
			// The code below runs on every request, postbacks included, so limits, lengths and
			// enum lists are reapplied each time.
			this.txtMulticastPort.Width = 270;

			// Format of the validator error messages
			this.validRangeTargetDelay.MinimumValue = BusinessModel.RegionVoiceService.kMinTargetDelay.ToString();
			this.validRangeTargetDelay.MaximumValue = BusinessModel.RegionVoiceService.kMaxTargetDelay.ToString();
			this.validRangeTargetDelay.ErrorMessage = BusinessModel.RegionVoiceService.InvalidTargetDelayMessage;
			// Required and range validators share one message, so empty and out-of-range input
			// produce the same text.
			this.validRequiredTargetDelay.ErrorMessage = BusinessModel.RegionVoiceService.InvalidTargetDelayMessage;

			// Anchored and ending in *, so every character of the mnemonic must fall in the listed
			// ranges, and an empty mnemonic matches.
			validMnemonic.ValidationExpression = "^[\\u0000-\\u005D\\u0060-\\u007D\\u00A2-\\u00A5\\u0192\\u20AC]*$";
			validMnemonic.ErrorMessage = CharacterEncodingHelper.GetNonStandardDisplayCharactersErrorMessage(
					Resources.VoiceService.MnemonicOverrideText);
			// Lengths are looked up in regionVoiceServiceDefaults by property name, so renaming a
			// model property must be matched in these strings.
			txtMnemonic.MaxLength = regionVoiceServiceDefaults.GetLength("Mnemonic");

			txtShortLabel.MaxLength = regionVoiceServiceDefaults.GetLength("ShortLabel");
			txtLongLabel.MaxLength = regionVoiceServiceDefaults.GetLength("LongLabel");
			txtReferenceLabel.MaxLength = regionVoiceServiceDefaults.GetLength("ReferenceLabel");
			this.txtOutboundCalls.MaxLength = this.regionVoiceServiceDefaults.GetLength("SipTrunkOutboundAddress");
			this.txtInboundCalls.MaxLength = this.regionVoiceServiceDefaults.GetLength("SipTrunkInboundAddress");

			// Whether the multicast field accepts IPv6 follows the WebCommon setting.
			txtMulticastAddress.AllowIP6 = WebCommon.IPv6SupportEnabled();
			ddlProtocol.PopulateFromEnum<ProvisioningProtocol>(false);
			ddlConnection.PopulateFromEnum<ExternalConnection>(false);
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			// Each call pairs a trigger control with a control it updates on partial postback;
			// e.g. a protocol change reaches connection, muting mode and ringback tone, the
			// controls that ddlProtocol_SelectedIndexChanged and SetSipTrunkConfig change.
			WebCommon.AddAjaxSetting(ddlVoiceService, urlVoiceService, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlVoiceService, ddlRingbackTone, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(ddlProtocol, ddlConnection, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(ddlProtocol, ddlMutingMode, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(ddlConnection, ddlRingbackTone, LoadingPanelType.SingleControl);
			// The script blocks registered next receive enum values and client IDs as positional
			// arrays, so adding or reordering entries must be matched in the script files.
			WebCommon.AddAjaxSetting(ddlProtocol, ddlRingbackTone, LoadingPanelType.SingleControl);
			
			// Register our common functions javascript if it wasn't registered by others before us.
			WebCommon.RegisterClientScriptInclude(VoiceServiceDropDownList_ScriptIncludeKey,
				"~/Scripts/VoiceServiceDropDownList.js");

			// Set up our showing and hiding of the multicast address and port.
			WebCommon.RegisterClientScriptBlockFormat(ProvisioningGeneralDataEntry_ScriptBlockKey,
				"~/Scripts/ProvisioningGeneralDataEntry.js",
				new object[]
				{
					(int)ImageTypeEnum.SipTrunk,
					(int)ProvisioningProtocol.SIP,
					(int)ExternalConnection.Gateway,
					(int)ExternalConnection.SIPTrunk,
					this.ddlVoiceService.ClientID,
					this.ddlProtocol.ClientID,
					this.trMulticast.ClientID,
					this.trPort.ClientID,
					this.ddlConnection.ClientID,
					this.trOutboundAddress.ClientID,
					this.trInboundAddress.ClientID,
					this.trInboundAddressChecking.ClientID,
					this.trAllowMultiCall.ClientID,
					this.chkAllowMultiCall.ClientID, 
					AllowMultipleCalls ? 1 : 0,
					(int)VoiceServiceMode,
					this.trAllowContinuousRing.ClientID
				});

			// Set up our enabling or disabling of the ringback tone option.
			WebCommon.RegisterClientScriptBlockFormat(ProvisioningVoiceServicesGeneralDataEntry_ScriptBlockKey,
				"~/Scripts/ProvisioningVoiceServicesGeneralDataEntry.js",
				new object[]
				{
					(int)eVoiceServiceMode.Telephony,
					(int)eVoiceServiceMode.Intercom,
					(int)eVoiceServiceMode.Cascade,
					(int)eVoiceServiceMode.SIPTelephony,
					this.trMutingMode.ClientID,
					this.trRingbackTone.ClientID,
					this.trInitialRing.ClientID,
					this.trRingOnBusy.ClientID
				});

			// Runs after the scripts have captured AllowMultipleCalls and VoiceServiceMode; these
			// calls then set the server-side rows, validators and SIP trunk state to match the
			// final protocol and connection.
			InitMulticastAddressAndPortControls();

			InitSipTrunkValidators();

			// Comes last because it can change ExternalConnection and RingbackTone, which the
			// rendered controls then show.
			SetSipTrunkConfig();
		}

		#endregion

	}
}
