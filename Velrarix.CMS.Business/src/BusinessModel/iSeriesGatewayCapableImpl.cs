/*
 * Wraps one gateway device's data row and the WAN channel rows that belong to it. Gateway settings
 * are exposed as properties whose setters write the row only when the value changes, then raise an
 * event carrying a comms tag and value. Channel events are relayed outward through this object's
 * own events, so subscribers only need to attach here. Hub topology changes step the mode up or
 * down one level and then re-announce the mode, the gateway settings and every channel's state, in
 * that order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel.DevicePolicies;

namespace Velrarix.CMS.BusinessModel
{
    internal class iSeriesGatewayCapableImpl : IDeviceMediaPolicyUpdater
    {
        private Device _device;
        private Velrarix.CMS.Business.DataAccess.DeviceDataSet.WANChannelDataTable _wanChannelData;
        protected Business.DataAccess.DeviceDataSet.GatewayDeviceRow _gatewayDeviceData;
        /// <summary>
        /// Used only as the list's initial capacity and for WanChannelCount; the list still grows
        /// if more matching rows exist.
        /// </summary>
        private const int _wanChannelCount = 4;

        private List<WanDeviceChannel> _wanChannels = new List<WanDeviceChannel>(_wanChannelCount);

        /// <summary>
        /// Subscribers to this object's events can only attach after construction, so nothing a
        /// channel raises while being built is relayed.
        /// </summary>
        internal iSeriesGatewayCapableImpl(Device device, Business.DataAccess.DeviceDataSet.GatewayDeviceRow gatewayDeviceData, Business.DataAccess.DeviceDataSet.WANChannelDataTable wanChannelData)
        {
            _device = device;
            // Rows for other gateways are skipped, so the channel list may hold fewer rows than
            // the table, or none; kept channels follow table order.
            foreach (Business.DataAccess.DeviceDataSet.WANChannelRow wanChanellRow in wanChannelData)
            {
                // The gateway device ID is the device id of this gateway .. sanity check ...
                if (wanChanellRow.GatewayDeviceID == device.Id)
                {
                    WanDeviceChannel gatewayChannel = new WanDeviceChannel(_device, wanChanellRow);
                    gatewayChannel.AccessWanLink += channel_AccessWanLink;
                    gatewayChannel.WanChannelUpdate += WanChannelUpdate;
                    gatewayChannel.ClearedWanLinkUpdate += ClearedWanLinkHandler;
                    gatewayChannel.SendAllChannelSettings += SendAllChannelSettingsHandler;
                    _wanChannels.Add(gatewayChannel);
                }
            }
            _gatewayDeviceData = gatewayDeviceData;
            _wanChannelData = wanChannelData;
        }

        public event EventHandler<GatewayUpdateEventArgs> GatewayUpdate;
        public event EventHandler<EventArgs> SwitchOffGatewayUpdate;
        public event EventHandler<EventArgs> ClearedWanLinkUpdate;
        public event EventHandler<EventArgs> ResendGatewaySettings;
        public event EventHandler<EventArgs> SendAllChannelSettings;

        internal static int WanChannelCount { get { return _wanChannelCount; } }
        public byte[] GatewayDeviceRowVersion { get { return _gatewayDeviceData.rv; } }

        /// <summary>
        /// Steps up one hub level: OneVoiceServiceFourSitesHub goes to TwoVoiceServicesTwoSitesHub,
        /// which goes to FourVoiceServicesTwoSites, where it stops and returns false with no
        /// change. Non-hub modes throw. Any unlisted value returns true without changing anything.
        /// SetGatewayMode is called directly, so SwitchOffGatewayUpdate is not raised, unlike the
        /// GatewayMode setter.
        /// </summary>
        public bool MoreSourcesForHub() // Move from an N by N hub to an N by N+1 based topology.
        {
            switch (
            GatewayMode)
            {
                case GatewayMode.OneVoiceServiceFourSitesHub:
                    SetGatewayMode(GatewayMode.TwoVoiceServicesTwoSitesHub);
                    break;
                case GatewayMode.TwoVoiceServicesTwoSitesHub:
                    SetGatewayMode(GatewayMode.FourVoiceServicesTwoSites);
                    break;
                case GatewayMode.FourVoiceServicesTwoSites:
                    // We don't support adding more topographies to the Hub gateway.
                    return false;
                case GatewayMode.Off:
                case GatewayMode.OneVoiceServiceFiveSitesMesh:
                case GatewayMode.TwoVoiceServicesThreeSitesMesh:
                case GatewayMode.Relay:
                    throw new BadLogicException("We shouldn't be changing the modes for non-hub gateways!");
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Mirror of MoreSourcesForHub: FourVoiceServicesTwoSites goes to
        /// TwoVoiceServicesTwoSitesHub, which goes to OneVoiceServiceFourSitesHub; the lowest level
        /// returns false unchanged.
        /// </summary>
        public bool FewerSourcesForHub() // Move from an N by N+1 topology to an N by N topology.
        {
            switch (GatewayMode)
            {
                case GatewayMode.OneVoiceServiceFourSitesHub:
                    return false;
                case GatewayMode.TwoVoiceServicesTwoSitesHub:
                    SetGatewayMode(GatewayMode.OneVoiceServiceFourSitesHub);
                    break;
                case GatewayMode.FourVoiceServicesTwoSites:
                    SetGatewayMode(GatewayMode.TwoVoiceServicesTwoSitesHub);
                    break;
                case GatewayMode.Off:
                case GatewayMode.OneVoiceServiceFiveSitesMesh:
                case GatewayMode.TwoVoiceServicesThreeSitesMesh:
                case GatewayMode.Relay:
                    throw new BadLogicException("We shouldn't be changing the modes for non-hub gateways!");
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// A gateway not in Off mode still counts as off when no WAN channel is routed to a LAN
        /// channel (-1 on all), including when it has no channels.
        /// </summary>
        public bool GatewayIsOff()
        {
            if (GatewayMode == GatewayMode.Off)
            {
                return true;
            }
            else
            {
                foreach (WanDeviceChannel wc in WanChannels)
                {
                    if (wc.LanChannelNumber != -1)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// A mesh mode matches only the identical mode, while any of the three hub modes matches
        /// any hub mode; Off, Relay and unlisted modes match nothing.
        /// </summary>
        public bool IsCompatibleGatewayMode(I_iSeriesGatewayCapable otherGateway)
        {
            switch (GatewayMode)
            {
                case GatewayMode.OneVoiceServiceFiveSitesMesh:
                    return otherGateway.GatewayMode == GatewayMode.OneVoiceServiceFiveSitesMesh;
                case GatewayMode.TwoVoiceServicesThreeSitesMesh:
                    return otherGateway.GatewayMode == GatewayMode.TwoVoiceServicesThreeSitesMesh;
                case GatewayMode.OneVoiceServiceFourSitesHub:
                case GatewayMode.TwoVoiceServicesTwoSitesHub:
                case GatewayMode.FourVoiceServicesTwoSites:
                    return otherGateway.GatewayMode == GatewayMode.OneVoiceServiceFourSitesHub
                        || otherGateway.GatewayMode == GatewayMode.TwoVoiceServicesTwoSitesHub
                        || otherGateway.GatewayMode == GatewayMode.FourVoiceServicesTwoSites;
                case GatewayMode.Off:
                case GatewayMode.Relay:
                default:
                    return false;
            }
        }

        /// <summary>
        /// On a change the switch-off event fires first, while the row still holds the old mode.
        /// Only then is the new mode written and resent.
        /// </summary>
        [CommsElement("IPGW_MODE")]
        internal GatewayMode GatewayMode { get { return (GatewayMode)_gatewayDeviceData.Mode; } set { if ((int)value != _gatewayDeviceData.Mode) { OnSwitchOffGatewayUpdate(); SetGatewayMode(value); } } }

        /// <summary>
        /// Only a changed id is written, then announced as an RtpGateway media policy update
        /// carrying the device's type and id.
        /// </summary>
        public int MediaRtpGatewayId
        {
            get => _gatewayDeviceData.MediaRTPGatewayID;
            set
            {
                if (MediaRtpGatewayId != value)
                {
                    _gatewayDeviceData.MediaRTPGatewayID = value;
                    OnDeviceMediaPolicyUpdate(MediaPolicyType.RtpGateway, value);
                }
            }
        }


        /// <summary>
        /// Same pattern for each flag below: compare, write the row, then send the CommsElement tag
        /// with an on/off string; an unchanged value sends nothing.
        /// </summary>
        [CommsElement("TRANSMIT_MUTE")]
        internal bool TransmitAudioMuted { get { return _gatewayDeviceData.TransmitMute; } set { if (value != _gatewayDeviceData.TransmitMute) { _gatewayDeviceData.TransmitMute = value; OnGatewayUpdate("TRANSMIT_MUTE", (OnOffBool)value); } } }
        [CommsElement("RECEIVE_MUTE")]
        internal bool ReceiveAudioMuted { get { return _gatewayDeviceData.ReceiveMute; } set { if (value != _gatewayDeviceData.ReceiveMute) { _gatewayDeviceData.ReceiveMute = value; OnGatewayUpdate("RECEIVE_MUTE", (OnOffBool)value); } } }
        [CommsElement("AVERAGE_STATS")]
        internal bool StatsAveragingEnabled { get { return _gatewayDeviceData.StatsAveraging; } set { if (value != _gatewayDeviceData.StatsAveraging) { _gatewayDeviceData.StatsAveraging = value; OnGatewayUpdate("AVERAGE_STATS", (OnOffBool)value); } } }

        /// <summary>
        /// A mixer change also resends the mode, the gateway settings and every channel's state,
        /// not just this tag.
        /// </summary>
        [CommsElement("LAN_MIXER_MODE")]
        internal eVoiceServiceMode LanMixerMode { get { return (eVoiceServiceMode)_gatewayDeviceData.LanMixerMode; } set { if (value != (eVoiceServiceMode)_gatewayDeviceData.LanMixerMode) { _gatewayDeviceData.LanMixerMode = (int)value; OnGatewayUpdate("LAN_MIXER_MODE", value.GetString()); ResendChannelState(); } } }

        /// <summary>
        /// The row has already been written by the caller, so with no subscribers the change stays
        /// local and is not sent.
        /// </summary>
        protected void OnGatewayUpdate(string tag, string value)
        {
            if (GatewayUpdate != null)
            {
                GatewayUpdateEventArgs args = new GatewayUpdateEventArgs(tag, value);
                GatewayUpdate.Invoke(this, args);
            }
        }

        /// <summary>
        /// Forwards with the channel as sender rather than this gateway.
        /// </summary>
        private void WanChannelUpdate(object sender, GatewayUpdateEventArgs e)
        {
            if (GatewayUpdate != null)
            {
                GatewayUpdate.Invoke(sender, e);
            }
        }

        /// <summary>
        /// IG124 devices must supply their own mode; everything else reports the stored mode.
        /// </summary>
        internal GatewayMode GetGatewayModeForProfile()
        {
            if (_device is IG124)
            {
                throw new BadLogicException("The GatewayCapableImpl default implementation of GetGatewayModeForProfile is not valid for an iG124.");
            }
            return GatewayMode;
        }

        /// <summary>
        /// Raised with the device as sender and null event args.
        /// </summary>
        private void OnSwitchOffGatewayUpdate()
        {
            if (SwitchOffGatewayUpdate != null)
            {
                SwitchOffGatewayUpdate.Invoke(_device, null);
            }
        }

        private void ClearedWanLinkHandler(object sender, EventArgs e)
        {
            if(ClearedWanLinkUpdate != null)
            {
                ClearedWanLinkUpdate.Invoke(sender, e);
            }
        }

        protected void OnResendGatewaySettings(EventArgs e)
        {
            if (ResendGatewaySettings != null)
            {
                ResendGatewaySettings.Invoke(_device, e);
            }
        }


        /// <summary>
        /// Unlike the other relays, the sender is replaced by the device, so subscribers cannot
        /// tell which channel asked.
        /// </summary>
        private void SendAllChannelSettingsHandler(object sender, EventArgs e)
        {
            if (SendAllChannelSettings != null)
            {
                SendAllChannelSettings.Invoke(_device, e);
            }
        }

        /// <summary>
        /// A read-only view over the live list, not a copy.
        /// </summary>
        internal ReadOnlyCollection<WanDeviceChannel> WanChannels { get { return _wanChannels.AsReadOnly(); } }


        /// <summary>
        /// Writes without comparing and without the switch-off event; callers decide whether either
        /// is needed.
        /// </summary>
        private void SetGatewayMode(GatewayMode value)
        {
            _gatewayDeviceData.Mode = (int)value;
            ResendChannelState();
        }

        /// <summary>
        /// The mode string comes from the device's own GetGatewayModeForProfile, so a device that
        /// overrides it controls what is sent. The mode goes first, then the gateway settings, then
        /// each channel in list order.
        /// </summary>
        private void ResendChannelState()
        {
            OnGatewayUpdate("IPGW_MODE", (_device as I_iSeriesGatewayCapable).GetGatewayModeForProfile().GetString());
            OnResendGatewaySettings(null);
            foreach (WanDeviceChannel channel in WanChannels)
            {
                channel.ResendState();
            }
        }

        public event EventHandler<WanLinkEventArgs> AccessWanLink;

        /// <summary>
        /// Relays a channel's WAN link request with the channel left as sender.
        /// </summary>
        private void channel_AccessWanLink(object sender, WanLinkEventArgs e)
        {
            if (AccessWanLink != null)
            {
                AccessWanLink.Invoke(sender, e);
            }
        }


        public event EventHandler<DevicePolicies.DeviceMediaPolicyUpdateEventArgs> MediaPolicyUpdate;
        /// <summary>
        /// Builds the args only when someone is listening.
        /// </summary>
        private void OnDeviceMediaPolicyUpdate(MediaPolicyType mediaPolicyType, int mediaPolicyId)
        {
            if (MediaPolicyUpdate != null)
            {
                DeviceMediaPolicyUpdateEventArgs args = new DeviceMediaPolicyUpdateEventArgs(
                    _device.Type,
                    _device.Id,
                    mediaPolicyType,
                    mediaPolicyId);
                MediaPolicyUpdate.Invoke(this, args);
            }
        }

        /// <summary>
        /// Re-enables SbRtpLanEnabled on the LAN channel only when no other WAN channel still
        /// carries it. For example, with LAN 2 on WAN 1 and WAN 3, clearing WAN 1 finds WAN 3, so
        /// the flag is left alone. The cleared channel itself is excluded by number, whatever its
        /// LAN value. The flag is never set to false here.
        /// </summary>
        internal void SetSbRTPTxOnClearedConnection(LanDeviceChannel sourceChannel, int connectionChannelNumber)
        {
            bool isLastWanConnection = true;

            foreach (WanDeviceChannel channel in _wanChannels )
            {
                if ( channel.WanChannelNumber != connectionChannelNumber &&
                     channel.LanChannelNumber == sourceChannel.ChannelNumber )
                {
                    isLastWanConnection = false;
                    break;
                }
            }

            if (isLastWanConnection)
            {
                sourceChannel.SbRtpLanEnabled = true;
            }
        }
    }
}
