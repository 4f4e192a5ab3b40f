/*
 * Drives a user control for editing the connection on one channel of a gateway device, either an
 * IG330 RTP channel or an iSeries WAN channel. The page first calls a Reset overload for a new
 * connection or a Load overload for an existing link. Each one fills the connection-type and
 * voice-service lists, copies values into the controls through the private properties, hands the
 * destination side to the nested DestinationDataEntry, and sets which controls are enabled or
 * visible. The selected-device delegate must be set before these calls, because most steps read
 * the selected device's id or type through it. On postback, the dropdown and child-control
 * handlers repopulate DestinationData, and GetLinkParams or the iSeries create and update methods
 * read the controls back to build or save the connection.
 */
using System;
using System.Net;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;

using Device = Velrarix.CMS.BusinessModel.Device;
using VoiceService = Velrarix.CMS.BusinessModel.VoiceService;

namespace Velrarix.CMS.Web.Devices
{
    /// <summary>
    /// The port validators are switched by InitialiseOptionalValidators according to the selected
    /// connection type, and the port range is checked both in client script and in
    /// ValidateRTPStreamPortNumber.
    /// </summary>
    public class ConnectionDataEntry : System.Web.UI.UserControl, IOptionalValidation
    {
        #region Constants

        /// <summary>
        /// The getters for ChannelNumber and Port return -1 for an empty text box.
        /// AssignISeriesGatewayConnection treats -1 as no port given, and
        /// GatewaySelectedIndexChanged compares destination gateway ids against the same value.
        /// </summary>
        private const int UNASSIGNED_PORT = -1;

        /// <summary>
        /// These keys are passed to WebCommon when the script include and the two formatted script
        /// blocks are registered.
        /// </summary>
        private const string RtpChannels_ScriptBlockKey = "RtpChannels";
        private const string VoiceServiceDropDownList_ScriptIncludeKey = "VoiceServiceDropDownList";
        private const string ConnectionDataEntry_ScriptBlockKey = "ConnectionDataEntry";        

        #endregion Constants

        #region Fields

        // Delegates
        private DeviceInfo.GetSelectedDeviceInfoDelegate GetSelectedDeviceInfo;

        // Controls
        protected System.Web.UI.HtmlControls.HtmlTableRow trGatewayMode;
        protected System.Web.UI.WebControls.Label lblGatewayMode;
        protected CMSTextBox txtGatewayMode;
        protected System.Web.UI.WebControls.Label lblChannelNumber;
        protected CMSNumericTextBox txtChannelNumber;
        protected System.Web.UI.WebControls.Label lblConnectionType;
        protected CMSDropDownList ddlConnectionType;
        protected System.Web.UI.WebControls.Panel connectionTypeStatusPanel;
        protected System.Web.UI.WebControls.Label lblVoiceService;
        protected VoiceServiceDropDownList ddlVoiceService;
        protected System.Web.UI.WebControls.RequiredFieldValidator validRequiredVoiceService;
        protected CMSLink urlVoiceService;
        protected System.Web.UI.WebControls.Panel voiceServiceStatusPanel;
        protected System.Web.UI.HtmlControls.HtmlTableRow trRingGroup;
        protected System.Web.UI.WebControls.Label lblRingGroup;
        protected CMSDropDownList ddlRingGroup;
        protected System.Web.UI.HtmlControls.HtmlTableRow trSbRTPTransmit;
        protected System.Web.UI.WebControls.Label lblSbRTPTransmit;
        protected CMSCheckBox chkSbRTPTransmit;
        protected System.Web.UI.HtmlControls.HtmlTableRow trVelrarixRtcp;
        protected System.Web.UI.WebControls.Label lblVelrarixRtcp;
        protected CMSCheckBox chkVelrarixRtcp;
        protected System.Web.UI.WebControls.Label lblMediaRtpGateway;
        protected CMSDropDownList ddlMediaRtpGateway;
        protected CMSLink urlMediaRtpGateway;
        protected CMSSqlDataSource MediaRtpGatewayList_SqlDS;
        protected System.Web.UI.HtmlControls.HtmlTableRow trPort;
        protected System.Web.UI.WebControls.Label lblPort;
        protected CMSNumericTextBox txtPort;
        protected System.Web.UI.WebControls.RequiredFieldValidator validRequiredPort;
        protected System.Web.UI.WebControls.CustomValidator valPortNumber;
        protected System.Web.UI.WebControls.RegularExpressionValidator validEvenNumberPort;
        /// <summary>
        /// The nested control that owns the destination side: gateway, destination channel, RTP
        /// address or relay address. This control reads those selections back when it builds or
        /// saves a connection.
        /// </summary>
        protected DestinationDataEntry DestinationData;

        #endregion Fields

        #region Properties

        // Delegates
        public DeviceInfo.GetSelectedDeviceInfoDelegate GetSelectedDeviceInfoMethod
        {
            set
            {
                // The same delegate is passed on to DestinationData so that both controls resolve
                // the selected device the same way. It must be assigned before any Load or Reset
                // call, because those calls invoke it.
                this.GetSelectedDeviceInfo = value;
                this.DestinationData.GetSelectedDeviceInfoMethod = value;
            }
        }

        /// <summary>
        /// This property is write-only and only displays the mode as its UIDescription text.
        /// Nothing reads the mode back from the text box.
        /// </summary>
        GatewayMode GatewayMode
        {
            set
            {
                this.txtGatewayMode.Text = UIDescriptionAttribute.GetString(value);
            }
        }

        /// <summary>
        /// Empty text maps to UNASSIGNED_PORT (-1). Any other text goes through int.Parse.
        /// </summary>
        private int ChannelNumber
        {
            get { return (txtChannelNumber.Text == string.Empty) ? UNASSIGNED_PORT : int.Parse(txtChannelNumber.Text); }
            set { txtChannelNumber.Text = value.ToString();}
        }

