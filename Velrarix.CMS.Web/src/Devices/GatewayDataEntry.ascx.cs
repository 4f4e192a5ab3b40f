/*
 * Edits the gateway part of a device record for two kinds of device: i-series gateways
 * (I_iSeriesGatewayCapable) and IG330 units in iCMS configuration mode. LoadDeviceData shows the
 * rows that apply, binds the lists, copies device values into the controls and keeps the record
 * row versions in view state. UpdateDeviceData writes the control values back: i-series data goes
 * through a nested handler chosen from the administrator's amend rights, and IG330 data goes
 * through one domain call. Postback handlers rebuild the gateway mode list when LAN mixing
 * changes, reload trunk policies when the trunk type changes, and keep the peer gateway and DMVS
 * settings mutually exclusive. The host must assign GetSelectedDeviceInfoMethod before loading,
 * because most steps read the selected device through it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Web.Devices;
using System.Web.UI.WebControls.WebParts;

using GatewayMode = Velrarix.CMS.BusinessModel.GatewayMode;
using Device = Velrarix.CMS.BusinessModel.Device;
using VoiceService = Velrarix.CMS.BusinessModel.VoiceService;

namespace Velrarix.CMS.Web.Devices
{
    /// <summary>
    /// Meets IDeviceDataEntry through LoadDeviceData and UpdateDeviceData, and IOptionalValidation
    /// through InitialiseOptionalValidators. The protected fields below are the server controls
    /// declared in the accompanying markup.
    /// </summary>
    public class GatewayDataEntry : System.Web.UI.UserControl, IDeviceDataEntry, IOptionalValidation
    {
        /// <summary>
        /// View-state keys for the row versions captured by LoadDeviceData, so they survive until
        /// the postback that saves the record.
        /// </summary>
        private const string GatewayRowVersion_ViewStateKey = "GatewayRowVersion";
        private const string PeerGatewayRowVersion_ViewStateKey = "PeerGatewayRowVersion";
        /// <summary>
        /// Separate keys keep the i-series and IG330 client scripts apart when they are registered.
        /// </summary>
        private const string ISeriesGatewayDataEntry_ScriptBlockKey = "ISeriesGatewayDataEntry";
        private const string IG330GatewayDataEntry_ScriptBlockKey = "IG330GatewayDataEntry";
        private const string LanMixerCheck_StartupScriptKey = "LanMixerCheck";

        /// <summary>
        /// This is a plain field and is not kept in view state, so the host must assign it on every
        /// request before LoadDeviceData, the data source Selecting handlers or the postback
        /// handlers call it.
        /// </summary>
        private DeviceInfo.GetSelectedDeviceInfoDelegate GetSelectedDeviceInfo;

        #region Controls

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trLanMixer;
        protected global::System.Web.UI.WebControls.Label lblLanMixer;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkLanMixer;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trLanMixedVoiceService;
        protected global::System.Web.UI.WebControls.Label lblLanMixedVoiceService;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlLanMixedVoiceService;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredVoiceService;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlLanMixedVoiceService;
        protected global::System.Web.UI.WebControls.ObjectDataSource dataLanMixedVoiceServices;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trGatewayMode;
        protected global::System.Web.UI.WebControls.Label lblGatewayMode;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlGatewayMode;
        protected global::System.Web.UI.WebControls.MultiView RestrictedSettingsMV;
        protected global::System.Web.UI.WebControls.View viewRestrictedSettings;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trMediaGatewayRtp;
        protected global::System.Web.UI.WebControls.Label lblMediaGatewayRtp;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlMediaGatewayRtp;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlMediaGatewayRtp;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource MediaGatewayRtpList_SqlDS;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trStatAvg;
        protected global::System.Web.UI.WebControls.Label lblStatsAvg;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkStatsAvg;
        protected global::Velrarix.CMS.Web.Controls.CMSFieldSet gbConnections;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trGatewayResourceUsage;
        protected global::System.Web.UI.WebControls.Label lblGatewayResourceUsage;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtGatewayResourceUsage;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPeerGateway;
        protected global::System.Web.UI.WebControls.Label lblPeerGateway;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlPeerGateway;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlPeerGateway;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource PeerGateway_SqlDS;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPeerRTPMediaPolicy;
        protected global::System.Web.UI.WebControls.Label lblPeerRTPMediaPolicy;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlPeerRTPMediaPolicy;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlPeerMediaRTPGateway;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource RTPMediaPolicy_SqlDS;
        protected global::Velrarix.CMS.Web.Controls.CMSFieldSet gbDMVS;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trEnableDMVS;
        protected global::System.Web.UI.WebControls.Label lblEnableDMVS;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkEnableDMVS;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trMediaSipRtp;
        protected global::System.Web.UI.WebControls.Label lblMediaSipRtp;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlMediaSipRtp;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlMediaSipRtp;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource MediaSipRtpList_SqlDS;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAuthenticationName;
        protected global::System.Web.UI.WebControls.Label lblAuthenticationName;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtAuthenticationName;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSetAuthenticationPassword;
        protected global::Velrarix.CMS.Web.Controls.FormButton btnSetAuthenticationPassword;
        protected global::Velrarix.CMS.Web.Controls.CMSFieldSet gbDigitalTrunk;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trTrunkType;
        protected global::System.Web.UI.WebControls.Label lblTrunkType;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlTrunkType;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trTrunkPolicy;
        protected global::System.Web.UI.WebControls.Label lblT1_Trunk;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlTrunkPolicy;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlTrunkPolicy;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource TrunkPolicy_SqlDS;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trTrunkTones;
        protected global::System.Web.UI.WebControls.Label lblTrunkTones;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlTrunkTones;

        #endregion Controls

        #region Custom Properties

        /// <summary>
        /// Holds the gateway row version read at load time, and UpdateDeviceData passes it back
        /// with the save. It stays null until LoadDeviceData has run for a supported device.
        /// </summary>
        private byte[] GatewayRowVersion
        {
            get { return (byte[])ViewState[GatewayRowVersion_ViewStateKey]; }
            set { ViewState[GatewayRowVersion_ViewStateKey] = value; }
        }

        /// <summary>
        /// Holds the peer gateway row version, and only the IG330 branch of LoadDeviceData sets it.
        /// </summary>
        private byte[] PeerGatewayRowVersion
        {
            get { return (byte[])ViewState[PeerGatewayRowVersion_ViewStateKey]; }
            set { ViewState[PeerGatewayRowVersion_ViewStateKey] = value; }
        }

        private bool LanMixingEnabled
        {
            get { return chkLanMixer.Checked; }
            set { chkLanMixer.Checked = value; }
        }

        /// <summary>
        /// Returns -1 when the list has no items, for example after HandleNoSiteOrRegion clears it.
        /// Callers treat any value above -1 as a chosen voice service.
        /// </summary>
        private int LanMixedVoiceService
        {
            get
            {
                if (ddlLanMixedVoiceService.Items.Count == 0)
                {
                    return -1;
                }
                return ddlLanMixedVoiceService.SelectedValueAsInt32;
            }
            set
            {
                ddlLanMixedVoiceService.SelectedValue = value.ToString();
            }
        }

        /// <summary>
        /// The setter changes the list only when the value differs. If the mode is not among the
        /// current items, which are filtered per device and LAN mixing, selecting it throws
        /// ArgumentOutOfRangeException and the first item is chosen instead. For example, a stored
        /// Relay mode on a device whose list no longer offers Relay shows the first listed mode.
        /// </summary>
        private GatewayMode GatewayMode
        {
            get { return (GatewayMode)ddlGatewayMode.SelectedValueAsInt32; }
            set
            {
                if (ddlGatewayMode.SelectedValue != EnumHelper.ConvertToString(value))
                {
                    try
                    {
                        ddlGatewayMode.SelectedValue = EnumHelper.ConvertToString(value);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        ddlGatewayMode.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// AllDataUpdateHandler reads this value when it saves the media RTP policy.
        /// </summary>
        public int MediaGatewayRtpId
        {
            get => ddlMediaGatewayRtp.SelectedValueAsInt32;
            set => ddlMediaGatewayRtp.SelectedValue = value.ToString();
        }

        private bool StatsAveraging
        {
            get { return chkStatsAvg.Checked; }
            set { chkStatsAvg.Checked = value; }
        }

        /// <summary>
        /// This property is write-only: the resource usage is displayed but UpdateDeviceData never
        /// reads it back.
        /// </summary>
        private int GatewayResourceUsage
        {
            set { txtGatewayResourceUsage.Text = value.ToString(); }
        }

        /// <summary>
        /// A value of -1 stands for no peer gateway. LoadDeviceData sets it when the device has
        /// none, and EnableOrDisableDMVSEnabledSetting tests for it.
        /// </summary>
        private int PeerGatewayId
        {
            get { return ddlPeerGateway.SelectedValueAsInt32; }
            set { ddlPeerGateway.SelectedValue = value.ToString(); }
        }

        private int PeerRTPMediaPolicyId
        {
            get { return ddlPeerRTPMediaPolicy.SelectedValueAsInt32; }
            set { ddlPeerRTPMediaPolicy.SelectedValue = value.ToString(); }
        }

        private bool EnableDMVS
        {
            get { return chkEnableDMVS.Checked; }
            set { chkEnableDMVS.Checked = value; }
        }

        private int MediaRtpSipId
        {
            get { return ddlMediaSipRtp.SelectedValueAsInt32; }
            set { ddlMediaSipRtp.SelectedValue = value.ToString(); }
        }

        private string AuthenticationName
        {
            get { return txtAuthenticationName.Text; }
            set { txtAuthenticationName.Text = value; }
        }

        /// <summary>
        /// The list values are the enum strings from EnumHelper, added in the same way by
        /// PopulateTrunkType.
        /// </summary>
        private eTrunkType DigitalTrunkType
        {
            get => (eTrunkType)ddlTrunkType.SelectedValueAsInt32;
            set => ddlTrunkType.SelectedValue = EnumHelper.ConvertToString(value);
        }

        private int TrunkPolicyId
        {
            get { return ddlTrunkPolicy.SelectedValueAsInt32; }
            set { ddlTrunkPolicy.SelectedValue = value.ToString(); }
        }

        /// <summary>
        /// The setter writes the bool.ToString forms, True and False, so the list items need those
        /// values for a stored setting to be selected.
        /// </summary>
        private bool GenerateTrunkTones
        {
            get { return ddlTrunkTones.SelectedValueAsBoolean; }
            set { ddlTrunkTones.SelectedValue = value.ToString(); }
        }


        #endregion

        #region Public Properties

        /// <summary>
        /// The value is handed to the password button, which uses it for its default access list.
        /// </summary>
        public GetAccessControlListDelegate GetContentAccessListMethod
        {
            set
            {
                btnSetAuthenticationPassword.GetDefaultAccessListMethod = value;
            }
        }

        public DeviceInfo.GetSelectedDeviceInfoDelegate GetSelectedDeviceInfoMethod
        {
            set => GetSelectedDeviceInfo = value;
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// i-series gateways are checked first, so a device that implements both interfaces is
        /// loaded as i-series. An IG330 is loaded only in iCMS configuration mode; in any other
        /// mode nothing is set.
        /// </summary>
        public void LoadDeviceData(Device device)
        {
            if (device is I_iSeriesGatewayCapable gateway)
            {
                // The selected device is read once and used both to filter gateway modes and to
                // check for a site and region.
                DeviceInfo selectedDevice = GetSelectedDeviceInfo();
                bool isLanMixer = false;
                bool enableLanMixer = false;

                if (device is ILanMixerCapable lanMixerCapable)
                {
                    isLanMixer = true;
                    // The list is bound before the stored id is selected, so that the id exists as
                    // an item.
                    ddlLanMixedVoiceService.DataBind();
                    // LAN mixing loads as on only when a voice service is attached. A mixing flag
                    // without a service loads as off.
                    if (lanMixerCapable.IsLanMixing && lanMixerCapable.LanMixedVoiceService != null)
                    {
                        enableLanMixer = true;
                        LanMixedVoiceService = lanMixerCapable.LanMixedVoiceService.Id;
                    }
                }
                // This call must follow the service selection above, because in LAN mixer mode the
                // list is built from that service's mode through LanMixedVoiceService. It must
                // also precede the GatewayMode assignment below, which needs the items to exist.
                PopulateGatewayModes(selectedDevice, enableLanMixer);

                trLanMixer.Visible = isLanMixer;
                trLanMixedVoiceService.Visible = isLanMixer;

                trGatewayMode.Visible = true;
                trMediaGatewayRtp.Visible = true;
                trStatAvg.Visible = true;
                // The IG330-only groups are hidden for i-series devices.
                gbConnections.Visible = false;
                gbDMVS.Visible = false;
                gbDigitalTrunk.Visible = false;

                // The list is bound before MediaGatewayRtpId is set, so the stored id has an item
                // to select.
                ddlMediaGatewayRtp.DataBind();

                LanMixingEnabled = enableLanMixer;
                GatewayMode = gateway.GatewayMode;
                MediaGatewayRtpId = gateway.MediaRtpGatewayId;
                StatsAveraging = gateway.StatsAveragingEnabled;
                GatewayRowVersion = gateway.GatewayDeviceRowVersion;
                // This runs before HandleNoSiteOrRegion, so a device with no site or region always
                // ends with the LAN mixer controls disabled, whatever the access rights would
                // allow.
                HandleAccessToRestrictedSettings(gateway);
                HandleNoSiteOrRegion(selectedDevice);

                // The script receives the client id of the mode list and the numeric mode that was
                // selected at load time.
                WebCommon.RegisterClientScriptBlockFormat(ISeriesGatewayDataEntry_ScriptBlockKey, "~/Scripts/ISeriesGatewayDataEntry.js", ddlGatewayMode.ClientID, ((int)GatewayMode).ToString());
            }
            else if (device is IG330 ig30)
            {
                if(ig30.ConfigurationMode == eiG330ConfigMode.iCMS)
                {
                    gbConnections.Visible = true;
                    gbDMVS.Visible = true;
                    gbDigitalTrunk.Visible = true;
                    trLanMixer.Visible = false;
                    trLanMixedVoiceService.Visible = false;
                    trGatewayMode.Visible = false;
                    trMediaGatewayRtp.Visible = false;
                    trStatAvg.Visible = false;
                    // Both row versions are kept for the single update call in UpdateDeviceData.
                    GatewayRowVersion = ig30.GatewayDeviceRowVersion;
                    PeerGatewayRowVersion = ig30.PeerGatewayRowVersion;
                    GatewayResourceUsage = ig30.GatewayResourceUsage;
                    // The handler is attached before the bind below, so the peer list query
                    // receives the device id and region. Only this IG330 path attaches it.
                    PeerGateway_SqlDS.Selecting += new SqlDataSourceSelectingEventHandler(PeerGateway_SqlDS_Selecting);
                    ddlPeerGateway.DataBind();
                    ddlPeerRTPMediaPolicy.DataBind();
                    // With no peer gateway the list shows -1 and the media policy row is hidden.
                    if (ig30.IsPeerGatewayNull())
                    {
                        PeerGatewayId = -1;
                        PeerGatewayMediaVisibility(false);
                    }
                    else
                    {
                        // PeerGatewayRTPMediaId is read with .Value, so a device that has a peer
                        // gateway is expected to have a media policy id as well.
                        PeerGatewayId = ig30.PeerGatewayId.Value;
                        PeerRTPMediaPolicyId = ig30.PeerGatewayRTPMediaId.Value;
                        PeerGatewayMediaVisibility(true);
                    } 
                    EnableDMVS = ig30.EnableDMVS;
                    ddlMediaSipRtp.DataBind();
                    MediaRtpSipId = ig30.MediaRtpSipId;
                    AuthenticationName = ig30.AuthenticationName;
                    // The trunk type is set before SetDigitalTrunkPolicy, which picks the T1 or E1
                    // id from the type now selected.
                    DigitalTrunkType = ig30.DigitalTrunkType;
                    SetDigitalTrunkPolicy(ig30.T1_TrunkId, ig30.E1_TrunkId);
                    GenerateTrunkTones = ig30.GenerateTrunkTones;
                    // These two calls run after EnableDMVS and PeerGatewayId are set, because each
                    // one enables its control from the other's value.
                    EnableOrDisablePeerGatewaySetting();
                    EnableOrDisableDMVSEnabledSetting();
                    // The IG330 script receives the client ids of the rows it toggles, together
                    // with the None trunk value and the current trunk type.
                    WebCommon.RegisterClientScriptBlockFormat(IG330GatewayDataEntry_ScriptBlockKey, "~/Scripts/IG330GatewayDataEntry.js",
                    trPeerRTPMediaPolicy.ClientID, trTrunkPolicy.ClientID, trTrunkTones.ClientID,
                    ddlTrunkType.ClientID, ((int)eTrunkType.None).ToString(), ((int)DigitalTrunkType).ToString(),
                    trMediaSipRtp.ClientID, trAuthenticationName.ClientID, trSetAuthenticationPassword.ClientID);
                    ddlPeerGateway.OnClientSelectedIndexChanged = "OnSelectedPeerGatewayIndexChanged(this)";
                    ddlTrunkType.OnClientSelectedIndexChanged = "OnTrunkTypeChanged(this)";
                    // bool.ToString gives True or False, and lowering it makes a JavaScript
                    // literal, for example OnEnableDMVSChanged(this.checked, false).
                    chkEnableDMVS.OnClientClick = String.Format("OnEnableDMVSChanged(this.checked, {0})", EnableDMVS.ToString().ToLower());
                }
            }
        }        

        /// <summary>
        /// The two checks are separate ifs, so a device of both kinds would get both updates. For
        /// i-series, BaseObject.CheckRowVersionsEqual receives the device's current row version and
        /// the one stored at load time before the handler writes any value.
        /// </summary>
        public void UpdateDeviceData(RequestSettings settings, Device device)
        {
            if(device is I_iSeriesGatewayCapable)
            {
                BaseObject.CheckRowVersionsEqual((device as I_iSeriesGatewayCapable).GatewayDeviceRowVersion, GatewayRowVersion);
                // A handler is chosen on each save, from the administrator's amend access at that
                // moment.
                GatewayDataUpdateHandler.GetHandler(this).UpdateDeviceData(device, settings);
            } 
            if(device is IG330)
            {
                // Sends the IG330 values and both stored row versions in one call. The
                // authentication name and resource usage are not passed.
                settings.GetDeviceDomain().UpdateIG330GatewaySettings(device as IG330, GatewayRowVersion, PeerGatewayRowVersion, 
                    PeerGatewayId, PeerRTPMediaPolicyId, DigitalTrunkType, TrunkPolicyId, GenerateTrunkTones,EnableDMVS, MediaRtpSipId);
            }           
        }

        public void InitialiseOptionalValidators()
        {
            // The voice service is required only while the LAN mixer box is ticked.
            validRequiredVoiceService.Enabled = chkLanMixer.Checked;
        }

        /// <summary>
        /// Page_Init calls this method. The count check stops the three items from being added
        /// twice.
        /// </summary>
        private void PopulateTrunkType()
        {
            if (ddlTrunkType.Items.Count == 0)
            {
                ddlTrunkType.AddItemByEnum(eTrunkType.None);
                ddlTrunkType.AddItemByEnum(eTrunkType.T1);
                ddlTrunkType.AddItemByEnum(eTrunkType.E1);
            }
        }

        /// <summary>
        /// Rebinds the policy list, whose Selecting handler picks the T1 or E1 table from
        /// DigitalTrunkType. It then points the link at the matching record type and selects the
        /// given id, treating None like T1. The id for the selected type must have a value. For
        /// example, type E1 with ids (3, 7) selects 7.
        /// </summary>
        private void SetDigitalTrunkPolicy(int? t1TrunkPolicyId, int? e1TrunkPolicyId)
        {
            ddlTrunkPolicy.DataBind();

            if (DigitalTrunkType == eTrunkType.T1 || DigitalTrunkType == eTrunkType.None)
            {
                urlTrunkPolicy.NavigationTargetRecordType = CMSRecordType.T1_Trunk;
                TrunkPolicyId = t1TrunkPolicyId.Value;
            }
            else if (DigitalTrunkType == eTrunkType.E1)
            {
                urlTrunkPolicy.NavigationTargetRecordType = CMSRecordType.E1_Trunk;
                TrunkPolicyId = e1TrunkPolicyId.Value;
            }
            else
            {
                throw new BadLogicException("DigitalTrunkType invalid for IG330.");
            }
        }

        /// <summary>
        /// Uses the CSS display style rather than Visible, so the row is still rendered and the
        /// IG330 client script can show it when a peer is picked.
        /// </summary>
        private void PeerGatewayMediaVisibility(bool bVisible)
        {
            const string sDisplayStyle = "display";

            if (bVisible)
            {
                trPeerRTPMediaPolicy.Style[sDisplayStyle] = "";
            }
            else
            {
                trPeerRTPMediaPolicy.Style[sDisplayStyle] = "none";
            }
        }        

        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Checks to see if the administrator has access to the restricted gateway settings. 
        /// </summary>
        internal static bool CanAccessRestrictedGatewaySettings()
        {
            return CMSAccessControl.CanAdministratorAccessContent(ContentUrl.DeviceConnections);
        }

        /// <summary>
        /// Checks to see if the administrator has amend access to the restricted gateway settings.
        /// </summary>
        internal static bool CanAmendRestrictedGatewaySettings()
        {
            // GatewayDataUpdateHandler.GetHandler uses the same check, so the controls enabled
            // here match what a save will accept.
            return CMSAccessControl.DoesAdministratorHaveAccess(eWritePermission.AmendOnly, CMSAccessControl.GetAccessForContent(ContentUrl.DeviceConnections));
        }

        /// <summary>
        /// Shows the restricted view only to administrators with access. LAN mixer controls are
        /// enabled for amend access, or when the gateway has no WAN channels configured; mode,
        /// media RTP and stats averaging need amend access.
        /// </summary>
        private void HandleAccessToRestrictedSettings(I_iSeriesGatewayCapable gateway)
        {
            if (CanAccessRestrictedGatewaySettings())
            {
                RestrictedSettingsMV.SetActiveView(viewRestrictedSettings);
            }
            else
            {
                // Setting the index to -1 shows no view at all, which hides the restricted
                // settings.
                RestrictedSettingsMV.ActiveViewIndex = -1;
            }

            bool hasUnrestrictedAmendAccess = CanAmendRestrictedGatewaySettings();
            bool isWanChannelsConfigured = WANConnectionManager.HasAnyWANChannelsConfigured(gateway);

            // For example, without amend access and with no WAN channels, LAN mixing stays
            // editable; once a WAN channel is configured it is locked. This matches
            // UnrestrictedDataUpdateHandler, which refuses changes that would clear channels while
            // WAN channels exist.
            chkLanMixer.Enabled = hasUnrestrictedAmendAccess || !isWanChannelsConfigured;
            ddlLanMixedVoiceService.Enabled = hasUnrestrictedAmendAccess || !isWanChannelsConfigured;
            ddlGatewayMode.Enabled = hasUnrestrictedAmendAccess;  // Only enable it if the user specifically has restricted access, otherwise they'll wipe out all their data.
            ddlMediaGatewayRtp.Enabled = hasUnrestrictedAmendAccess;
            chkStatsAvg.Enabled = hasUnrestrictedAmendAccess;
        }

        /// <summary>
        /// LAN mixing needs both a site and a region. Clearing the items also makes
        /// LanMixedVoiceService return -1.
        /// </summary>
        private void HandleNoSiteOrRegion(DeviceInfo deviceInfo)
        {
            if (!deviceInfo.SiteId.HasValue || !deviceInfo.RegionId.HasValue)
            {
                chkLanMixer.Enabled = false;
                ddlLanMixedVoiceService.Enabled = false;
                ddlLanMixedVoiceService.Items.Clear();
            }
        }

        /// <summary>
        /// Rebuilds the list from empty, and with a null device it stays empty. isLanMixer chooses
        /// filtering by the mixed voice service instead of by the device type.
        /// </summary>
        private void PopulateGatewayModes(DeviceInfo deviceInfo, bool isLanMixer)
        {
            ddlGatewayMode.Items.Clear();

            if (deviceInfo != null)
            {
                if (isLanMixer)
                {
                    PopulateLanMixerGatewayModes(deviceInfo);
                }
                else
                {
                    PopulateStandardGatewayModes(deviceInfo);
                }
            }
        }

        /// <summary>
        /// Keeps the modes whose DeviceAttribute matches the device type, then applies the feature
        /// keys. Relay needs FeatureKeyRelay, and FeatureKeyOneChannel narrows the list to the
        /// three OneVoiceService modes plus Relay. For example, a one-channel device without the
        /// relay key gets only those OneVoiceService modes that its type matches.
        /// </summary>
        private void PopulateStandardGatewayModes(DeviceInfo deviceInfo)
        {
            foreach (GatewayMode gatewayMode in Enum.GetValues(typeof(GatewayMode)))
            {
                if (DeviceAttribute.Matches(gatewayMode, deviceInfo.Type))
                {
                    ISeriesDeviceInfo iSeriesDevice = deviceInfo as ISeriesDeviceInfo;

                    if ( ( gatewayMode != GatewayMode.Relay || iSeriesDevice.FeatureKeyRelay ) &&
                        ( !iSeriesDevice.FeatureKeyOneChannel || gatewayMode == GatewayMode.OneVoiceServiceTwoSitesP2P || gatewayMode == GatewayMode.OneVoiceServiceFiveSitesMesh || gatewayMode == GatewayMode.OneVoiceServiceFourSitesHub || gatewayMode == GatewayMode.Relay ) )
                    {
                        ddlGatewayMode.AddItemByEnum(gatewayMode);
                    }
                }
            }
        }

        /// <summary>
        /// Takes the modes from the LAN mixed voice service's mode rather than the device type, and
        /// applies only the relay key. With no service chosen (-1), only Off is offered.
        /// </summary>
        private void PopulateLanMixerGatewayModes(DeviceInfo deviceInfo)
        {
            int voiceServiceId = LanMixedVoiceService;
            if (voiceServiceId > -1)
            {
                eVoiceServiceMode voiceServiceMode = 0;
                // The service is loaded inside its own Settings scope, which the using block
                // disposes.
                using (Settings settings = new Settings())
                {
                    voiceServiceMode = settings.GetVoiceServiceDomain().LoadVoiceService(voiceServiceId).Mode;
                }

                foreach (GatewayMode gatewayMode in Enum.GetValues(typeof(GatewayMode)))
                {
                    if (VoiceServiceModeAttribute.Matches(gatewayMode, voiceServiceMode))
                    {
                        ISeriesDeviceInfo iSeriesDevice = deviceInfo as ISeriesDeviceInfo;

                        if (gatewayMode != GatewayMode.Relay || iSeriesDevice.FeatureKeyRelay)
                        {
                            ddlGatewayMode.AddItemByEnum(gatewayMode);
                        }
                    }
                }
            }
            else
            {
                ddlGatewayMode.AddItemByEnum(GatewayMode.Off);
            }
        }

        /// <summary>
        /// Keeps the user's choice across the rebuild. If that choice is no longer offered, the
        /// GatewayMode setter falls back to the first item.
        /// </summary>
        private void RepopulateGatewayModes(DeviceInfo deviceInfo, bool isLanMixer)
        {
            GatewayMode oldGatewayMode = GatewayMode;
            PopulateGatewayModes(deviceInfo, isLanMixer);
            GatewayMode = oldGatewayMode;
        }

        /// <summary>
        /// Uses the display style so the client script can toggle these rows without a postback.
        /// </summary>
        private void ShowOrHideDigitalTrunkSettings(bool digitalTrunkEnabled)
        {
            if (digitalTrunkEnabled)
            {   
                trTrunkPolicy.Style["display"] = "";
                trTrunkTones.Style["display"] = "";
            }
            else
            {
                trTrunkPolicy.Style["display"] = "none";
                trTrunkTones.Style["display"] = "none";
            }
        }

        private void ShowOrHideDMVSSettings(bool enableDMVS)
        {
            if (enableDMVS)
            { 
                trMediaSipRtp.Style["display"] = "";
                trAuthenticationName.Style["display"] = "";
                trSetAuthenticationPassword.Style["display"] = "";
            }
            else
            {
                trMediaSipRtp.Style["display"] = "none";
                trAuthenticationName.Style["display"] = "none";
                trSetAuthenticationPassword.Style["display"] = "none";
            }
        }

        /// <summary>
        /// Peer gateway selection is allowed only when the device has a region and a site and DMVS
        /// is off.
        /// </summary>
        private void EnableOrDisablePeerGatewaySetting()
        {
            DeviceInfo device = GetSelectedDeviceInfo();
            ddlPeerGateway.Enabled = device.RegionId.HasValue && device.SiteId.HasValue && !EnableDMVS;
        }

        /// <summary>
        /// DMVS can be switched on only while no peer gateway (-1) is chosen. Together with the
        /// rule above, setting either one locks the other.
        /// </summary>
        private void EnableOrDisableDMVSEnabledSetting()
        {            
            chkEnableDMVS.Enabled = PeerGatewayId == -1;
        }
        #endregion Private Methods

        #region Event Handlers
        /// <summary>
        /// Switches the mode list between device-based and voice-service-based filtering. The AJAX
        /// settings in Page_PreRender refresh ddlGatewayMode after this postback.
        /// </summary>
        protected void chkLanMixer_CheckedChanged(object sender, EventArgs e)
        {
            RepopulateGatewayModes(GetSelectedDeviceInfo(), LanMixingEnabled);
        }

        protected void ddlLanMixedVoiceService_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A different service can allow different modes, so the list is rebuilt while the
            // current choice is kept where possible.
            RepopulateGatewayModes(GetSelectedDeviceInfo(), LanMixingEnabled);
        }

        /// <summary>
        /// Cancels the select when there is no device or no region, which leaves the list empty.
        /// Otherwise the region and device id are passed as method parameters.
        /// </summary>
        protected void dataLanMixedVoiceServices_Selecting(object sender, ObjectDataSourceSelectingEventArgs e)
        {
            DeviceInfo device = GetSelectedDeviceInfo();

            if (device == null || !device.RegionId.HasValue)
                e.Cancel = true;
            else
            {
                e.InputParameters["regionId"] = device.RegionId.Value;
                e.InputParameters["deviceid"] = device.Id;
            }
        }

        /// <summary>
        /// Loads the device defaults and selects the default T1 or E1 policy for the new type. The
        /// device's own stored ids are not used here.
        /// </summary>
        protected void TrunkType_SelectedIndexChanged(object sender, EventArgs e)
        {

            using(RequestSettings settings = new RequestSettings())
            {
                DeviceDefaultsModel model = settings.GetDeviceDefaultsDomain().LoadDeviceDefaults();
                    SetDigitalTrunkPolicy(model.T1_TrunkID, model.E1_TrunkID);
            }
        }

        /// <summary>
        /// The command text holds a format placeholder for the table name. T1 and None both map to
        /// the T1 trunk table, as they do in SetDigitalTrunkPolicy.
        /// </summary>
        protected void TrunkPolicy_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            string sqlTable = "";

            if (DigitalTrunkType == eTrunkType.T1 || DigitalTrunkType == eTrunkType.None)
            {
                sqlTable = SQLTableAttribute.GetSQLTable(CMSRecordType.T1_Trunk);

            }
            else if (DigitalTrunkType == eTrunkType.E1)
            {
                sqlTable = SQLTableAttribute.GetSQLTable(CMSRecordType.E1_Trunk);
            }

            e.Command.CommandText = String.Format(e.Command.CommandText, sqlTable);
        }

        protected void PeerGateway_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a peer gateway locks the DMVS checkbox, and going back to -1 frees it.
            EnableOrDisableDMVSEnabledSetting();
        }

        protected void PeerGateway_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            DeviceInfo deviceinfo = GetSelectedDeviceInfo();
            e.Command.Parameters["@OwnDevice"].Value = deviceinfo.Id;
            e.Command.Parameters["@OwnRegion"].Value = deviceinfo.RegionId;
        }

        protected void EnableDMVS_CheckChanged(object sender, EventArgs e)
        {
            // Turning DMVS on disables peer gateway selection.
            EnableOrDisablePeerGatewaySetting();
        }

        #endregion Event Handlers

        #region Page Event Handlers

        /// <summary>
        /// Adding the trunk types during Init means the items exist before view state and posted
        /// values are applied, so the selection is restored on postback.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            PopulateTrunkType();
        }
        /// <summary>
        /// Each AddAjaxSetting pairs a control that triggers a postback with the control it
        /// refreshes.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // LanMixer
            WebCommon.AddAjaxSetting(chkLanMixer, ddlGatewayMode, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlLanMixedVoiceService, ddlGatewayMode, LoadingPanelType.SingleControl);

            // LanMixed Voice Service
            WebCommon.AddAjaxSetting(ddlLanMixedVoiceService, urlLanMixedVoiceService, LoadingPanelType.None);

            // Media RTP Gateway
            WebCommon.AddAjaxSetting(ddlMediaGatewayRtp, urlMediaGatewayRtp, LoadingPanelType.None);

            // SIP RTP Media
            WebCommon.AddAjaxSetting(ddlMediaSipRtp, urlMediaSipRtp, LoadingPanelType.None);
            
            // Digital Trunk Setting
            WebCommon.AddAjaxSetting(ddlTrunkType, ddlTrunkPolicy, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlTrunkType, urlTrunkPolicy, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlTrunkPolicy, urlTrunkPolicy, LoadingPanelType.None);

            // Peer gateway
            WebCommon.AddAjaxSetting(ddlPeerGateway, urlPeerGateway,  LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlPeerGateway, chkEnableDMVS, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlPeerRTPMediaPolicy, urlPeerMediaRTPGateway, LoadingPanelType.None);

            WebCommon.AddAjaxSetting(chkEnableDMVS, ddlPeerGateway, LoadingPanelType.SingleControl);

            // The same script is attached to the checkbox click and also run once at startup, so
            // the service row matches the checkbox on first render.
            if (trLanMixer.Visible && trLanMixedVoiceService.Visible)
            {
                chkLanMixer.OnClientClick = String.Format("ShowElement(document.getElementById('{0}'), {1});", trLanMixedVoiceService.ClientID, (String.Format("document.getElementById('{0}').checked", chkLanMixer.ClientID)));
                WebCommon.RegisterClientStartupScript(LanMixerCheck_StartupScriptKey, chkLanMixer.OnClientClick, true);
            }
            if (gbDMVS.Visible)
            {
                // Shows or hides the DMVS rows to match the current checkbox. The button opens the
                // password window with a JavaScript-encoded record name, and its trailing return
                // false stops the postback.
                ShowOrHideDMVSSettings(EnableDMVS);
                btnSetAuthenticationPassword.OnClientClick = String.Format("OpenCMSWindow('Controls/ChangePasswordWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
                "WindowType", Velrarix.CMS.Web.Controls.ChangePasswordWindow.WindowType.GatewayAuthentication,
                "RecordName", WebCommon.EncodeJsString(AuthenticationName),
                "RecordId", GetSelectedDeviceInfo().Id,
                "parentcontent", ContentUrl.Gateways.ToString());
            }
            if (gbDigitalTrunk.Visible)
            {
                // The policy and tone rows are shown only when IG330 reports the selected trunk
                // type as enabled.
                ShowOrHideDigitalTrunkSettings(IG330.IsDigitalTrunkEnabled(DigitalTrunkType));
            }
        }

        #endregion Page Event Handlers

        /// <summary>
        /// Writes the i-series values back to the device. GetHandler picks AllDataUpdateHandler for
        /// administrators with amend access and UnrestrictedDataUpdateHandler otherwise. Both share
        /// UpdateLanMixerData but differ in how they clear channels.
        /// </summary>
        private abstract class GatewayDataUpdateHandler
        {
            private readonly GatewayDataEntry GatewayDataEntry;

            protected GatewayDataUpdateHandler(GatewayDataEntry parentDataEntry)
            {
                GatewayDataEntry = parentDataEntry;
            }
            internal static GatewayDataUpdateHandler GetHandler(GatewayDataEntry parentDataEntry)
            {
                if (CanAmendRestrictedGatewaySettings())
                {
                    return new AllDataUpdateHandler(parentDataEntry);
                }
                return new UnrestrictedDataUpdateHandler(parentDataEntry);
            }
            public abstract void UpdateDeviceData(Device device, RequestSettings settings);

            protected abstract void ClearExistingLanChannels(Device device, RequestSettings settings);

            protected abstract void ClearExistingWanChannels(I_iSeriesGatewayCapable gateway, RequestSettings settings);

            /// <summary>
            /// When mixing is on, a voice service is required, otherwise a VelrarixException is
            /// thrown. The service's mode becomes LanMixerMode and the device domain configures the
            /// mixing. When mixing is off, LAN channels are cleared if a mixer mode was set, and
            /// the mode becomes None.
            /// </summary>
            protected void UpdateLanMixerData(Device device, RequestSettings settings)
            {
                I_iSeriesGatewayCapable gateway = device as I_iSeriesGatewayCapable;

                if (GatewayDataEntry.LanMixingEnabled)
                {
                    if (GatewayDataEntry.LanMixedVoiceService > -1)
                    {
                        VoiceService newLanMixedVoiceService = settings.GetVoiceServiceDomain().LoadVoiceService(GatewayDataEntry.LanMixedVoiceService);

                        ILanMixerCapable lanMixer = device as ILanMixerCapable;
                        VoiceService oldLanMixedVoiceService = lanMixer.LanMixedVoiceService;
                        // WAN channels are cleared when mixing is being turned on, when no
                        // previous service exists, or when the service changes. Keeping the same
                        // service leaves them alone.
                        if (!lanMixer.IsLanMixing || oldLanMixedVoiceService == null || oldLanMixedVoiceService.Id != newLanMixedVoiceService.Id)
                        {
                            ClearExistingWanChannels(gateway, settings);
                        }

                        gateway.LanMixerMode = newLanMixedVoiceService.Mode;
                        settings.GetDeviceDomain().ConfigureLanMixing(device, newLanMixedVoiceService.Id);
                    }
                    else
                    {
                        throw new VelrarixException("Lan mixer mode requires a voice service to be specified");
                    }
                }
                else
                {
                    if (gateway.LanMixerMode != eVoiceServiceMode.None)
                    {
                        ClearExistingLanChannels(device, settings);
                    }

                    gateway.LanMixerMode = eVoiceServiceMode.None;
                }
            }

            private sealed class AllDataUpdateHandler : GatewayDataUpdateHandler
            {
                internal AllDataUpdateHandler(GatewayDataEntry parentDataEntry) : base(parentDataEntry) { }

                /// <summary>
                /// The LAN mixer is updated first, so any channel clearing happens before the
                /// gateway mode, media RTP policy and stats averaging are written.
                /// </summary>
                public override void UpdateDeviceData(Device device, RequestSettings settings)
                {
                    I_iSeriesGatewayCapable gateway = device as I_iSeriesGatewayCapable;

                    UpdateLanMixerData(device, settings);
                    gateway.GatewayMode = GatewayDataEntry.GatewayMode;
                    settings.GetDeviceDomain().UpdateISeriesMediaRtpGatewayPolicy(gateway, GatewayDataEntry.MediaGatewayRtpId);
                    gateway.StatsAveragingEnabled = GatewayDataEntry.StatsAveraging;
                }

                protected override void ClearExistingLanChannels(Device device, RequestSettings settings)
                {
                    settings.GetDeviceDomain().RemoveLanChannels(device, true);
                }

                protected override void ClearExistingWanChannels(I_iSeriesGatewayCapable gateway, RequestSettings settings)
                {
                    // Clears each WAN channel of the gateway by its channel number.
                    foreach (WanDeviceChannel wan in gateway.WanChannels)
                        settings.GetDeviceDomain().WanManager.ClearWanChannel(gateway, wan.WanChannelNumber);
                }
            }

            private sealed class UnrestrictedDataUpdateHandler : GatewayDataUpdateHandler
            {
                /// <summary>
                /// Holds the WAN state recorded at the start of UpdateDeviceData.
                /// </summary>
                private bool _hasWanConnections;

                internal UnrestrictedDataUpdateHandler(GatewayDataEntry parentDataEntry) : base(parentDataEntry) { }

                public override void UpdateDeviceData(Device device, RequestSettings settings)
                {
                    // The WAN state is recorded before UpdateLanMixerData runs, so every check in
                    // this save sees the gateway as it was before the update.
                    _hasWanConnections = WANConnectionManager.HasAnyWANChannelsConfigured(device as I_iSeriesGatewayCapable);

                    UpdateLanMixerData(device, settings);
                    UpdateGatewayMode(device as I_iSeriesGatewayCapable);
                }

                protected override void ClearExistingLanChannels(Device device, RequestSettings settings)
                {
                    // If we're trying to clear LAN channels, but there are WAN channels owned by this device, don't allow it.
                    CheckForWanConnections();

                    settings.GetDeviceDomain().RemoveLanChannels(device, true);
                }

                protected override void ClearExistingWanChannels(I_iSeriesGatewayCapable gateway, RequestSettings settings)
                {
                    // If we're trying to clear WAN channels, don't allow it.
                    CheckForWanConnections();
                }

                /// <summary>
                /// An unchanged mode passes without a check, so the save still succeeds with WAN
                /// channels present as long as the mode stays the same.
                /// </summary>
                private void UpdateGatewayMode(I_iSeriesGatewayCapable gateway)
                {
                    if (gateway.GatewayMode != GatewayDataEntry.GatewayMode)
                    {
                        CheckForWanConnections();
                        gateway.GatewayMode = GatewayDataEntry.GatewayMode;
                    }
                }

                /// <summary>
                /// Every path in this handler that would clear channels or change the mode goes
                /// through this method and is refused with AccessDeniedException while WAN channels
                /// exist.
                /// </summary>
                private void CheckForWanConnections()
                {
                    if (_hasWanConnections)
                    {
                        throw new AccessDeniedException(Resources.Error.WanUpdateDenied);
                    }
                }
            }
        }
    }
}
