/*
 * Loads an IG330 device's diagnostics settings into a form and writes the user's edits back.
 * LoadDeviceData reads the device, its channel groups and their voice services or region links,
 * then fills the handset dropdown, the loopback mode dropdown, the checkboxes and four
 * channel-flag grids. It also stores the device id and the row versions of the device, gateway,
 * channel groups and each channel kind in view state. UpdateDeviceData, on a later postback of the
 * same page, reads the grids back and passes them to UpdateIG330Diagnostics together with those
 * stored values, then writes an audit entry. LoadDeviceData must therefore have run on an earlier
 * request; otherwise DeviceId is -1, DeviceRowVersion is null and the row-version dictionaries are
 * empty. OnPreRender links the loopback dropdown to the remote-loopback grid over AJAX and
 * registers the page script.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using System.Text;                  // StringBuilder
using System.Web.UI;                // UserControl
using System.Web.UI.WebControls;

using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Web;

using Device = Velrarix.CMS.BusinessModel.Device;
using VoiceService = Velrarix.CMS.BusinessModel.VoiceService;
using RegionLink = Velrarix.CMS.BusinessModel.RegionLink;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Devices
{
    // Code-behind class for ~/Devices/DiagnosticsIG330DataEntry.ascx.
    public partial class DiagnosticsIG330DataEntry : UserControl, IDiagnosticsDataEntry
    {
        #region View State

        /// <summary>
        /// Each key names one view-state slot that is written when the form loads and read on the
        /// update postback, so renaming a key drops the values saved by the earlier request.
        /// </summary>
        private const string DeviceId_ViewStateKey = "DeviceId";
        private const string DeviceRowVersion_ViewStateKey = "DeviceRowVersion";
        private const string GatewayRowVersion_ViewStateKey = "GatewayRowVersion";
        private const string DeviceChannelGroupRowVersions_ViewStateKey = "DeviceChannelGroupRowVersions";
        private const string DigitalChannelRowVersions_ViewStateKey = "DigitalChannelRowVersions";
        private const string SbRtpChannelRowVersions_ViewStateKey = "SbRtpChannelRowVersions";
        private const string RtpChannelRowVersions_ViewStateKey = "RtpChannelRowVersions";
        private const string DigitalTrunkType_ViewStateKey = "DigitalTrunkType";

        /// <summary>
        /// Returns -1 when nothing was stored, for example on an update postback where
        /// LoadDeviceData never ran.
        /// </summary>
        private int DeviceId
        {
            get
            {
                if (ViewState[DeviceId_ViewStateKey] == null)
                {
                    return -1;
                }
                return (int)ViewState[DeviceId_ViewStateKey];
            }
            set 
            { 
                ViewState[DeviceId_ViewStateKey] = value;
            }
        }


        /// <summary>
        /// Unlike GatewayRowVersion, this returns null rather than an empty array when unset.
        /// </summary>
        private byte[] DeviceRowVersion
        {
            get { return (byte[])ViewState[DeviceRowVersion_ViewStateKey]; }
            set { ViewState[DeviceRowVersion_ViewStateKey] = value; }
        }

        private byte[] GatewayRowVersion
        {
            get 
            {
                // An unset value yields a zero-length array, so the update call never receives
                // null for the gateway.
                return ViewState[GatewayRowVersion_ViewStateKey] == null ? new byte[] {} : (byte[])ViewState[GatewayRowVersion_ViewStateKey];
            }
            set 
            { 
                ViewState[GatewayRowVersion_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// The dictionary is created lazily and stored in view state before it is returned, so
        /// later Add calls change the stored instance and survive the postback; it is keyed by
        /// channel group Id.
        /// </summary>
        private Dictionary<int, byte[]> DeviceChannelGroupRowVersions
        {
            get
            {
                if (ViewState[DeviceChannelGroupRowVersions_ViewStateKey] == null)
                {
                    ViewState[DeviceChannelGroupRowVersions_ViewStateKey] = new Dictionary<int, byte[]>();
                }
                return (Dictionary<int, byte[]>)ViewState[DeviceChannelGroupRowVersions_ViewStateKey];
            }
        }

        /// <summary>
        /// Keyed by digital channel number, not by an id, and filled while the digital muting grid
        /// is set up.
        /// </summary>
        private Dictionary<int, byte[]> DigitalChannelRowVersions
        {
            get
            {
                if (ViewState[DigitalChannelRowVersions_ViewStateKey] == null)
                {
                    ViewState[DigitalChannelRowVersions_ViewStateKey] = new Dictionary<int, byte[]>();
                }
                return (Dictionary<int, byte[]>)ViewState[DigitalChannelRowVersions_ViewStateKey];
            }
        }
        
        /// <summary>
        /// Keyed by SB RTP channel number and filled while the SB RTP muting grid is set up.
        /// </summary>
        private Dictionary<int, byte[]> SbRtpChannelRowVersions
        {
            get
            {
                if (ViewState[SbRtpChannelRowVersions_ViewStateKey] == null)
                {
                    ViewState[SbRtpChannelRowVersions_ViewStateKey] = new Dictionary<int, byte[]>();
                }
                return (Dictionary<int, byte[]>)ViewState[SbRtpChannelRowVersions_ViewStateKey];
            }
        }

        /// <summary>
        /// Keyed by RTP channel number and filled while the RTP muting grid is set up.
        /// </summary>
        private Dictionary<int, byte[]> RtpChannelRowVersions
        {
            get
            {
                if (ViewState[RtpChannelRowVersions_ViewStateKey] == null)
                {
                    ViewState[RtpChannelRowVersions_ViewStateKey] = new Dictionary<int, byte[]>();
                }
                return (Dictionary<int, byte[]>)ViewState[RtpChannelRowVersions_ViewStateKey];
            }
        }



        #endregion View State

        /// <summary>
        /// Backed by the checkbox itself rather than view state, so the value carried to the update
        /// is whatever the user left checked.
        /// </summary>
        private bool NetworkTrace
        {
            get { return chkNetworkTrace.Checked; }
            set { chkNetworkTrace.Checked = value; }
        }

        /// <summary>
        /// When nothing is stored, the enum's default value is returned.
        /// </summary>
        eTrunkType DigitalTrunkType
        {
            get { return ViewState[DigitalTrunkType_ViewStateKey] == null ? default(eTrunkType) : (eTrunkType)ViewState[DigitalTrunkType_ViewStateKey]; }
            set { ViewState[DigitalTrunkType_ViewStateKey] = value; }
        }

        /// <summary>
        /// The T1-only row is shown for T1 and hidden for E1; any other trunk type throws
        /// BadLogicException, so a new trunk type needs a branch here and in SetChannelVisibility.
        /// </summary>
        private void SetAllowT1RemoteLoopbackVisibility()
        {
            if (DigitalTrunkType == eTrunkType.E1 || DigitalTrunkType == eTrunkType.E1 )
            {
                trAllowT1RemoteLoopback.Visible = false;
            }
            else if (DigitalTrunkType == eTrunkType.T1)
            {
                trAllowT1RemoteLoopback.Visible = true;
            }
            else
            {
                throw new BadLogicException("Invalid DigitalTrunkType.");
            }
        }
        /// <summary>
        /// Backed directly by the checkbox inside trAllowT1RemoteLoopback, which is hidden for E1
        /// trunks.
        /// </summary>
        private bool AllowT1RemoteLoopback
        {
            get { return chkAllowT1RemoteLoopback.Checked; }
            set { chkAllowT1RemoteLoopback.Checked = value; }
        }

        /// <summary>
        /// For T1 the last six channels are hidden on the remote loopback, digital muting and SB
        /// RTP muting grids; the RTP muting grid is left showing all channels.
        /// </summary>
        private void SetChannelVisibility()
        {
            if (DigitalTrunkType == eTrunkType.E1 || DigitalTrunkType == eTrunkType.E1)
            {
                // Do nothing because the channel flags have room for 30 checkboxes
            }
            else if (DigitalTrunkType == eTrunkType.T1)
            {
                remoteChannelLoopback.ShowChannels25To30(false);
                digitalChannelMuting.ShowChannels25To30(false);
                sbRtpChannelMuting.ShowChannels25To30(false);
            }
            else
            {
                throw new BadLogicException("Invalid DigitalTrunkType.");
            }
        }

        /// <summary>
        /// Items are added only when the list is empty, so calling this again on a postback that
        /// kept its items does not duplicate them; it must run before TrunkLoopbackMode is set so
        /// that the value can be selected.
        /// </summary>
        private void PopulateDigitalLoopbackModeDropdown()
        {
            if (ddlDigitalLoopbackMode.Items.Count == 0)
            {
                foreach (TrunkLoopbackMode mode in Enum.GetValues(typeof(TrunkLoopbackMode)))
                {
                    ddlDigitalLoopbackMode.AddItemByEnum(mode);
                }
            }
        }


        #region Handset

        /// <summary>
        /// Null means no channel group is selected; AddItemToAttachHandsetList sets it for a group
        /// with HandsetAttached, so if several groups have that flag, the last one listed wins.
        /// </summary>
        private Int32? AttachedHandsetDeviceChannelGroupId
        {
            get { return ddlAttachHandset.SelectedValueAsNullableInt32; }
            set { ddlAttachHandset.SelectedValueAsNullableInt32 = value; }
        }

        #endregion Handset

        /// <summary>
        /// Reads the selected item value as an int and casts it to the enum; the setter selects by
        /// the string EnumHelper.ConvertToString gives for the value.
        /// </summary>
        private TrunkLoopbackMode TrunkLoopbackMode
        {
            get { return (TrunkLoopbackMode) ddlDigitalLoopbackMode.SelectedValueAsInt32; }
            set { ddlDigitalLoopbackMode.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// When SB534N integration is on, the result is "prefix: name" using the resource text as
        /// the prefix; otherwise it is the bare name.
        /// </summary>
        private static string GetTextForVoiceService(string voiceServiceName)
        {
            return SB534NIntegration.IsIntegrated() ? string.Format("{0}: {1}", Resources.iManager.VoiceServiceText, voiceServiceName) : voiceServiceName;
        }

        /// <summary>
        /// Unlike voice services, region link text is always prefixed.
        /// </summary>
        private static string GetTextForRegionLink(string regionLinkName)
        {
            return string.Format("{0}: {1}", Resources.iManager.RegionLinkText, regionLinkName);
        }

        /// <summary>
        /// One pass over the device's channel groups records each group's row version, adds every
        /// group to channelGroups and adds a dropdown item for each group tied to a voice service
        /// or region link. A voice service id other than -1 takes precedence over the region link,
        /// and a group with both at -1 gets no dropdown item and no lookup entry. The grid setters
        /// later index into these three lookups by id.
        /// </summary>
        private void LoadChannelGroupsAndVoiceServicesAndRegionLinks(RequestSettings settings, int deviceId, out IDictionary<int, DeviceChannelGroup> channelGroups, out IDictionary<int, VoiceService> voiceServices, out IDictionary<int, string> regionLinkNames)
        {
            channelGroups = new Dictionary<int, DeviceChannelGroup>();
            voiceServices = new Dictionary<int, VoiceService>();
            regionLinkNames = new Dictionary<int, string>();

            Velrarix.CMS.BusinessProcess.VoiceService voiceServiceDomain = settings.GetVoiceServiceDomain();
            Velrarix.CMS.BusinessProcess.RegionLink regionLinkDomain = settings.GetRegionLinkDomain();
            foreach (DeviceChannelGroup channelGroup in settings.GetDeviceDomain().ListDeviceChannelGroupByDevice(deviceId))
            {
                // The row version is saved per group id so that UpdateDeviceData can send it back
                // with the update.
                DeviceChannelGroupRowVersions.Add(channelGroup.Id, channelGroup.RowVersion);
                channelGroups.Add(channelGroup.Id, channelGroup);
                if (channelGroup.VoiceServiceID != -1)
                {
                    VoiceService voiceService = voiceServiceDomain.LoadVoiceService(channelGroup.VoiceServiceID);
                    AddItemToAttachHandsetList(channelGroup, GetTextForVoiceService(voiceService.Name));
                    voiceServices.Add(voiceService.Id, voiceService);
                }
                else if (channelGroup.RegionLinkId != -1)
                {
                    RegionLink regionLink = regionLinkDomain.LoadRegionLink(channelGroup.RegionLinkId);
                    AddItemToAttachHandsetList(channelGroup, GetTextForRegionLink(regionLink.Name));
                    regionLinkNames.Add(regionLink.Id, regionLink.Name);
                }
            }
        }

        /// <summary>
        /// The item shows the given text and carries the group id as its value, which
        /// AttachedHandsetDeviceChannelGroupId reads back as the selected group.
        /// </summary>
        private void AddItemToAttachHandsetList(DeviceChannelGroup channelGroup, string itemText)
        {
            ddlAttachHandset.AddItem(itemText, channelGroup.Id.ToString());
            if (channelGroup.HandsetAttached)
            {
                AttachedHandsetDeviceChannelGroupId = channelGroup.Id;
            }
        }

        /// <summary>
        /// Each channel's row version is recorded by channel number, and its tooltip follows the
        /// same voice service before region link precedence as the dropdown. A channel whose group
        /// is not in channelGroups makes the indexer throw KeyNotFoundException.
        /// </summary>
        private void SetDigitalChannelMutingAndToolTip(RequestSettings settings, ReadOnlyCollection<DigitalChannel> digitalChannels, 
            IDictionary<int, DeviceChannelGroup> channelGroups, IDictionary<int, VoiceService> voiceServices, IDictionary<int, string> regionLinkNames)
        {
            foreach (DigitalChannel channel in digitalChannels)
            {
                DigitalChannelRowVersions.Add(channel.ChannelNumber, channel.RowVersion);
                DeviceChannelGroup channelGroup = channelGroups[channel.ChannelGroupId];
                // Stays empty when the group has neither a voice service nor a region link.
                string toolTipText = "";
                if (channelGroup.VoiceServiceID != -1)
                {
                    toolTipText = GetTextForVoiceService(voiceServices[channelGroup.VoiceServiceID].Name);
                }
                else if (channelGroup.RegionLinkId != -1)
                {
                    toolTipText = GetTextForRegionLink(regionLinkNames[channelGroup.RegionLinkId]);
                }
                digitalChannelMuting.SetChannelFlagAndToolTip(channel.ChannelNumber, channel.RxMute, toolTipText);
            }
        }

        /// <summary>
        /// Every SB RTP channel's group is expected to have a voice service; a group with
        /// VoiceServiceID -1 has no entry in voiceServices, so that lookup would throw
        /// KeyNotFoundException.
        /// </summary>
        private void SetSbRtpChannelMutingAndToolTip(IG330 ig330, RequestSettings settings, 
            IDictionary<int, DeviceChannelGroup> channelGroups, IDictionary<int, VoiceService> voiceServices)
        {
            ReadOnlyCollection<SbRtpChannel> sbRtpChannels = settings.GetDeviceDomain().ListSbRtpChannelByDevice(ig330.Id);
            DeviceChannelGroup channelGroup = null;
            VoiceService voiceService = null;
            foreach (SbRtpChannel channel in sbRtpChannels)
            {
                SbRtpChannelRowVersions.Add(channel.ChannelNumber, channel.RowVersion);
                channelGroup = channelGroups[channel.ChannelGroupId];
                voiceService = voiceServices[channelGroup.VoiceServiceID];
                sbRtpChannelMuting.SetChannelFlagAndToolTip(channel.ChannelNumber, channel.RxMute, GetTextForVoiceService(voiceService.Name));
            }
        }

        /// <summary>
        /// Same as the SB RTP case: the group of each RTP channel must have a voice service entry
        /// or the lookup throws.
        /// </summary>
        private void SetRtpChannelMutingAndToolTip(IG330 ig330, RequestSettings settings, 
            IDictionary<int, DeviceChannelGroup> channelGroups, IDictionary<int, VoiceService> voiceServices)
        {
            ReadOnlyCollection<RtpChannel> rtpChannels = settings.GetDeviceDomain().ListRtpChannelByDevice(ig330.Id);
            DeviceChannelGroup channelGroup = null;
            VoiceService voiceService = null;
            foreach (RtpChannel channel in rtpChannels)
            {
                RtpChannelRowVersions.Add(channel.ChannelNumber, channel.RowVersion);
                channelGroup = channelGroups[channel.ChannelGroupId];
                voiceService = voiceServices[channelGroup.VoiceServiceID];
 
                rtpChannelMuting.SetChannelFlagAndToolTip(channel.ChannelNumber, channel.RxMute, GetTextForVoiceService(voiceService.Name));
            }
        }

        /// <summary>
        /// The first pass checks and enables each channel that the device reports in remote
        /// loopback, giving it an empty tooltip. The second pass gives every digital channel its
        /// service or region tooltip without changing Checked or Enabled, so channels not in the
        /// loopback list keep the state they already had.
        /// </summary>
        private void SetRemoteChannelLoopbackAndToolTip(IG330 ig330, RequestSettings settings, ReadOnlyCollection<DigitalChannel> digitalChannels, 
            IDictionary<int, DeviceChannelGroup> channelGroups, IDictionary<int, VoiceService> voiceServices, IDictionary<int, string> regionLinkNames)
        {
            ReadOnlyCollection<RemoteLoopbackChannel> remoteLoopbackChannels = settings.GetDeviceDomain().ListRemoteLoopbackChannelByDevice(ig330.Id);
            DeviceChannelGroup channelGroup = null;
            foreach (RemoteLoopbackChannel channel in remoteLoopbackChannels)
            {
                remoteChannelLoopback.SetChannelFlagAndToolTip(channel.ChannelNumber, true, "");   
            }
            // This pass must follow the first, because the first writes an empty tooltip that
            // would otherwise overwrite the text set here.
            foreach (DigitalChannel digitalChannel in digitalChannels)
            {
                channelGroup = channelGroups[digitalChannel.ChannelGroupId];
                string toolTipText = "";
                if (channelGroup.VoiceServiceID != -1)
                {
                    toolTipText = GetTextForVoiceService(voiceServices[channelGroup.VoiceServiceID].Name);
                }
                else if (channelGroup.RegionLinkId != -1)
                {
                    toolTipText = GetTextForRegionLink(regionLinkNames[channelGroup.RegionLinkId]);
                }
                remoteChannelLoopback.SetToolTip(digitalChannel.ChannelNumber, toolTipText);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Changing the loopback mode dropdown then refreshes the remote channel loopback grid
            // through an AJAX request, showing the general loading panel.
            WebCommon.AddAjaxSetting(ddlDigitalLoopbackMode, remoteChannelLoopback, LoadingPanelType.General);

            // The script receives the client id of the grid's checkbox row so the page script can
            // address that row.
            WebCommon.RegisterClientScriptBlockFormat(IG330Diagnostics_ScriptKey, "~/Scripts/DiagnosticsIG330.js", 4, remoteChannelLoopback.ChannelFlagsRowClientID);
            base.OnPreRender(e);
        }

        private const string IG330Diagnostics_ScriptKey = "IG330Diagnostics";
        

        // IDiagnosticsDataEntry interface implementation
        public void LoadDeviceData(Device device)
        {
            // All domain calls for this load share one RequestSettings, which is disposed when the
            // block ends.
            using (RequestSettings settings = new RequestSettings())
            {   
                // Both casts use as, so a device that is not an IG330 implementing
                // IDiagnosticsNGen gives null here and fails further down with
                // NullReferenceException.
                IG330 ig330 = device as IG330;
                IDiagnosticsNGen diagnostics = device as IDiagnosticsNGen;
                Velrarix.CMS.BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();

                IDictionary<int, DeviceChannelGroup> channelGroups;
                IDictionary<int, VoiceService> voiceServices;
                IDictionary<int, string> regionLinkNames;
                // These lookups must be built before the grid setters below, which index into
                // them.
                LoadChannelGroupsAndVoiceServicesAndRegionLinks(settings, ig330.Id, 
                    out channelGroups, out voiceServices, out regionLinkNames);

                PopulateDigitalLoopbackModeDropdown();

                DeviceId = ig330.Id;
                DeviceRowVersion = device.DeviceRowVersion;
                GatewayRowVersion = ig330.GatewayDeviceRowVersion;
                NetworkTrace = diagnostics.NetworkTrace;
                DigitalTrunkType = ig330.DigitalTrunkType;
                TrunkLoopbackMode = ig330.LoopbackMode;
                AllowT1RemoteLoopback = ig330.AllowRemoteLoopbackCommand;
                SetAllowT1RemoteLoopbackVisibility();
                SetChannelVisibility();
                // One list serves both the remote loopback tooltips and the digital muting grid.
                ReadOnlyCollection<Velrarix.CMS.BusinessModel.DeviceChannels.DigitalChannel> digitalChannels = deviceDomain.ListDigitalChannelByDevice(ig330.Id);
                SetRemoteChannelLoopbackAndToolTip(ig330, settings, digitalChannels, channelGroups, voiceServices, regionLinkNames);
                SetDigitalChannelMutingAndToolTip(settings, digitalChannels, channelGroups, voiceServices, regionLinkNames);
                SetSbRtpChannelMutingAndToolTip(ig330, settings, channelGroups, voiceServices);
                deviceDomain.ListRtpLinkByDevice(ig330.Id);
                SetRtpChannelMutingAndToolTip(ig330, settings, channelGroups, voiceServices);

                // bool.ToString gives "True" or "False", and lower-casing turns it into a
                // JavaScript literal, e.g. PayloadRemoteChannel yields
                // "SetRemoteChannelLoopbackVisibility(true);".
                string clientStartupScript = string.Format("SetRemoteChannelLoopbackVisibility({0});", (TrunkLoopbackMode == TrunkLoopbackMode.PayloadRemoteChannel).ToString().ToLower());
                WebCommon.RegisterClientStartupScript(RemoteChannelLoopback_StartupScriptKey, clientStartupScript);
            }
        }

        private const string RemoteChannelLoopback_StartupScriptKey = "RemoteChannelLoopback";

        // IDiagnosticsDataEntry interface implementation
        public void UpdateDeviceData(int deviceId)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                Velrarix.CMS.BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();

                // Each grid returns a flag for every channel number it reads, including channels
                // hidden for T1.
                Dictionary<int, bool> newRemoteChannelLoopback = remoteChannelLoopback.GetAllChannelFlags();
                Dictionary<int, bool> newDigitalChannelMuting = digitalChannelMuting.GetAllChannelFlags();
                Dictionary<int, bool> newSbRtpChannelMuting = sbRtpChannelMuting.GetAllChannelFlags();
                Dictionary<int, bool> newRtpChannelMuting = rtpChannelMuting.GetAllChannelFlags();

                // The device id sent here comes from view state, not from the deviceId parameter,
                // which is used only for the audit entry; row versions are those saved at load
                // time.
                deviceDomain.UpdateIG330Diagnostics(DeviceId, DeviceRowVersion, GatewayRowVersion,
                   DeviceChannelGroupRowVersions, DigitalChannelRowVersions, SbRtpChannelRowVersions, RtpChannelRowVersions,
                   NetworkTrace, TrunkLoopbackMode, AllowT1RemoteLoopback, newRemoteChannelLoopback,
                   newDigitalChannelMuting, newSbRtpChannelMuting, newRtpChannelMuting, AttachedHandsetDeviceChannelGroupId);

                // The audit entry is written only after UpdateIG330Diagnostics returns, so an
                // update that throws leaves no audit record.
                AuditLogHelper.AuditDeviceConfigureDiagnostics(true, deviceId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }
    }
}