        /// <summary>
        /// The dropdown stores the enum's integer value: the setter converts it with EnumHelper and
        /// the getter casts SelectedValueAsInt32 back. Each Reset and Load therefore fills the list
        /// before setting this property.
        /// </summary>
        private WanLinkType ConnectionType
        {
            get { return (WanLinkType)ddlConnectionType.SelectedValueAsInt32; }
            set { ddlConnectionType.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// Any caller can read the selected voice service, but only LoadCommonData assigns it.
        /// </summary>
        public int VoiceServiceId
        {
            get
            { 
                return this.ddlVoiceService.SelectedId; 
            }

            private set
            { 
                this.ddlVoiceService.SelectedId = value;
            }
        } 

        /// <summary>
        /// The mode of the chosen voice service decides whether the ring group and RTCP rows are
        /// displayed.
        /// </summary>
        private eVoiceServiceMode VoiceServiceMode { get { return ddlVoiceService.SelectedMode; } }

        /// <summary>
        /// Uses the same integer-value encoding as ConnectionType, over the list that
        /// PopulateRingGroup builds from every RingGroup value.
        /// </summary>
        private RingGroup RingGroup
        {
            get { return (RingGroup)this.ddlRingGroup.SelectedValueAsInt32; }
            set { this.ddlRingGroup.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// When the row is hidden, the getter returns true whatever the check box holds. So saving
        /// from a device whose row is hidden always sends true.
        /// </summary>
        private bool SbRtpTransmit
        {
            get { return (trSbRTPTransmit.Visible) ? chkSbRTPTransmit.Checked : true; }
            set { chkSbRTPTransmit.Checked = value; }
        }

        /// <summary>
        /// The dropdown holds media RTP gateway ids as their decimal text.
        /// </summary>
        private int MediaRtpGatewayId
        {
            get { return ddlMediaRtpGateway.SelectedValueAsInt32; }
            set { ddlMediaRtpGateway.SelectedValue = value.ToString(); }
        }

        private bool VelrarixRtcp
        {
            get { return chkVelrarixRtcp.Checked; }
            set { chkVelrarixRtcp.Checked = value; }
        }

        /// <summary>
        /// Empty text reads as -1 (UNASSIGNED_PORT), and the setter writes -1 back as the text
        /// "-1".
        /// </summary>
        private int Port
        {
            get { return (txtPort.Text == string.Empty) ? UNASSIGNED_PORT : int.Parse(txtPort.Text); }
            set { txtPort.Text = value.ToString(); }
        }




        #endregion Properties

        #region Methods

        /// <summary>
        /// Prepares the control for a new IG330 connection. It starts on iSeriesGateway, uses the
        /// RtpLink column defaults for ring group and RTCP, the default port for this channel, and
        /// the media RTP gateway from the device defaults. Type and voice service stay selectable,
        /// while the media gateway and RTCP controls are locked.
        /// </summary>
        public void ResetRtpChannelData(int channelNumber, RequestSettings settings)
        {
            // The list must be filled before ConnectionType is set on the next line, so that the
            // value exists among the items.
            this.PopulateConnectionTypeForIG330();

            this.ConnectionType = WanLinkType.iSeriesGateway;
            // The third argument fills the voiceServiceId slot of LoadCommonData with -1. The port
            // comes from GetDefaultPortForRtpChannel for this channel.
            this.LoadCommonData(channelNumber, 
                                this.ConnectionType, 
                                UNASSIGNED_PORT, 
                                (RingGroup)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(RtpLink), "RingGroup")), 
                                BusinessProcess.DeviceChannel.GetDefaultPortForRtpChannel(channelNumber), 
                                settings);

            // Column defaults are held as strings, so the RTCP default goes through bool.Parse,
            // just as the ring group default above goes through int.Parse.
            this.LoadIG330Data(bool.Parse(DataColumnAttribute.GetDefaultValue(typeof(RtpLink), "VelrarixRtcp")), 
                               settings.GetDeviceDefaultsDomain().LoadDeviceDefaults().MediaRtpGatewayId);

            this.DestinationData.InitialiseNewConnectionForIG330(this.ConnectionType, this.VoiceServiceId);
            this.EnableControlsForNewConnection();
            // The IG330 paths hide both rows. Because the SB RTP row is hidden, SbRtpTransmit then
            // always reads as true.
            this.trGatewayMode.Visible = false;
            this.trSbRTPTransmit.Visible = false;
        }

        /// <summary>
        /// Prepares the control for a new connection on an iSeries WAN channel. An ExtendedGateway
        /// device starts on iSeriesReceiver, which is the only type its list offers. Every other
        /// mode starts on iSeriesGateway.
        /// </summary>
        public void ResetRtpChannelData(int channelNumber, I_iSeriesGatewayCapable gateway, RequestSettings settings)
        {
            this.PopulateConnectionTypeForISeries(gateway.GatewayMode);

            this.ConnectionType = (gateway.GatewayMode) == GatewayMode.ExtendedGateway ? WanLinkType.iSeriesReceiver : WanLinkType.iSeriesGateway;
            this.LoadCommonData(channelNumber, 
                                this.ConnectionType, 
                                UNASSIGNED_PORT,
                                (RingGroup)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(RtpLink), "RingGroup")), 
                                BusinessProcess.DeviceChannel.GetDefaultPortForRtpChannel(channelNumber), 
                                settings);

            // LoadISeriesData overwrites the SB RTP, RTCP and media gateway values from the device
            // itself.
            this.LoadISeriesData(channelNumber, gateway, this.ConnectionType);

            // Transceiver and Transmitter modes start with an empty port instead of the channel
            // default. InitISeriesRequiredPortValidation below turns the required-port check off
            // for the same two modes.
            if ((gateway.GatewayMode == GatewayMode.Transceiver) || (gateway.GatewayMode == GatewayMode.Transmitter))
            {
                this.txtPort.Text = string.Empty;
            }

            this.DestinationData.InitialiseNewConnection(gateway.GatewayMode, this.ConnectionType, this.VoiceServiceId);
            this.EnableControlsForNewConnection();

            // The SB RTP row is set after the controls are enabled because its visibility depends
            // only on the device.
            this.SetISeriesSbRTPTransmitVisibility(gateway);

            this.InitISeriesRequiredPortValidation(gateway.GatewayMode);
        }

