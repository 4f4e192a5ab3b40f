/*
 * Edits one region's settings within a voice service: the region, protocol, multicast address and
 * port, target delay, labels, ringing options and SIP trunk addresses, each exposed as an override
 * property of ProvisioningGeneralDataEntry. The host first injects delegates for the voice service
 * ID and mode. It then calls ResetData for a new entry or SetData for an existing
 * RegionVoiceService; both fill the region list, set row visibility from the mode, and let the
 * base class copy values into the controls. Page_Load prepares validators and dropdowns on every
 * request. Page_PreRender registers the Ajax links and the client script, then applies the layout
 * that depends on protocol and connection.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.VoiceServices
{
    public class RegionsGeneralDataEntry : ProvisioningGeneralDataEntry, IOptionalValidation
    {
        #region Init Scripts

        private const string ProvisioningGeneralDataEntry_ScriptBlockKey = "ProvisioningGeneralDataEntry";
        private const string ProvisioningGeneralDataEntry_ScriptFile = "~/Scripts/ProvisioningGeneralDataEntry.js";

        #endregion

        #region View Members

        protected CMSFieldSet fsGeneral;
        protected Label lblRegionTitle;
        protected CMSDropDownList ddlRegion;
        protected RequiredFieldValidator validReqRegion;
        protected CMSLink urlRegion;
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

        #region Delegates

        /// <summary>
        /// Both delegates stay null until the host sets them through the write-only properties
        /// below. VoiceServiceID, VoiceServiceMode, ResetData, SetData and Page_PreRender all call
        /// them, so each of these throws NullReferenceException if the host has not set them first.
        /// </summary>
        private GetIntegerDelegate GetVoiceServiceId = null;
        private VoiceService.GetVoiceServiceModeDelegate GetVoiceServiceMode = null;

        #endregion

        #region Properties
        public GetIntegerDelegate GetVoiceServiceIdMethod
        {
            set { GetVoiceServiceId = value; }
        }

        public VoiceService.GetVoiceServiceModeDelegate GetVoiceServiceModeMethod
        {
            set { GetVoiceServiceMode = value; }
        }

        /// <summary>
        /// Calls the delegate on every read, so nothing is cached and the value always reflects the
        /// host's current answer.
        /// </summary>
        public override int VoiceServiceID
        {
            get { return GetVoiceServiceId(); }
        }

        public override eVoiceServiceMode VoiceServiceMode
        {
            get { return GetVoiceServiceMode(); }
        }

        /// <summary>
        /// An empty selection, as when the list has no items, maps to -1; otherwise the selected
        /// value is parsed, so an item with value "12" gives 12.
        /// </summary>
        public override int RegionID
        {
            get 
            {
                if (String.IsNullOrEmpty(ddlRegion.SelectedValue))
                    return -1;
                else
                    return ddlRegion.SelectedValueAsInt32;
            }
        }

        /// <summary>
        /// The getter reads the selected value as an integer and casts it to the enum, so the
        /// dropdown's item values must be the enum's integer values.
        /// </summary>
        public override ProvisioningProtocol Protocol
        {
            get { return (ProvisioningProtocol) ddlProtocol.SelectedValueAsInt32; }
            protected set { ddlProtocol.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public override String MulticastAddress
        {
            get { return txtMulticastAddress.Text; }
            protected set { txtMulticastAddress.Text = value; }
        }

        public MulticastAddress MulticastAddressControl
        {
            get { return txtMulticastAddress; }
        }

        /// <summary>
        /// Parsing needs numeric text: empty or non-numeric input throws FormatException, so read
        /// this only when the text is known to be a number. TargetDelay below parses the same way
        /// and is bounded by its range validator.
        /// </summary>
        public override int Port
        {
            get { return Int32.Parse(txtMulticastPort.Text); }
            protected set { txtMulticastPort.Text = value.ToString(); }
        }

        public override int TargetDelay
        {
            get { return Int32.Parse(txtTargetDelay.Text); }
            protected set { txtTargetDelay.Text = value.ToString(); }
        }

        public override String Mnemonic
        {
            get { return txtMnemonic.Text; }
            protected set { txtMnemonic.Text = value; }
        }

        public override String ShortLabel
        {
            get { return txtShortLabel.Text; }
            protected set { txtShortLabel.Text = value; }
        }

        public override String LongLabel
        {
            get { return txtLongLabel.Text; }
            protected set { txtLongLabel.Text = value; }
        }

        public override String ReferenceLabel
        {
            get { return txtReferenceLabel.Text; }
            protected set { txtReferenceLabel.Text = value; }
        }

        /// <summary>
        /// When muting is not allowed, the dropdown is ignored and Off is returned, so a hidden
        /// row's leftover choice never reaches the caller; the setter writes the dropdown
        /// regardless.
        /// </summary>
        public override VoiceServiceMutingMode MutingMode
        {
            get
            {
                if (IsMutingModeAllowed())
                    return (VoiceServiceMutingMode) ddlMutingMode.SelectedValueAsInt32;
                else
                    return VoiceServiceMutingMode.Off;
            }
            protected set { ddlMutingMode.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public override bool RingbackTone
        {
            get { return ddlRingbackTone.SelectedValueAsBoolean; }
            // Stores the bool in its ToString form, "True" or "False", as the dropdown's selected
            // value.
            protected set { ddlRingbackTone.SelectedValue = value.ToString(); }
        }

        /// <summary>
        /// The fallbacks differ: InitialRing reads false when it is not allowed, while RingOnBusy
        /// below reads true.
        /// </summary>
        public override bool InitialRing
        {
            get { return IsInitialRingAllowed() ? chkInitialRing.Checked : false; }
            protected set { chkInitialRing.Checked = value; }
        }

        public override bool RingOnBusy
        {
            get { return IsRingOnBusyAllowed() ? chkRingOnBusy.Checked : true; }
            protected set { chkRingOnBusy.Checked = value; }
        }

        public override ExternalConnection ExternalConnection
        {
            get { return (ExternalConnection)ddlConnection.SelectedValueAsInt32; }
            protected set { ddlConnection.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// The result depends on the current Protocol and ExternalConnection as well as the box
        /// text, passed through ResetWhenNoDmvs, while the setter writes the text unconditionally.
        /// SipTrunkInboundAddress works the same way.
        /// </summary>
        public override String SipTrunkOutboundAddress
        {
            get
            {
                return VoiceServicesContentHelper.ResetWhenNoDmvs(Protocol, ExternalConnection, txtOutboundCalls);
            }
            protected set { txtOutboundCalls.Text = value; }
        }

        public override String SipTrunkInboundAddress
        {
            get
            {
                return VoiceServicesContentHelper.ResetWhenNoDmvs(Protocol, ExternalConnection, txtInboundCalls);
            }
            protected set { txtInboundCalls.Text = value; }
        }

        public override bool InboundAddressChecking
        { 
            get { return chkInboundAddressChecking.Checked; }
            protected set { chkInboundAddressChecking.Checked = value; }
        }

        public override bool AllowMultipleCalls
        {
            get { return chkAllowMultiCall.Checked; }
            protected set { chkAllowMultiCall.Checked = value; }
        }

        public override bool AllowContinuousRing
        {
            get { return chkAllowContinuousRing.Checked; }
            protected set { chkAllowContinuousRing.Checked = value; }
        }

        protected override CMSDropDownList MutingModeDDL => ddlMutingMode;

        #endregion

        #region Methods

        /// <summary>
        /// Prepares the form for a new region entry, with the region dropdown editable and
        /// required. The row visibility steps run before ResetDataProperties, and the last three
        /// run after it, so they see whatever values it leaves in the controls;
        /// InitAllowARDOptions, for one, reads the connection dropdown.
        /// </summary>
        public void ResetData(Int32 voiceServiceId)
        {
            // Populate the Region list with unavailable for this voice service
            PopulateRegionList(voiceServiceId);
            ddlRegion.Enabled = true;
            validReqRegion.Visible = true;

            trMutingMode.Visible = IsMutingModeAllowed();
            InitRingbackToneVisibility();
            trInitialRing.Visible = IsInitialRingAllowed();
            trRingOnBusy.Visible = IsRingOnBusyAllowed();
            InitRingbackToneEnabled();

            ResetDataProperties();
            InitInboundAddressCheckingVisibility();
            InitAllowMultiCallVisibility();
            InitAllowARDOptions();
        }

        /// <summary>
        /// Prepares the form for an existing entry: the region list holds only that entry's region
        /// and is locked, and its required validator is hidden because no choice is left. The
        /// remaining steps match ResetData, with SetDataProperties loading the entry's values.
        /// </summary>
        public void SetData(RegionVoiceService regionVoiceService)
        {
            ddlRegion.Items.Clear();
            ddlRegion.AddItem(regionVoiceService.Region.Name, regionVoiceService.RegionID.ToString());
            ddlRegion.Enabled = false;
            validReqRegion.Visible = false;

            trMutingMode.Visible = IsMutingModeAllowed();
            InitRingbackToneVisibility();
            trInitialRing.Visible = IsInitialRingAllowed();
            trRingOnBusy.Visible = IsRingOnBusyAllowed();
            InitRingbackToneEnabled();

            SetDataProperties(regionVoiceService);

            InitInboundAddressCheckingVisibility();
            InitAllowMultiCallVisibility();
            InitAllowARDOptions();
        }

        /// <summary>
        /// Marks the outbound address validator invalid with the given message so the page shows it
        /// as a validation error. A later page validation pass recomputes IsValid, so call this
        /// after validation has run. SetInboundAddressInUseError does the same for the inbound
        /// address.
        /// </summary>
        public void SetOutboundAddressInUseError(String message)
        {
            validOutboundAddressInUseError.IsValid = false;
            validOutboundAddressInUseError.ErrorMessage = message;
        }

        public void SetInboundAddressInUseError(String message)
        {
            validInboundAddressInUseError.IsValid = false;
            validInboundAddressInUseError.ErrorMessage = message;
        }

        private void PopulateRegionList(Int32 voiceServiceId)
        {
            ddlRegion.Items.Clear();
            // A value of -1 stands for no voice service: the list stays empty and RegionID then
            // returns -1. Otherwise items take region names as text and region IDs as values, and
            // the settings object is disposed when the using block ends.
            if (voiceServiceId != -1)
            {
                using (BusinessProcess.RequestSettings settings = new BusinessProcess.RequestSettings())
                {
                    var regions = ((BusinessProcess.Settings)settings).GetRegionDomain().ListByVoiceServiceUnavailable(voiceServiceId);
                    foreach (Region region in regions)
                    {
                        ddlRegion.AddItem(region.Name, region.Id.ToString());
                    }
                }
            }
        }

        private void InitMulticastAddressAndPortControls()
        {
            // The address and port rows, and their validators, are shown for every protocol except
            // SIP.
            WebCommon.ShowHtmlTableRows(Protocol != ProvisioningProtocol.SIP, trMulticast, trPort);
            EnableMulticastValidators(Protocol != ProvisioningProtocol.SIP);
        }

        /// <summary>
        /// Runs in Page_PreRender after Page_Load and any change handlers, so it sees the final
        /// protocol and connection for the request. It overrides the ringback enablement set
        /// earlier by InitRingbackToneEnabled or ddlRegion_SelectedIndexChanged.
        /// </summary>
        private void SetSipTrunkConfig()
        {
            HtmlTableRow[] rows = new HtmlTableRow[] { trOutboundAddress, trInboundAddress };
            // Outside SIP no external connection but the gateway is possible, so it is forced to
            // Gateway and locked.
            if (Protocol != ProvisioningProtocol.SIP)
            {
                WebCommon.ShowHtmlTableRows(false, rows);
                ExternalConnection = ExternalConnection.Gateway;
                ddlConnection.Enabled = false;
                ddlRingbackTone.Enabled = !IsRingbackToneGeneratedByGateway();
            }
            else if (Protocol == ProvisioningProtocol.SIP && ExternalConnection == ExternalConnection.Gateway)
            {
                // SIP with a gateway connection: the connection can be changed again, the ringback
                // choice is unlocked and the trunk address rows stay hidden.
                ddlConnection.Enabled = true;
                ddlRingbackTone.Enabled = true;
                WebCommon.ShowHtmlTableRows(false, rows);
            }
            else if (IsSipTrunkExternalConnection())
            {
                // SIP trunk connection: the trunk address rows appear, and ringback is forced on
                // and locked. A SIP connection that matches neither test leaves every control as
                // it was.
                WebCommon.ShowHtmlTableRows(true, rows);
                RingbackTone = true;
                ddlRingbackTone.Enabled = false;
                ddlConnection.Enabled = true;
            }
        }

        private void InitRingbackToneVisibility()
        {
            HtmlTableRow[] rows = new HtmlTableRow[] { trRingbackTone };
            // The row is shown only for modes that
            // RegionVoiceService.IsRingbackToneSupportedByMode accepts; the mode is read straight
            // from the injected delegate.
            eVoiceServiceMode voiceServiceMode = GetVoiceServiceMode();
            WebCommon.ShowHtmlTableRows(BusinessProcess.RegionVoiceService.IsRingbackToneSupportedByMode(voiceServiceMode), rows);
        }

        #region Inbound Address Checking

        private void InitInboundAddressCheckingVisibility()
        {
            // Hides the row through CSS display:none rather than Visible = false, so the row still
            // renders and the client script, which receives its ClientID in Page_PreRender, can
            // find it.
            trInboundAddressChecking.Style["display"] = IsInboundAddressCheckingAllowed() ? "" : "none";
        }

        #endregion

        #region Allow Multi Call

        private void InitAllowMultiCallVisibility()
        {
            trAllowMultiCall.Style["display"] = IsAllowMultiCallAllowed() ? "" : "none";
        }

        #endregion

        #region Allow ARD Options

        /// <summary>
        /// The continuous-ring row is shown only in ARD mode with a SIP trunk connection; ARD with
        /// a gateway connection, or any other mode, hides it.
        /// </summary>
        private void InitAllowARDOptions()
        {
            bool sipMultiMode = VoiceServiceMode == eVoiceServiceMode.ARD
                                && ExternalConnection == ExternalConnection.SIPTrunk;
            string display = (sipMultiMode) ? "" : "none";
            trAllowContinuousRing.Style["display"] = display;
        }

        #endregion

        #region Ringback Tone

        private void InitRingbackToneEnabled()
        {
            // Locks the dropdown whenever the gateway generates the ringback tone; unlike
            // ddlRegion_SelectedIndexChanged, this does not also clear the value.
            ddlRingbackTone.Enabled = !IsRingbackToneGeneratedByGateway();
        }

        #endregion

        /// <summary>
        /// Turns validation for the multicast address and port on or off together;
        /// InitMulticastAddressAndPortControls disables both for SIP so the hidden fields are not
        /// validated.
        /// </summary>
        protected override void EnableMulticastValidators(bool enabled)
        {
            txtMulticastAddress.EnableValidators(enabled);
            txtMulticastPort.EnableValidators(enabled);
        }

        /// <summary>
        /// Toggles only the required-field checks on both trunk addresses; the in-use custom
        /// validators are left as they are.
        /// </summary>
        protected override void EnableSipTrunkValidators(bool enabled)
        {
            validReqOutboundCalls.Enabled = enabled;
            validReqInboundCalls.Enabled = enabled;
        }
        #endregion

        #region Event Handlers

        protected void ddlRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-evaluates ringback when the region changes: if IsRingbackToneGeneratedByGateway
            // now holds, the choice is forced to false and locked, otherwise it is unlocked. The
            // Ajax setting in Page_PreRender refreshes ddlRingbackTone on this postback.
            bool generatedByGateway = IsRingbackToneGeneratedByGateway();
            ddlRingbackTone.Enabled = !generatedByGateway;
            if (generatedByGateway) 
            {
                RingbackTone = false;
            }
        }

        protected void ddlProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Repopulates the muting list for the new protocol, passing the current MutingMode so
            // it can be reselected; that value is already Off when muting is not allowed.
            PopulateAndSelectMutingMode(MutingMode);
        }

        #endregion

        #region Page Events

        protected void Page_Load(Object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, so validator bounds, length limits and
            // dropdown items are in place before the form is validated or rendered.
            txtMulticastAddress.Width = 270;
            txtMulticastPort.Width = 270;

            // Setup Validators
            validRangeTargetDelay.MinimumValue = RegionVoiceService.kMinTargetDelay.ToString();
            validRangeTargetDelay.MaximumValue = RegionVoiceService.kMaxTargetDelay.ToString();
            validRangeTargetDelay.ErrorMessage = RegionVoiceService.InvalidTargetDelayMessage;
            validRequiredTargetDelay.ErrorMessage = RegionVoiceService.InvalidTargetDelayMessage;

            // The pattern is anchored at both ends and uses *, so the whole mnemonic must consist
            // of characters from the listed ranges, and an empty mnemonic passes.
            validMnemonic.ValidationExpression = "^[\\u0000-\\u005D\\u0060-\\u007D\\u00A2-\\u00A5\\u0192\\u20AC]*$";
            validMnemonic.ErrorMessage = CharacterEncodingHelper.GetNonStandardDisplayCharactersErrorMessage(Resources.VoiceService.MnemonicOverrideText);

            // Each text box's maximum length is looked up from the defaults by the name of the
            // matching property.
            txtMnemonic.MaxLength = regionVoiceServiceDefaults.GetLength("Mnemonic");
            txtShortLabel.MaxLength = regionVoiceServiceDefaults.GetLength("ShortLabel");
            txtLongLabel.MaxLength = regionVoiceServiceDefaults.GetLength("LongLabel");
            txtReferenceLabel.MaxLength = regionVoiceServiceDefaults.GetLength("ReferenceLabel");
            txtOutboundCalls.MaxLength = regionVoiceServiceDefaults.GetLength("SipTrunkOutboundAddress");
            txtInboundCalls.MaxLength = regionVoiceServiceDefaults.GetLength("SipTrunkInboundAddress");
            
            // IPv6 multicast addresses are accepted only when IPv6 support is enabled.
            txtMulticastAddress.AllowIP6 = WebCommon.IPv6SupportEnabled();

            ddlProtocol.PopulateFromEnum<ProvisioningProtocol>(false);
            ddlConnection.PopulateFromEnum<ExternalConnection>(false);
        }

        protected void Page_PreRender(Object sender, EventArgs e)
        {
            // Each AddAjaxSetting pairs a control that posts back with a control to refresh.
            // Region changes refresh the region link and the ringback dropdown, protocol changes
            // refresh the connection, muting and ringback dropdowns, and connection changes
            // refresh the ringback dropdown.
            WebCommon.AddAjaxSetting(ddlRegion, urlRegion, LoadingPanelType.None);

            // Setup Ajax
            WebCommon.AddAjaxSetting(ddlRegion, ddlRingbackTone, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlProtocol, ddlConnection, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlProtocol, ddlMutingMode, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlConnection, ddlRingbackTone, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlProtocol, ddlRingbackTone, LoadingPanelType.SingleControl);

            // The arguments are positional: the five leading values are passed as they are,
            // followed by the client IDs of rows and controls, the multi-call flag as 1 or 0, and
            // the mode as its integer value. Inserting or reordering an entry shifts every later
            // value.
            WebCommon.RegisterClientScriptBlockFormat(ProvisioningGeneralDataEntry_ScriptBlockKey,
                ProvisioningGeneralDataEntry_ScriptFile,
                new object[] {
                2, 0, 0, 1, String.Empty,
                ddlProtocol.ClientID,                   // Protocol control ID
                trMulticast.ClientID,                   // Multicast address row ID
                trPort.ClientID,                        // Multicast port row ID
                ddlConnection.ClientID,
                trOutboundAddress.ClientID,             // Outbound address row ID
                trInboundAddress.ClientID,              // Inbound address row ID
                trInboundAddressChecking.ClientID,      // Inbound address checking row ID
                trAllowMultiCall.ClientID,              // Allow multi call row ID
                chkAllowMultiCall.ClientID,             // Allow multi call checkbox ID
                AllowMultipleCalls ? 1 : 0,             // Allow multi call enabled boolean
                (int)VoiceServiceMode,                        // Voice service mode
                trAllowContinuousRing.ClientID });      // Allow continuous ring row ID

            // These run last, after the client script has been registered with the initial flag
            // values, and set the server-side rows, validators and connection from the final
            // protocol and connection.
            InitMulticastAddressAndPortControls();
            InitSipTrunkValidators();
            SetSipTrunkConfig();
        }
        #endregion
    }
}
