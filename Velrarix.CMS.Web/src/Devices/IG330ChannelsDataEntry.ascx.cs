/*
 * Edits one channel of an IG330 device: the voice service choice (a real service, or one of two
 * sentinel entries for dynamic calls or 534N intercom calls), the mixing mode, the region link,
 * and two optional groups of SbRTP and digital trunk settings. The host page passes in callbacks
 * for the selected device info, channel group id and sentinel display texts, and these must be set
 * before any load, render or data-source selection, since those paths call them. ResetChannelData
 * or LoadChannelData first rebuilds the lists, then writes values into the controls, and the
 * Get...Params methods read the controls back into save parameters. Whether each optional group
 * applies is recorded only in its fieldset's display style, and row versions are carried across
 * postbacks in ViewState. PreRender wires AJAX updates and registers scripts that show or hide the
 * mixing mode and region link rows.
 */
using System;
using System.Collections.ObjectModel;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices
{
    public partial class IG330ChannelsDataEntry : UserControl, IOptionalValidation
    {
        /// <summary>
        /// Sentinel ids that PopulateVoiceServiceList adds as extra list entries. Together with -1,
        /// which the code treats as no selection, they are excluded by IsVoiceServiceSelected, so
        /// only other ids count as real voice services.
        /// </summary>
        private const Int32 kDynamicCallsId = -2;
        private const Int32 k534NIntercomCallsId = -3;

        /// <summary>
        /// Host-supplied callbacks, stored from the write-only properties below; a null callback
        /// makes the first method that calls it throw.
        /// </summary>
        private DeviceInfo.GetSelectedDeviceInfoDelegate GetSelectedDeviceInfo;
        private GetNullableIntegerDelegate GetSelectedChannelGroupId;
        private GetStringDelegate GetDynamicCallsText;
        private GetStringDelegate Get534NIntercomCallsText;

        #region Public Interface
        // PUBLIC PROPERTIES

        public DeviceInfo.GetSelectedDeviceInfoDelegate GetSelectedDeviceInfoMethod
        {
            set { GetSelectedDeviceInfo = value; }
        }

        public GetNullableIntegerDelegate GetSelectedChannelGroupIdMethod
        {
            set { GetSelectedChannelGroupId = value; }
        }

        public GetStringDelegate GetDynamicCallsTextMethod
        {
            set { GetDynamicCallsText = value; }
        }

        public GetStringDelegate Get534NIntercomCallsTextMethod
        {
            set { Get534NIntercomCallsText = value; }
        }

        // PUBLIC METHODS

        public void InitialiseOptionalValidators()
        {
            // The region link is required only for the intercom entry, matching the row that
            // RegisterRegionLinkVisibilityClientStartupScript shows only in that case.
            validRequiredRegionLink.Enabled = Is534NIntercomCallsSelected();
        }

        /// <summary>
        /// Prepares the form for a new channel group: the lists are built without load parameters,
        /// so no reserved-for-DMVS entries are forced in, and every value is set to its default.
        /// </summary>
        public void ResetChannelData(Int32 channelNumber, RequestSettings settings)
        {
            //The current state of the DDLs
            //- Any or all of the DDLs could have values from the previous selection.
            //- All the DDLs could have been empty.

            //Set the data sources and bind the DDLs.
            PopulateDataLists(settings, null);

            ChannelNumber = channelNumber;
            // The default comes from the column attribute as text; Int32.Parse throws if that text
            // is not an integer.
            MixingMode = (eMixerMode)
                    Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(DeviceChannelGroup), "MixerMode"));

            // Both optional groups start hidden, and their controls still receive defaults so a
            // later selection change shows sensible values.
            ChannelHasSbRtpSettings = false;
            ChannelHasDigitalSettings = false;

            ResetSbRtpSettingsToDefaults(settings);
            ResetDigitalSettingsToDefaults(channelNumber);
        }

        public void LoadChannelData(RequestSettings settings, LoadChannelParameters loadChannelParameters)
        {
            // The selected channel group id and channel number together key the SbRTP and digital
            // rows loaded below.
            Int32 selectedChannelNumber = loadChannelParameters.SelectedChannelNumber;
            Int32 selectedChannelGroupId = loadChannelParameters.SelectedChannelGroupId;
            Int32 voiceServiceId = loadChannelParameters.VoiceServiceId;
            eMixerMode mixerMode = loadChannelParameters.MixerMode;

            //The current state of the DDLs
            //- Any or all of the DDLs could have values from the previous selection.
            //- All the DDLs could have been empty.

            PopulateDataLists(settings, loadChannelParameters);
            ChannelNumber = selectedChannelNumber;

            // Must follow PopulateDataLists, because selecting a sentinel id only works once that
            // entry exists in the rebuilt list.
            SetVoiceServiceValue(loadChannelParameters);
            MixingMode = mixerMode;
            RegionLinkId = loadChannelParameters.RegionLinkId;

            // This check uses the voice service id from the parameters, not the list, and needs
            // the device to have a region because RegionId.Value is read unconditionally.
            if (settings.GetRegionVoiceServiceDomain()
                        .IsVoiceServiceProvisionedAndSupportsSbRTP(GetSelectedDeviceInfo().RegionId.Value, voiceServiceId))
            {
                ChannelHasSbRtpSettings = true;

                SbRtpChannel sbRtpChannel = settings.GetDeviceDomain()
                                                    .LoadSbRtpChannel(selectedChannelGroupId, selectedChannelNumber);

                MediaSbRtpId = sbRtpChannel.MediaSbRtpId;
                EnableTx = sbRtpChannel.EnableTx;

                // Kept in ViewState so the save postback can hand it back through GetSbRtpParams.
                SbRtpRowVersion = sbRtpChannel.RowVersion;
            }
            else
            {
                ChannelHasSbRtpSettings = false;
                ResetSbRtpSettingsToDefaults(settings);
            }

            // Reads the list value set by SetVoiceServiceValue above, so a dynamic-calls
            // reservation never loads digital settings even on a digital trunk.
            if (IsDigitalTrunkEnabled() && !IsDynamicCallsSelected())
            {
                ChannelHasDigitalSettings = true;
                // Depends on the voice service already being selected, since ring mode is shown
                // only for ringdown modes.
                SetRingModeVisibility();

                DigitalChannel digitalChannel = settings.GetDeviceDomain()
                                                        .LoadDigitalChannel(selectedChannelGroupId, selectedChannelNumber);

                Timeslot = digitalChannel.ChannelNumber;
                CircuitReference = digitalChannel.CircuitReference;
                // The CAS list holds both built-in modes and custom entries, so the mode and the
                // optional custom id are selected together.
                ddlCasSignalling.SelectValue(digitalChannel.CAS_Signalling,
                                             digitalChannel.CustomCAS_SignallingId);
                RingMode = digitalChannel.RingMode;
                RxGain = digitalChannel.RxGain;
                TxGain = digitalChannel.TxGain;

                DigitalRowVersion = digitalChannel.RowVersion;
            }
            else
            {
                ChannelHasDigitalSettings = false;
                ResetDigitalSettingsToDefaults(selectedChannelNumber);
            }
        }


        /// <summary>
        /// Checks run in priority order: dynamic calls carry no further data, intercom calls carry
        /// only the region link, and anything else is treated as a real voice service with its
        /// mixing mode.
        /// </summary>
        public DeviceChannelGroupParameters GetChannelGroupParams()
        {
            if (IsDynamicCallsSelected())
            {
                return DeviceChannelGroupParameters.CreateParamsForDynamicCalls();
            }

            if (Is534NIntercomCallsSelected())
            {
                return DeviceChannelGroupParameters.CreateParamsFor534NIntercomCalls(RegionLinkId);
            }

            return DeviceChannelGroupParameters.CreateParamsForVoiceService(VoiceServiceId, MixingMode);
        }

        /// <summary>
        /// Returns null when the SbRTP fieldset is hidden, so the caller can tell there is no SbRTP
        /// row to save.
        /// </summary>
        public SbRtpChannelParams GetSbRtpParams()
        {
            if (ChannelHasSbRtpSettings)
            {
                return new SbRtpChannelParams(SbRtpRowVersion, MediaSbRtpId, EnableTx);
            }

            return null;
        }

        public DigitalChannelParams GetDigitalParams()
        {
            // The dynamic-calls check repeats the rule LoadChannelData applies, so no digital
            // parameters are produced for that entry.
            if (ChannelHasDigitalSettings && !IsDynamicCallsSelected())
            {
                return new DigitalChannelParams(DigitalRowVersion,
                                                CircuitReference,
                                                RingMode,
                                                RxGain,
                                                TxGain,
                                                CasSignallingMode,
                                                CustomCasSignallingId);
            }

            return null;
        }
        #endregion

        #region Private Properties
        // PRIVATE PROPERTIES - Common

        private Int32 ChannelNumber
        {
            set { txtChannelNumber.Text = value.ToString(); }
        }

        private Int32 VoiceServiceId
        {
            get { return ddlVoiceService.SelectedId; }
            set { ddlVoiceService.SelectedId = value; }
        }

        /// <summary>
        /// Returns None for no selection and for either sentinel entry, so ring mode logic only
        /// sees modes of real services.
        /// </summary>
        private eVoiceServiceMode VoiceServiceMode
        {
            get
            {
                if (IsVoiceServiceSelected())
                {
                    return ddlVoiceService.SelectedMode;
                }

                return eVoiceServiceMode.None;
            }
        }

        /// <summary>
        /// The getter is public so the host can read the current mixing mode; only this control
        /// sets it.
        /// </summary>
        public eMixerMode MixingMode
        {
            get { return (eMixerMode) ddlMixingMode.SelectedValueAsInt32; }
            private set { ddlMixingMode.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private Int32 RegionLinkId
        {
            get { return ddlRegionLink.SelectedValueAsInt32; }
            set { ddlRegionLink.SelectedValue = value.ToString(); }
        }

        private Boolean ChannelHasSbRtpSettings
        {
            // Only an exact empty display style counts as visible; any other value, including
            // "none", reads as false.
            get { return (fsSbRtpSettings.Style["display"] == ""); }
            set
            {
                if (value)
                {
                    fsSbRtpSettings.Style["display"] = "";
                }
                else
                {
                    fsSbRtpSettings.Style["display"] = "none";
                }
            }
        }
        #endregion

        #region More Private Properties
        // PRIVATE PROPERTIES - SbRTP
        private const String SbRtpRowVersion_ViewStateKey = "SbRtpRowVersion";

        private Byte[] SbRtpRowVersion
        {
            // Null until LoadChannelData stores a row version; it then survives postbacks in this
            // control's ViewState.
            get { return (Byte[]) ViewState[SbRtpRowVersion_ViewStateKey]; }
            set { ViewState[SbRtpRowVersion_ViewStateKey] = value; }
        }

        private Int32 MediaSbRtpId
        {
            get { return ddlMediaSbRtp.SelectedValueAsInt32; }
            set { ddlMediaSbRtp.SelectedValue = value.ToString(); }
        }

        private Boolean EnableTx
        {
            get { return chkEnableTx.Checked; }
            set { chkEnableTx.Checked = value; }
        }

        // PRIVATE PROPERTIES - Digital
        private const String DigitalRowVersion_ViewStateKey = "DigitalRowVersion";

        private Boolean ChannelHasDigitalSettings
        {
            // Same display-style flag as ChannelHasSbRtpSettings, used for the digital fieldset.
            get { return (fsDigitalSettings.Style["display"] == ""); }
            set
            {
                if (value)
                {
                    fsDigitalSettings.Style["display"] = "";
                }
                else
                {
                    fsDigitalSettings.Style["display"] = "none";
                }
            }
        }

        private Byte[] DigitalRowVersion
        {
            get { return (Byte[]) ViewState[DigitalRowVersion_ViewStateKey]; }
            set { ViewState[DigitalRowVersion_ViewStateKey] = value; }
        }

        private Int32 Timeslot
        {
            set { txtTimeslot.Text = value.ToString(); }
        }

        public String CircuitReference
        {
            get { return txtCircuitReference.Text; }
            set { txtCircuitReference.Text = value; }
        }

        private eCAS_SignallingMode CasSignallingMode
        {
            get { return ddlCasSignalling.SelectedMode; }
        }

        private Int32? CustomCasSignallingId
        {
            get { return ddlCasSignalling.SelectedCustomId; }
        }

        private eRingMode RingMode
        {
            get
            {
                // The list value counts only for ringdown modes; for any other mode the column
                // default is returned, whatever the hidden list shows.
                return BusinessProcess.VoiceService.IsRingdownMode(VoiceServiceMode)
                    ? (eRingMode)ddlRingMode.SelectedValueAsInt32
                    : (eRingMode)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(DigitalChannel), "RingMode"));
            }
            set { ddlRingMode.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private Int32 RxGain
        {
            get { return ddlRxGain.SelectedValueAsInt32; }
            set { ddlRxGain.SelectedValue = value.ToString(); }
        }

        private Int32 TxGain
        {
            get { return ddlTxGain.SelectedValueAsInt32; }
            set { ddlTxGain.SelectedValue = value.ToString(); }
        }
        #endregion

        #region Private Methods

        // PRIVATE METHODS - Common

        private void ResetSbRtpSettingsToDefaults(RequestSettings settings)
        {
            // The media default comes from the stored device defaults, while EnableTx comes from
            // the column default text, which Boolean.Parse accepts only as "True" or "False" in
            // any letter case.
            MediaSbRtpId = settings.GetDeviceDefaultsDomain().LoadDeviceDefaults().MediaSbRtpId;
            EnableTx = Boolean.Parse(DataColumnAttribute.GetDefaultValue(typeof(SbRtpChannel), "EnableTx"));
        }

        private void ResetDigitalSettingsToDefaults(Int32 channelNumber)
        {
            // The default timeslot equals the channel number, so channel 5 gets timeslot 5.
            Timeslot = channelNumber;
            CircuitReference = DataColumnAttribute.GetDefaultValue(typeof(DigitalChannel), "CircuitReference");
            eCAS_SignallingMode casSignallingMode;
            Int32? customCasSignallingId;
            CAS_Signalling.GetCasSignallingDefaults(out casSignallingMode, out customCasSignallingId);
            ddlCasSignalling.SelectValue(casSignallingMode, customCasSignallingId);
            RingMode = (eRingMode)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(DigitalChannel), "RingMode"));
            RxGain = Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(DigitalChannel), "RxGain"));
            TxGain = Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(DigitalChannel), "TxGain"));
        }

        private void SetVoiceServiceValue(LoadChannelParameters loadChannelParameters)
        {
            // Maps the stored reservation onto the list: reserved with a region link other than -1
            // selects the intercom entry, reserved with -1 selects dynamic calls, and otherwise
            // the stored id is used, e.g. ReservedForDMVS with RegionLinkId 7 selects -3.
            if (loadChannelParameters.ReservedForDMVS && loadChannelParameters.RegionLinkId != -1)
            {
                 VoiceServiceId = k534NIntercomCallsId;
            }
            else if (loadChannelParameters.ReservedForDMVS)
            {
                VoiceServiceId = kDynamicCallsId;
            }
            else
            {
                VoiceServiceId = loadChannelParameters.VoiceServiceId;
            }
        }

        private Boolean IsDigitalTrunkEnabled()
        {
            // Requires the selected device info to be an IG330DeviceInfo, because the as-cast
            // result is used directly.
            return IG330.IsDigitalTrunkEnabled((GetSelectedDeviceInfo() as IG330DeviceInfo).TrunkType);
        }

        private Boolean IsVoiceServiceSelected()
        {
            // True only for ids other than -1 and the two sentinels, so both sentinel entries
            // count as no real voice service.
            return (VoiceServiceId != -1 && VoiceServiceId != kDynamicCallsId && VoiceServiceId != k534NIntercomCallsId);
        }

        private Boolean IsDynamicCallsSelected()
        {
            return (VoiceServiceId == kDynamicCallsId);
        }

        private Boolean Is534NIntercomCallsSelected()
        {
            return (VoiceServiceId == k534NIntercomCallsId);
        }

        private void SetRingModeVisibility()
        {
            // Shows the ring mode row only when the selected service mode is a ringdown mode,
            // which matches the mode the RingMode getter reads from the list.
            if (BusinessProcess.VoiceService.IsRingdownMode(VoiceServiceMode))
            {
                trRingMode.Style["display"] = "";
            }
            else
            {
                trRingMode.Style["display"] = "none";
            }
        }

        // PRIVATE METHODS - DDL population

        // Populate the DDL List Items.
        // If LoadChannelParameters is NULL we are adding a new channelGroup, so we aren't
        //   interested in region-specific settings.
        private void PopulateDataLists(RequestSettings settings, LoadChannelParameters loadChannelParameters)
        {
            // The voice service list is rebuilt on each load; the mixing mode, ring mode and gain
            // lists are filled separately in Page_Load.
            PopulateVoiceServiceList(settings, loadChannelParameters);

            // The region link and media lists are rebound on each load so items from a previous
            // selection are replaced.
            ddlRegionLink.DataBind();

            ddlMediaSbRtp.DataBind();
            PopulateCasSignallingList(settings);
        }

        private void PopulateVoiceServiceList(RequestSettings settings, LoadChannelParameters loadChannelParameters)
        {
            IG330DeviceInfo deviceInfo = GetSelectedDeviceInfo() as IG330DeviceInfo;
            if (deviceInfo == null)
            {
                // Only IG330 device info carries the trunk type and DMVS flag used below.
                throw new BadLogicException("Unexpected device type in PopulateVoiceServiceList");
            }

            // Clearing first keeps repeated loads from duplicating entries.
            ddlVoiceService.Items.Clear();

            // Without a region no region-dependent entries can be chosen, so the list stays empty.
            if (!deviceInfo.RegionId.HasValue)
            {
                return;
            }

            Boolean isIntercomAvailable = deviceInfo.IsDmvsEnabled
                                          && settings.GetRegionDomain()
                                              .IsIntercomDmvsEnabledOnRegion(deviceInfo.RegionId.Value);

            // If this channelGroup is reservedForDMVS then we want the DDL to reflect that
            Boolean localChannelReservedForDMVS = (loadChannelParameters != null
                                                   && loadChannelParameters.ReservedForDMVS
                                                   && loadChannelParameters.RegionLinkId == -1);

            // The reservation test keeps an existing dynamic-calls reservation selectable even
            // when the region no longer offers intercom DMVS.
            if (isIntercomAvailable || localChannelReservedForDMVS)
            {
                ddlVoiceService.AddItem(GetDynamicCallsText(), kDynamicCallsId.ToString());
            }

            BusinessProcess.VoiceService volceServiceDomain = settings.GetVoiceServiceDomain();

            ReadOnlyCollection<BusinessModel.VoiceService> voiceServices;
            // On a digital trunk every voice service is listed and the intercom entry may be
            // added; otherwise only the region's services are listed.
            if (IsDigitalTrunkEnabled())
            {
                Boolean sb534NIntegrationEnabled = SB534NIntegration.IsIntegrated()
                                                   && deviceInfo.IsDmvsEnabled
                                                   && settings.GetRegionDomain()
                                                       .IsIntercomDmvsEnabledOnRegion(deviceInfo.RegionId.Value);

                // If this channelGroup is reservedForDMVS then we want the DDL to reflect that
                Boolean localChannelReserved534NIntercom = (loadChannelParameters != null
                                                            && loadChannelParameters.ReservedForDMVS
                                                            && loadChannelParameters.RegionLinkId != -1);

                // As with dynamic calls, an existing intercom reservation, which has a region
                // link, keeps its entry even when integration is currently off.
                if (sb534NIntegrationEnabled || localChannelReserved534NIntercom)
                {
                    ddlVoiceService.AddItem(Get534NIntercomCallsText(), k534NIntercomCallsId.ToString());
                }

                voiceServices = volceServiceDomain.ListVoiceServices();
            }
            else
            {
                voiceServices = volceServiceDomain.ListByRegion(deviceInfo.RegionId.Value);
            }

            foreach (BusinessModel.VoiceService voiceService in voiceServices)
            {
                // Group-mode services are never offered for a channel.
                if (!BusinessProcess.VoiceService.IsGroupMode(voiceService.Mode))
                {
                    ddlVoiceService.AddListItem(voiceService);
                }
            }
        }

        private void PopulateMixingModeList()
        {
            // Fills only an empty list, so repeated Page_Load calls do not duplicate entries when
            // the items have survived a postback.
            if (ddlMixingMode.Items.Count == 0)
            {
                foreach (eMixerMode mixerMode in Enum.GetValues(typeof(eMixerMode)))
                {
                    ddlMixingMode.AddItemByEnum(mixerMode);
                }
            }
        }

        private void PopulateCasSignallingList(RequestSettings settings)
        {
            DevicePoliciesDomain cas_SignallingDomain =
                settings.GetDevicePolicyDomainByType(DevicePolicyType.CAS_Signalling) as DevicePoliciesDomain;

            ReadOnlyCollection<CAS_Signalling> casSignallings = cas_SignallingDomain.ListCAS_Signalling();

            DeviceInfo deviceInfo = GetSelectedDeviceInfo();
            IG330DeviceInfo g330DeviceInfo = deviceInfo as IG330DeviceInfo;
            // The CAS entries offered depend on the device's trunk type.
            ddlCasSignalling.PopulateList(g330DeviceInfo.TrunkType, casSignallings);
        }

        private void PopulateRingModeList()
        {
            if (ddlRingMode.Items.Count == 0)
            {
                foreach (eRingMode ringMode in Enum.GetValues(typeof(eRingMode)))
                {
                    ddlRingMode.AddItemByEnum(ringMode);
                }
            }
        }

        private void PopulateGainList(CMSDropDownList ddlGain)
        {
            // The lowest value kMinGain is labelled with the muted text, and each value from
            // kMinGain + 1 through kMaxGain gets a formatted label; item values are the plain
            // integers that RxGain and TxGain parse.
            if (ddlGain.Items.Count == 0)
            {
                ddlGain.AddItem(GetLocalResourceObject("GainMutedListItemText").ToString(),
                                DigitalChannel.kMinGain.ToString());

                for (Int32 i = DigitalChannel.kMinGain + 1; i <= DigitalChannel.kMaxGain; i++)
                {
                    ddlGain.AddItem(String.Format(GetLocalResourceObject("GainListItemText").ToString(), i), i.ToString());
                }
            }
        }

        // PRIVATE METHODS - AJAX Update Panels

        private const String MixerModeVisibility_StartupScriptKey = "MixerModeVisibility";

        private void RegisterMixerModeVisibilityClientStartupScript()
        {
            // Mixing mode starts visible for any real voice service and is hidden only if the
            // service is provisioned on the region with an undefined protocol, or with the DMVS
            // protocol on a DMVS-enabled device; a service not provisioned on the region keeps it
            // visible.
            Boolean mixerModeIsVisible = false;
            if (IsVoiceServiceSelected())
            {
                mixerModeIsVisible = true;
                IG330DeviceInfo deviceInfo = GetSelectedDeviceInfo() as IG330DeviceInfo;

                if (deviceInfo == null)
                {
                    throw new BadLogicException("Unexpected device type in RegisterMixerModeVisibilityClientStartupScript");
                }

                // PreRender has no settings passed in, so a short-lived one is created and
                // disposed here.
                using (RequestSettings settings = new RequestSettings())
                {
                    ProvisioningProtocol protocol = ProvisioningProtocol.Undefined;

                    if(settings.GetRegionVoiceServiceDomain().IsVoiceServiceProvisionedOnRegion(deviceInfo.RegionId.Value, VoiceServiceId, ref protocol))
                    {
                        if (protocol == ProvisioningProtocol.Undefined)
                        {
                            mixerModeIsVisible = false;
                        }

                        // Hide Mixing Mode if Intercom and DMVS.
                        // This is a workaround for a bug in the IG firmware that enables/disables mixing mode on DMVS start up/ shut down
                        if (protocol == ProvisioningProtocol.DMVS && deviceInfo.IsDmvsEnabled)
                        {
                            mixerModeIsVisible = false;
                        }
                    }
                }
            }

            // Boolean.ToString gives "True" or "False", so it is lowercased to form a JavaScript
            // literal.
            String script = String.Format("ShowElement(document.getElementById('{0}'), {1});",
                                          trMixingMode.ClientID,
                                          mixerModeIsVisible.ToString().ToLower());
            WebCommon.RegisterClientStartupScript(MixerModeVisibility_StartupScriptKey, script, true);
        }

        private const String RegionLinkVisibility_StartupScriptKey = "RegionLinkVisibility";

        private void RegisterRegionLinkVisibilityClientStartupScript()
        {
            // The region link row is shown only for the intercom entry.
            Boolean regionLinkIsVisible = Is534NIntercomCallsSelected();
            String script = String.Format("ShowElement(document.getElementById('{0}'), {1});",
                                          trRegionLink.ClientID,
                                          regionLinkIsVisible.ToString().ToLower());
            WebCommon.RegisterClientStartupScript(RegionLinkVisibility_StartupScriptKey, script
                , true);
        }

        #endregion

        #region Event Handlers

        protected void RegionLinkList_SqlDS_Selecting(Object sender, SqlDataSourceSelectingEventArgs e)
        {
            // If we don't have the device info yet selecting the value will return the first item in
            // the non-filtered list.
            if (GetSelectedDeviceInfo().RegionId.HasValue)
            {
                e.Command.Parameters["@RegionId"].Value = GetSelectedDeviceInfo().RegionId.Value;
            }
            // The channel group id is null while adding a new group, and the parameter is then
            // left as the data source defines it.
            if (GetSelectedChannelGroupId().HasValue)
            {
                e.Command.Parameters["@DeviceChannelGroupId"].Value = GetSelectedChannelGroupId().Value;
            }
        }

        // EVENT HANDLERS - Common


        protected void ddlVoiceService_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Both groups are hidden first and re-shown only as the new selection allows, so
            // choosing no selection (-1) leaves both hidden; field values are not reset here.
            ChannelHasSbRtpSettings = false;
            ChannelHasDigitalSettings = false;

            // The using block disposes the request settings once the SbRTP check is done.
            using (RequestSettings settings = new RequestSettings())
            {
                if (VoiceServiceId != -1)
                {
                    if (IsVoiceServiceSelected())
                    {
                        // SbRTP settings apply only to a real voice service on a device with a
                        // region.
                        if (GetSelectedDeviceInfo().RegionId.HasValue)
                        {
                            ChannelHasSbRtpSettings = settings.GetRegionVoiceServiceDomain()
                                                            .IsVoiceServiceProvisionedAndSupportsSbRTP(
                                                                GetSelectedDeviceInfo().RegionId.Value,
                                                                VoiceServiceId);
                        }
                    }

                    // The intercom entry can show digital settings on a digital trunk; only
                    // dynamic calls never do.
                    if (IsDynamicCallsSelected())
                    {
                        ChannelHasDigitalSettings = false;
                    }
                    else
                    {
                        ChannelHasDigitalSettings = IsDigitalTrunkEnabled();
                    }

                    SetRingModeVisibility();
                }
            }
        }

        protected void Page_Init(Object sender, EventArgs e)
        {
            // The validator fails while the list still shows its no-selection item.
            validRequiredVoiceService.InitialValue = ddlVoiceService.NoSelectionItemValue;
        }

        protected void Page_Load(Object sender, EventArgs e)
        {
            // Limits input to the stored column length, so text longer than the column cannot be
            // entered.
            txtCircuitReference.MaxLength = DataColumnAttribute.GetLength(typeof (DigitalChannel),
                                                                          "CircuitReference");

            PopulateMixingModeList();
            PopulateRingModeList();
            PopulateGainList(ddlRxGain);
            PopulateGainList(ddlTxGain);
        }

        protected void Page_PreRender(Object sender, EventArgs e)
        {
            // Changing the voice service refreshes its link, both optional fieldsets and the
            // status panel by AJAX.
            WebCommon.AddAjaxSetting(ddlVoiceService, urlVoiceService, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlVoiceService, fsSbRtpSettings, LoadingPanelType.Cloak);
            WebCommon.AddAjaxSetting(ddlVoiceService, fsDigitalSettings, LoadingPanelType.Cloak);
            WebCommon.AddAjaxSetting(ddlVoiceService, statusPanel, LoadingPanelType.StatusPanel);

            WebCommon.AddAjaxSetting(ddlMediaSbRtp, urlMediaSbRtp, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlCasSignalling, urlCasSignalling, LoadingPanelType.None);

            // Registered on every render so row visibility follows the current selection after
            // each partial update.
            RegisterMixerModeVisibilityClientStartupScript();
            RegisterRegionLinkVisibilityClientStartupScript();
        }

        #endregion
    }
}