        /// <summary>
        /// Loads an existing IG330 link. A gateway-to-gateway link also loads the peer device and,
        /// when that peer is an IG330, the peer's RTP channel for the same link. An RTP address
        /// link passes only the link. Any other link subclass leaves DestinationData unloaded.
        /// </summary>
        public void LoadRtpChannelData(int channelNumber, RtpLink rtpLink, RequestSettings settings)
        {
            this.PopulateConnectionTypeForIG330();
            this.LoadCommonData(channelNumber, rtpLink.WanLinkType, rtpLink.VoiceServiceId, rtpLink.RingGroup, rtpLink.Port, settings);
            this.LoadIG330Data(rtpLink.VelrarixRtcp, rtpLink.MediaRtpGatewayId);

            if (rtpLink is RtpLink_GatewayToGateway)
            {
                RtpLink_GatewayToGateway gtgRtpLink = rtpLink as RtpLink_GatewayToGateway;
                // The peer is found from the link using this device's id, which the delegate
                // supplies.
                Device otherDevice = settings.GetDeviceDomain().LoadByID(gtgRtpLink.GetOtherGatewayId(this.GetSelectedDeviceInfo().Id));
                RtpChannel otherDeviceRtpChannel = null;
                // The peer's RTP channel stays null unless the peer is an IG330.
                if (otherDevice is IG330)
                {
                    otherDeviceRtpChannel = settings.GetDeviceDomain().LoadRtpChannelByDeviceAndRtpLink(otherDevice.Id, gtgRtpLink.Id);
                }

                this.DestinationData.LoadConnectionData(rtpLink, otherDeviceRtpChannel);
            }
            else if (rtpLink is RtpLink_RtpConnectionAddress)
            {
                this.DestinationData.LoadConnectionData(rtpLink);
            }

            // Controls are locked according to the saved link type and the destination type that
            // DestinationData has just loaded, so this call must follow the LoadConnectionData
            // calls.
            this.EnableControlsForExistingConnection(rtpLink.WanLinkType, this.DestinationData.DestinationGatewayType);

            this.trGatewayMode.Visible = false;
            this.trSbRTPTransmit.Visible = false;
        }

        public void LoadRtpChannelData(int channelNumber, I_iSeriesGatewayCapable gateway, RequestSettings settings)
        {
            // WanChannels is indexed from zero, so channel n reads entry n-1. A channel without a
            // link throws RowDoesNotExistException before any control is touched.
            DeviceWanLink wanLink = gateway.WanChannels[channelNumber - 1].WanLink;
            if (wanLink == null)
            {
                throw new RowDoesNotExistException(WanDeviceChannel.WanLinkDoesntExist);
            }

            this.PopulateConnectionTypeForISeries(gateway.GatewayMode);
            this.LoadCommonData(channelNumber, wanLink.LinkType, wanLink.VoiceServiceId, wanLink.RingGroup, wanLink.PortNumber, settings);
            this.LoadISeriesData(channelNumber, gateway, wanLink.LinkType);

            // Links to another gateway, in both the gateway and receiver types, load the peer
            // device the same way as the IG330 path. ThirdParty and Relay links pass only the
            // link.
            if ((wanLink.LinkType == WanLinkType.iSeriesGateway) || (wanLink.LinkType == WanLinkType.iSeriesReceiver))
            {
                Device otherDevice = settings.GetDeviceDomain().LoadByID(wanLink.GetOtherGatewayId(this.GetSelectedDeviceInfo().Id));
                RtpChannel otherDeviceRtpChannel = null;
                if (otherDevice is IG330)
                {
                    otherDeviceRtpChannel = settings.GetDeviceDomain().LoadRtpChannelByDeviceAndRtpLink(otherDevice.Id, wanLink.Id);
                }

                this.DestinationData.LoadConnectionData(gateway.GatewayMode,
                                                        wanLink,
                                                        this.GetSelectedDeviceInfo().Id,
                                                        channelNumber,
                                                        wanLink.VoiceServiceId,
                                                        otherDevice,
                                                        otherDeviceRtpChannel);
            }
            else if ((wanLink.LinkType == WanLinkType.ThirdParty) || (wanLink.LinkType == WanLinkType.Relay))
            {
                this.DestinationData.LoadConnectionData(gateway.GatewayMode, wanLink);
            }

            // Reads DestinationGatewayType after LoadConnectionData has set it, then applies the
            // iSeries-only row and validator rules.
            this.EnableControlsForExistingConnection(wanLink.LinkType, DestinationData.DestinationGatewayType);
            this.SetISeriesSbRTPTransmitVisibility(gateway);
            this.InitISeriesRequiredPortValidation(gateway.GatewayMode);
        }

        /// <summary>
        /// The shared first step of all four Reset and Load paths. It writes the common values into
        /// the controls, derives row display from the voice service mode, and registers the client
        /// scripts that toggle the same rows as the user changes selections.
        /// </summary>
        private void LoadCommonData(int channelNumber, WanLinkType connectionType, int voiceServiceId, RingGroup ringGroup, int port, RequestSettings settings)
        {
            this.ChannelNumber = channelNumber;

            // The voice service list is rebuilt for this device and channel before the id is
            // selected, so the selection refers to an item in the new list.
            this.PopulateVoiceServiceList(channelNumber, settings);
            this.ConnectionType = connectionType;
            this.VoiceServiceId = voiceServiceId;
            this.RingGroup = ringGroup;
            this.Port = port;
            // Both calls read VoiceServiceMode from the dropdown, so they must come after
            // VoiceServiceId is set.
            this.InitRingGroupDisplayValue(this.VoiceServiceMode);
            this.InitVelrarixRtcpDisplayValue(this.VoiceServiceMode);

            WebCommon.RegisterClientScriptInclude(VoiceServiceDropDownList_ScriptIncludeKey, "~/Scripts/VoiceServiceDropDownList.js");
            // Row client ids and the integer values of the modes, link types and device type are
            // formatted into the script text. Changing the order of the arguments changes what the
            // script receives.
            WebCommon.RegisterClientScriptBlockFormat(RtpChannels_ScriptBlockKey,
                                                       "~/Scripts/RtpChannels.js",
                                                       trPort.ClientID,
                                                       (int)eVoiceServiceMode.Hoot,
                                                       trRingGroup.ClientID,
                                                       trVelrarixRtcp.ClientID,
                                                       (int)WanLinkType.ThirdParty,
                                                       (int)WanLinkType.iSeriesReceiver,
                                                       (int)eVoiceServiceMode.RingdownMaster,
                                                       (int)eVoiceServiceMode.RingdownSlave,
                                                       (int)this.GetSelectedDeviceInfo().Type,
                                                       (int)eVoiceServiceMode.AudioFeed);
        }
        /// <summary>
        /// An IG330 has no gateway mode, so the box shows Unknown. SB RTP transmit is set to true,
        /// although the IG330 paths hide its row anyway.
        /// </summary>
        private void LoadIG330Data(bool velrarixRtcp, int mediaRtpGatewayId)
        {
            this.VelrarixRtcp = velrarixRtcp;
            this.MediaRtpGatewayId = mediaRtpGatewayId;
            this.GatewayMode = GatewayMode.Unknown;
            this.SbRtpTransmit = true;
        }

        /// <summary>
        /// Fills the iSeries-specific values from the device object rather than from a stored link.
        /// </summary>
        private void LoadISeriesData(int channelNumber, I_iSeriesGatewayCapable gateway, WanLinkType linkType)
        {
            this.GatewayMode = gateway.GatewayMode;

            // A LAN channel number of zero or less means the WAN channel has no LAN source. For
            // example, WAN channel 3 reads WanChannels[2]; if that entry has LAN channel 2, the
            // flag comes from LanChannels[1].
            int lanChannelNumber = gateway.WanChannels[channelNumber - 1].LanChannelNumber;

            // Devices that are not IAudioCapable, or channels without a LAN source, fall back to
            // true.
            if (gateway is IAudioCapable && lanChannelNumber > 0)
            {
                this.SbRtpTransmit = (gateway as IAudioCapable).LanChannels[lanChannelNumber - 1].SbRtpLanEnabled;
            }
            else
            {
                this.SbRtpTransmit = true;
            }

            // iSeries devices keep no stored value for this flag. It is on exactly for
            // gateway-to-gateway links, the same case in which SetVelrarixRtcpEnabled locks the
            // box.
            this.VelrarixRtcp = (linkType == WanLinkType.iSeriesGateway);
            // The media RTP gateway comes from the device, not from the link.
            this.MediaRtpGatewayId = gateway.MediaRtpGatewayId;

        }

        /// <summary>
        /// A new connection lets the user choose the type and the voice service. The media gateway
        /// and RTCP controls stay locked until a type-change postback re-evaluates them through the
        /// Set methods.
        /// </summary>
        private void EnableControlsForNewConnection()
        {
            this.ddlConnectionType.Enabled = true;
            this.ddlVoiceService.Enabled = true;

            this.ddlMediaRtpGateway.Enabled = false;
            this.chkVelrarixRtcp.Enabled = false;
        }

        /// <summary>
        /// An existing connection keeps its type and voice service fixed. The media gateway and
        /// RTCP controls follow the same rules the change handlers use.
        /// </summary>
        private void EnableControlsForExistingConnection(WanLinkType linkType, DeviceType destinationDeviceType)
        {
            this.ddlConnectionType.Enabled = false;
            this.ddlVoiceService.Enabled = false;

            this.SetMediaRtpGatewayPolicyEnabled(linkType, destinationDeviceType);
            this.SetVelrarixRtcpEnabled(linkType);
        }

        /// <summary>
        /// An IG330 is offered only these two types. They match the two cases GetLinkParams
        /// handles; any other type makes it throw.
        /// </summary>
        private void PopulateConnectionTypeForIG330()
        {
            this.ddlConnectionType.Items.Clear();
            this.ddlConnectionType.AddItemByEnum(WanLinkType.iSeriesGateway);
            this.ddlConnectionType.AddItemByEnum(WanLinkType.ThirdParty);
        }

        /// <summary>
        /// Example: an IG422 in a mode other than ExtendedGateway, Transceiver or Transmitter gets
        /// iSeriesGateway, iSeriesReceiver and ThirdParty. A Transmitter of another device type
        /// gets only iSeriesGateway.
        /// </summary>
        private void PopulateConnectionTypeForISeries(GatewayMode gatewayMode)
        {
            this.ddlConnectionType.Items.Clear();

            if (gatewayMode == GatewayMode.ExtendedGateway)
            {
                this.ddlConnectionType.AddItemByEnum(WanLinkType.iSeriesReceiver);
            }
            else
            {
                this.ddlConnectionType.AddItemByEnum(WanLinkType.iSeriesGateway);

                if (this.GetSelectedDeviceInfo().Type == DeviceType.IG422)
                {
					this.ddlConnectionType.AddItemByEnum(WanLinkType.iSeriesReceiver);
                }

                if ((gatewayMode != GatewayMode.Transceiver) && (gatewayMode != GatewayMode.Transmitter))
                {
                    this.ddlConnectionType.AddItemByEnum(WanLinkType.ThirdParty);
                }
            }
        }

        /// <summary>
        /// The list is cleared first, so repeated loads replace its items rather than add to them.
        /// </summary>
        private void PopulateVoiceServiceList(int channelNumber, RequestSettings settings)
        {
            this.ddlVoiceService.Items.Clear();

			foreach (VoiceService value in settings.GetVoiceServiceDomain().ListAvailableForDeviceConnection(GetSelectedDeviceInfo().Id, channelNumber))
            {
                this.ddlVoiceService.AddListItem(value);
            }
        }

        /// <summary>
        /// Runs on every page load but fills the list only while it is empty, so repeated loads add
        /// no duplicate items.
        /// </summary>
        private void PopulateRingGroup()
        {
            if (this.ddlRingGroup.Items.Count == 0)
            {
                foreach (RingGroup ringGroup in Enum.GetValues(typeof(RingGroup)))
                {
                    this.ddlRingGroup.AddItemByEnum(ringGroup);
                }
            }
        }

        //--Control Initialisation Methods

        /// <summary>
        /// This method is called to initialise optional validation that only applies to certain
        /// WanLinkTypes. This method turns on/off optional validators depending on what WanLinkType
        /// is selected on the control.
        /// </summary>
        public void InitialiseOptionalValidators()
        {
            // An iSeriesReceiver connection has no port, so all three port validators are switched
            // off for it.
            bool rtpPortValidatorsEnabled = (ConnectionType != WanLinkType.iSeriesReceiver);

            validEvenNumberPort.Enabled = rtpPortValidatorsEnabled;
            valPortNumber.Enabled = rtpPortValidatorsEnabled;
            // The required-port check stays on only if it was already on. So a Transmitter or
            // Transceiver that InitISeriesRequiredPortValidation switched off remains off.
            validRequiredPort.Enabled = (validRequiredPort.Enabled && rtpPortValidatorsEnabled);
        }

        public void InitialisePortRangeValidator()
        {
            // An IG330 gets its own error message and client function, which apply the narrower
            // ranges that ValidateRTPStreamPortNumber checks on the server.
            if (this.GetSelectedDeviceInfo().Type == DeviceType.IG330)
            {
                this.validRequiredPort.ErrorMessage = Constants.InvalidIG330RtpPortMessage;
                this.valPortNumber.ErrorMessage = Constants.InvalidIG330RtpPortMessage;
                this.valPortNumber.ClientValidationFunction = "ValidateIG330RTPStreamPortNumber";
            }
            else
            {
                this.validRequiredPort.ErrorMessage = Constants.InvalidPortMessage;
                this.valPortNumber.ErrorMessage = Constants.InvalidPortMessage;
                this.valPortNumber.ClientValidationFunction = "ValidateRTPStreamPortNumber";
            }
        }

        private void InitISeriesRequiredPortValidation(GatewayMode gatewayMode)
        {
            // These two modes may leave the port empty, which matches the empty port set by the
            // iSeries Reset path.
            if((gatewayMode == GatewayMode.Transceiver) || (gatewayMode == GatewayMode.Transmitter))
            {
                this.validRequiredPort.Enabled = false;
                return;
            }

            this.validRequiredPort.Enabled = true;
        }

        private void InitRingGroupDisplayValue(eVoiceServiceMode mode)
        {
            // The row is hidden through the CSS display style rather than Visible, so it is still
            // rendered and client script can show it again without a postback.
            if (BusinessProcess.VoiceService.IsRingdownMode(mode))
            {
                this.trRingGroup.Style["display"] = string.Empty;
            }
            else
            {
                this.trRingGroup.Style["display"] = "none";
            }
        }

        private void SetISeriesSbRTPTransmitVisibility(I_iSeriesGatewayCapable device)
        {
            // The row is hidden for IG124 and ID100 devices, and for any device whose LAN mixer
            // mode is not Hoot. A hidden row makes SbRtpTransmit read as true.
            if ((device is IG124) || (device is ID100) || (device.LanMixerMode != eVoiceServiceMode.Hoot))
            {
                trSbRTPTransmit.Visible = false;
            }
            else
            {
                trSbRTPTransmit.Visible = true;
            }
        }

        private void InitVelrarixRtcpDisplayValue(eVoiceServiceMode voiceServiceMode)
        {
            // The row is displayed only for an IG330 with a Hoot-mode voice service. It is hidden
            // with the display style, so client script can still toggle it.
            if ((this.GetSelectedDeviceInfo().Type == DeviceType.IG330) && (BusinessProcess.VoiceService.IsHootMode(voiceServiceMode)))
            {
                this.trVelrarixRtcp.Style["display"] = string.Empty;
            }
            else
            {
                this.trVelrarixRtcp.Style["display"] = "none";
            }
        }

        /// <summary>
        /// Only an IG330 can change its media RTP gateway, and only for a ThirdParty link or a link
        /// to another IG330. For example, an IG330 linked to a non-IG330 gateway has the dropdown
        /// disabled, and GatewaySelectedIndexChanged fills it from that gateway instead.
        /// </summary>
        private void SetMediaRtpGatewayPolicyEnabled(WanLinkType connectionType, DeviceType destinationDeviceType)
        {
            if (this.GetSelectedDeviceInfo().Type == DeviceType.IG330)
            {
                if ((connectionType == WanLinkType.ThirdParty) || (destinationDeviceType == DeviceType.IG330))
                {
                    this.ddlMediaRtpGateway.Enabled = true;
                    return;
                }
            }

            this.ddlMediaRtpGateway.Enabled = false;
        }

        private void SetVelrarixRtcpEnabled(WanLinkType connectionType)
        {
            // Gateway-to-gateway links lock the box; LoadISeriesData sets it to true for that same
            // type.
            this.chkVelrarixRtcp.Enabled = ((connectionType != WanLinkType.iSeriesGateway));
        }

        /// <summary>
        /// Called from PreRender, so it uses the connection type that is current after all postback
        /// handlers have run.
        /// </summary>
        private void SetPortDisplayValue(WanLinkType connectionType)
        {
            if (connectionType == WanLinkType.iSeriesReceiver)
            {
                this.trPort.Style["display"] = "none";
            }
            else
            {
                this.trPort.Style["display"] = string.Empty;
            }
        }

        /// <summary>
        /// Locks type, voice service and media gateway here, then passes the call on so the
        /// destination controls lock too.
        /// </summary>
        internal void DisableControlsForPeerGateway()
        {
            this.ddlConnectionType.Enabled = false;
            this.ddlVoiceService.Enabled = false;
            this.ddlMediaRtpGateway.Enabled = false;
            this.DestinationData.DisableControlsForPeerGateway();
        }

        //--Validation Handlers
        protected void ValidateRTPStreamPortNumber(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
        {
            // The server-side counterpart of the client functions chosen in
            // InitialisePortRangeValidator. An IG330 accepts 8000–32766 or 60000–60998, and other
            // devices accept 1024–65534. An empty box reads as -1 and fails both. For example,
            // 40000 fails for an IG330 but passes for other devices.
            if (this.GetSelectedDeviceInfo().Type == DeviceType.IG330)
            {
                if (((Port >= 8000) && (Port <= 32766)) || ((Port >= 60000) && (Port <= 60998)))
                {
                    args.IsValid = true;
                }
                else
                {
                    args.IsValid = false;
                }
            }
            else
            {
                if ((Port >= 1024) && (Port <= 65534))
                {
                    args.IsValid = true;
                }
                else
                {
                    args.IsValid = false;
                }
            }
        }

        /// <summary>
        /// Builds the parameters for an IG330 link from the current controls. Gateway-to-gateway
        /// parameters carry the destination gateway and channel. RTP address parameters carry the
        /// address id and the RTCP flag. Both carry the ring group, media gateway and port.
        /// </summary>
        public ConnectionParams GetLinkParams()
        {
            if (this.ConnectionType == WanLinkType.iSeriesGateway)
            {
                return new ConnectionParams_GatewayToGateway(DestinationData.DestinationGatewayId,
                                                             DestinationData.DestinationChannelNumber,
                                                             RingGroup,
                                                             this.MediaRtpGatewayId,
                                                             Port);
            }
            else if (this.ConnectionType == WanLinkType.ThirdParty)
            {
                return new ConnectionParams_RtpConnectionAddress(DestinationData.RtpConnectionAddressId,
                                                                 this.VelrarixRtcp,
                                                                 RingGroup,
                                                                 this.MediaRtpGatewayId,
                                                                 Port);
            }

            // Reached for any type other than the two that PopulateConnectionTypeForIG330 offers.
            throw new Common.Exceptions.BadLogicException("Selected ConnectionType not supported by iG330.");
        }

        /// <summary>
        /// Creates the connection on an iSeries WAN channel after checking that the channel is
        /// available. A gateway link to an IG330 goes through the channel domain with -1 as its
        /// media RTP gateway id. Every other case changes the loaded device in memory through the
        /// Assign helpers and then saves it with deviceDomain.Update.
        /// </summary>
        public void CreateConnectionFromISeries(int deviceId, int channelNumber, RequestSettings settings)
        {
            BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();
            Device device =  deviceDomain.LoadByID(deviceId);

            if (!(device is I_iSeriesGatewayCapable))
            {
                throw new BadLogicException("Device is not an iSeries gateway.");
            }
            I_iSeriesGatewayCapable iSeriesDevice = device as I_iSeriesGatewayCapable;
            // The channel number is one-based, so the channel is read from index channelNumber -
            // 1.
            WanDeviceChannel wanChannel = iSeriesDevice.WanChannels[channelNumber - 1];
            settings.GetDeviceChannelDomain().CheckWanChannelIsAvailable(iSeriesDevice, wanChannel);

            if ((ConnectionType == WanLinkType.iSeriesGateway) && (DestinationData.DestinationGatewayType == DeviceType.IG330))
            {
                settings.GetDeviceChannelDomain().CreateConnectionFromISeries((device as iSeriesDevice), channelNumber, this.VoiceServiceId, this.SbRtpTransmit, new ConnectionParams_GatewayToGateway(DestinationData.DestinationGatewayId, DestinationData.DestinationChannelNumber, RingGroup, -1, Port));
            }
            else
            {
                CreateOrUpdateConnectionFromISeries(device, channelNumber, deviceDomain);
                deviceDomain.Update();
            }
        }

        /// <summary>
        /// Mirrors CreateConnectionFromISeries but skips the availability check. linkId and
        /// linkRowVersion are passed on only in the IG330 gateway branch; the other branch saves
        /// through deviceDomain.Update.
        /// </summary>
        public void UpdateConnectionFromISeries(int linkId, byte[] linkRowVersion, int deviceId, int channelNumber, RequestSettings settings)
        {
            BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();
            Device device = deviceDomain.LoadByID(deviceId);

            if (!(device is I_iSeriesGatewayCapable))
            {
                throw new BadLogicException("Device is not an iSeries gateway.");
            }

            if ((ConnectionType == WanLinkType.iSeriesGateway) && (DestinationData.DestinationGatewayType == DeviceType.IG330))
            {
                settings.GetDeviceChannelDomain().UpdateConnectionFromISeries(linkId, linkRowVersion, (device as iSeriesDevice), channelNumber, this.SbRtpTransmit, new ConnectionParams_GatewayToGateway(DestinationData.DestinationGatewayId, DestinationData.DestinationChannelNumber, RingGroup, -1, Port));
            }
            else
            {
                CreateOrUpdateConnectionFromISeries(device, channelNumber, deviceDomain);
                deviceDomain.Update();
            }
        }

        /// <summary>
        /// Dispatches on the selected type to one of the four Assign helpers. The receiver helper
        /// takes no port, ring group or SB RTP flag, and the relay helper takes no ring group. Any
        /// other type throws BadLogicException.
        /// </summary>
        private void CreateOrUpdateConnectionFromISeries(Device device, int channelNumber, BusinessProcess.Device deviceDomain)
        {
            switch (ConnectionType)
            {
                case WanLinkType.iSeriesGateway:
                    AssignISeriesGatewayConnection(channelNumber,
                                                   this.VoiceServiceId,
                                                   DestinationData.DestinationGatewayId,
                                                   Port,
                                                   RingGroup,
                                                   this.SbRtpTransmit,
                                                   deviceDomain,
                                                   device);
                    break;
                case WanLinkType.ThirdParty:
                    AssignISeriesRtpAddressConnection(channelNumber,
                                                      this.VoiceServiceId,
                                                      DestinationData.RtpConnectionAddressId,
                                                      Port,
                                                      RingGroup,
                                                      this.SbRtpTransmit,
                                                      deviceDomain,
                                                      device);
                    break;
                case WanLinkType.Relay:
                    AssignISeriesRelayConnection(channelNumber,
                                                 this.VoiceServiceId,
                                                 DestinationData.RelayAddress,
                                                 Port,
                                                 this.SbRtpTransmit,
                                                 deviceDomain,
                                                 device);
                    break;
                case WanLinkType.iSeriesReceiver:
                    AssignISeriesRelayReceiverConnection(channelNumber,
                                                          this.VoiceServiceId,
                                                          DestinationData.DestinationGatewayId,
                                                          deviceDomain,
                                                          device);
                    break;
                default:
                    throw new BadLogicException("Selected ConnectionType not supported by iSeries device.");
            }
        }

        /// <summary>
        /// A port of -1 selects the AssignWanChannel overload without a port. Any other value is
        /// passed through unchanged.
        /// </summary>
        private static void AssignISeriesGatewayConnection(int channelNumber, int voiceServiceId, int destinationGatewayId, int port, RingGroup ringGroup, bool txSbRtp, BusinessProcess.Device deviceDomain, Device device)
        {
            if (port == UNASSIGNED_PORT)
            {
                deviceDomain.WanManager.AssignWanChannel(device, channelNumber, destinationGatewayId, voiceServiceId, ringGroup);
            }
            else
            {
                deviceDomain.WanManager.AssignWanChannel(device, channelNumber, destinationGatewayId, voiceServiceId, port, ringGroup);
            }

            if (device is I_iSeriesGatewayCapable && device is IAudioCapable)
            {
                // Velrarix RTP transmit flag - only valid for devices capable of audio transmission
                int lanChannelNumber = (device as I_iSeriesGatewayCapable).WanSourceChannel(voiceServiceId);
                (device as IAudioCapable).LanChannels[lanChannelNumber - 1].SbRtpLanEnabled = txSbRtp;
            }
        }

        /// <summary>
        /// Assigns an RTP-address connection, always with an explicit port, then stores the SB RTP
        /// flag on the voice service's LAN channel in the same way as the gateway helper.
        /// </summary>
        private static void AssignISeriesRtpAddressConnection(int channelNumber, int voiceServiceId, int addressId, int port, RingGroup ringGroup, bool txSbRtp, BusinessProcess.Device deviceDomain, Device device)
        {
            deviceDomain.WanManager.AssignRtpAddressConnection(device, channelNumber, voiceServiceId, addressId, port, ringGroup);

            if (device is I_iSeriesGatewayCapable && device is IAudioCapable)
            {
                // Velrarix RTP transmit flag - only valid for devices capable of audio transmission
                int lanChannelNumber = (device as I_iSeriesGatewayCapable).WanSourceChannel(voiceServiceId);
                (device as IAudioCapable).LanChannels[lanChannelNumber - 1].SbRtpLanEnabled = txSbRtp;
            }
        }

        /// <summary>
        /// A receiver channel takes only the source gateway and the voice service.
        /// </summary>
        private static void AssignISeriesRelayReceiverConnection(int channelNumber, int voiceServiceId, int sourceGatewayId, BusinessProcess.Device deviceDomain, Device device)
        {
            deviceDomain.WanManager.AssignReceiverChannel(device, channelNumber, sourceGatewayId, voiceServiceId);
        }

        /// <summary>
        /// Splits the relay address. Text that IPAddress.TryParse accepts as an IPv4 or IPv6
        /// literal goes to ipAddress; anything else, such as a host name, goes to dns. The other of
        /// the two stays empty.
        /// </summary>
        private static void AssignISeriesRelayConnection(int channelNumber, int voiceServiceId, string relayAddress, int port, bool txSbRtp, BusinessProcess.Device deviceDomain, Device device)
        {
            string ipAddress = string.Empty;
            string dns = string.Empty;

            IPAddress ip;
            if (IPAddress.TryParse(relayAddress, out ip))
            {
                ipAddress = relayAddress;
            }
            else
            {
                dns = relayAddress;
            }

            deviceDomain.WanManager.AssignRelaySourceChannel(device, channelNumber, ipAddress, dns, voiceServiceId, port);

            if (device is I_iSeriesGatewayCapable && device is IAudioCapable)
            {
                // Velrarix RTP transmit flag - only valid for devices capable of audio transmission
                int lanChannelNumber = (device as I_iSeriesGatewayCapable).WanSourceChannel(voiceServiceId);
                (device as IAudioCapable).LanChannels[lanChannelNumber - 1].SbRtpLanEnabled = txSbRtp;
            }
        }

        // ddlConnectionType event handlers.
        protected void ddlConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After a type change, the destination gateway list is rebuilt for the new type, then
            // the destination channel list. Only then is the media gateway rule applied, because
            // it reads the destination type from the newly populated list.
            DestinationData.PopulateGatewayList(this.VoiceServiceId,
                                                GetSelectedDeviceInfo().Id,
                                                this.ChannelNumber,
                                                this.ConnectionType);

            DestinationData.PopulateOrHideDestinationChannelList();

            SetMediaRtpGatewayPolicyEnabled(this.ConnectionType, DestinationData.DestinationGatewayType);
            SetVelrarixRtcpEnabled(this.ConnectionType);

            // The nested control is told the new type last, after its lists are already rebuilt
            // for it.
            DestinationData.SetConnectionType(ConnectionType);
        }

        // ddlVoiceService event handlers.
        protected void ddlVoiceService_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A voice service change rebuilds the destination lists as a type change does, but
            // leaves RTCP and the nested control's connection type alone.
            DestinationData.PopulateGatewayList(this.VoiceServiceId,
                                                GetSelectedDeviceInfo().Id,
                                                this.ChannelNumber,
                                                this.ConnectionType);
            DestinationData.PopulateOrHideDestinationChannelList();
            SetMediaRtpGatewayPolicyEnabled(this.ConnectionType, DestinationData.DestinationGatewayType);
        }

        // child ddls event handlers
        protected void RegionChanged(object sender, WebCommon.RegionChangedEventArgs e)
        {
            // A region change in the nested control narrows the gateway list the same way, and the
            // media gateway rule is re-evaluated against the new destination.
            DestinationData.PopulateGatewayList(this.VoiceServiceId,
                                                GetSelectedDeviceInfo().Id,
                                                this.ChannelNumber,
                                                this.ConnectionType);
            DestinationData.PopulateOrHideDestinationChannelList();
            SetMediaRtpGatewayPolicyEnabled(this.ConnectionType, DestinationData.DestinationGatewayType);
        }

        protected void GatewaySelectedIndexChanged(object sender, EventArgs e)
        {
            // For an IG330 that picks a destination that is not an IG330, this copies that
            // gateway's media RTP gateway into the dropdown. A destination id of -1 means no
            // gateway is selected and skips the lookup.
            if ((GetSelectedDeviceInfo().Type == DeviceType.IG330) && (DestinationData.DestinationGatewayId != UNASSIGNED_PORT) && (DestinationData.DestinationGatewayType != DeviceType.IG330))
            {
                // The handler has no settings passed in, so it opens its own RequestSettings, and
                // the using block disposes it.
                using (RequestSettings settings = new RequestSettings())
                {
                    Device device = settings.GetDeviceDomain().LoadByID(DestinationData.DestinationGatewayId);

                    if (device is I_iSeriesGatewayCapable)
                    {
                        this.MediaRtpGatewayId = (device as I_iSeriesGatewayCapable).MediaRtpGatewayId;
                    }
                }
            }

            // Runs for every gateway change, including when no copy was made above.
            SetMediaRtpGatewayPolicyEnabled(this.ConnectionType, DestinationData.DestinationGatewayType);
        }

        #endregion Methods

        #region ASP.NET Callbacks

        /// <summary>
        /// Raises the System.Web.UI.Control.Init event.
        /// </summary>
        /// <param name="sender">The System.Web.UI.Control that publishes the event.</param>
        /// <param name="e">An System.EventArgs object that contains the event data.</param>
        /// <remarks> 
        /// Use the System.Web.UI.Control.Init event to initialize settings needed during the lifetime 
        /// of the incoming Web request. This event occurs only once for each instance of the control.
        /// </remarks>
        protected void Page_Init(object sender, EventArgs e)
        {
            // The required validator treats the no-selection item's value as empty, so leaving
            // that item selected fails validation.
            this.validRequiredVoiceService.InitialValue = this.ddlVoiceService.NoSelectionItemValue;

            // The handlers are attached during Init, so they are in place before postback change
            // events from the nested control are raised.
            DestinationData.SetRegionChangedHandler(new WebCommon.RegionChangedEventHandler(RegionChanged));
            DestinationData.SetGatewayChangedHandler(new EventHandler(GatewaySelectedIndexChanged));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The ring group list is needed on every request, including postbacks that do not call
            // a Load or Reset method.
            this.PopulateRingGroup();
        }

        /// <summary>
        /// Raises the System.Web.UI.Control.PreRender event.
        /// </summary>
        /// <param name="sender">The System.Web.UI.Control that publishes the event.</param>
        /// <param name="e">An System.EventArgs object that contains the event data.</param>
        /// <remarks>
        /// You can use this event to make final changes to the contents of the page or its 
        /// controls before rendering.Before a Page control is rendered, the following methods 
        /// are automatically called on every control in the page hierarchy: SaveViewState, 
        /// SaveControlState, and EnsureChildControls. The PreRender event happens one time, 
        /// during the life cycle of the page, before the rendering stage.
        /// It is important to distinguish this event from the end of the execution phase. 
        /// In the PreRender event, the page is ready for final processing and the control 
        /// collection of the page cannot be changed. Rendering is next. For more information, 
        /// see Round-Trips and Page Setup Stages.
        /// </remarks>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // These bounds are the same two IG330 ranges and general range that
            // ValidateRTPStreamPortNumber checks on the server.
            WebCommon.RegisterClientScriptBlockFormat(ConnectionDataEntry_ScriptBlockKey,
                                                      "~/Scripts/ConnectionDataEntry.js",
                                                      8000,
                                                      32766,
                                                      60000,
                                                      60998,
                                                      1024,
                                                      65534);

            // Each setting names a trigger control and a control it refreshes during an AJAX
            // postback, with the loading indicator style. For example, a type change refreshes the
            // media gateway, RTCP box, destination section and status panel.
            WebCommon.AddAjaxSetting(ddlConnectionType, ddlMediaRtpGateway, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlConnectionType, chkVelrarixRtcp, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlConnectionType, DestinationData, LoadingPanelType.Cloak);
            WebCommon.AddAjaxSetting(ddlConnectionType, connectionTypeStatusPanel, LoadingPanelType.StatusPanel);
            WebCommon.AddAjaxSetting(ddlVoiceService, urlVoiceService, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlVoiceService, DestinationData, LoadingPanelType.Cloak);
            WebCommon.AddAjaxSetting(ddlVoiceService, voiceServiceStatusPanel, LoadingPanelType.StatusPanel);
            WebCommon.AddAjaxSetting(ddlMediaRtpGateway, urlMediaRtpGateway, LoadingPanelType.None);

            // Region and gateway changes in the nested control also refresh the media gateway
            // dropdown, and gateway changes refresh its link as well.
            DestinationData.SetRegionAjaxTargets(new System.Web.UI.Control[] { ddlMediaRtpGateway });
            DestinationData.SetGatewayAjaxTargets(new System.Web.UI.Control[] { ddlMediaRtpGateway, urlMediaRtpGateway });
            // Hides the port row for iSeriesReceiver using the type that is final for this
            // request.
            this.SetPortDisplayValue(this.ConnectionType);
        }

        #endregion ASP.NET Callbacks

    }
}
