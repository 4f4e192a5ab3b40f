namespace Velrarix.CMS.BusinessProcess
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Velrarix.CMS.Business.DataAccess;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Common.Exceptions;
    using Velrarix.CMS.Business;
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessModel.Devices;
    using Velrarix.CMS.BusinessModel.DevicePolicies;
    using Velrarix.CMS.BusinessModel.Devices.Defaults;
    using Velrarix.CMS.BusinessModel.Users;
    using Velrarix.CMS.BusinessModel.DeviceChannels;
    #endregion // Using Directives

    #region Device

    /// <summary>
    /// BusinessProcess for <see cref="Device"/>.
    ///</summary>
    public partial class Device :
        BusinessProcessUpdater,
        ICommsClientDomain
    {
        #region public methods

        /// <summary>
        /// Removes the lan channels for the given voice service and region from the device.
        /// </summary>
        /// <param name="voiceServiceId">The voice service id.</param>
        /// <param name="regionId">The region id.</param>
        private void RemoveLanChannelsForVoiceService(int voiceServiceId, int regionId)
        {
            // Get the list of all lan channels that required updating
            ReadOnlyCollection<LanDeviceChannel> lanChannels = DeviceDA.ListLanChannelsForVoiceServiceAndRegion(voiceServiceId, regionId);

            // Loop through and update each device required
            BusinessModel.Device currentDevice = null;
            // Each channel reloads its device only when the device changes, so consecutive
            // channels of the same device share one loaded instance. This assumes the list comes
            // back grouped by device; interleaved device ids cause repeated loads.
            foreach (LanDeviceChannel lanDeviceChannel in lanChannels)
            {
                // Load in the containing device from the Gateway
                if (currentDevice == null || !currentDevice.Equals(lanDeviceChannel.DeviceId))
                {
                    // New device Id
                    currentDevice = LoadByID(lanDeviceChannel.DeviceId);
                }
                // The channel's voice service accessors and request builder hook must be attached
                // before removal, because this channel came straight from the data layer and not
                // through the device load.
                WireUpLanChannelEvents(lanDeviceChannel);
                RemoveLanChannel(currentDevice, lanDeviceChannel.ChannelNumber);
                // Only devices that are both lan mixer capable and iSeries gateway capable carry a
                // lan mixer mode that must be dropped once a channel for the voice service is
                // gone.
                if (currentDevice is ILanMixerCapable && currentDevice is I_iSeriesGatewayCapable)
                {
                    I_iSeriesGatewayCapable gateway = currentDevice as I_iSeriesGatewayCapable;
                    if (gateway.LanMixerMode != eVoiceServiceMode.Off)
                    {
                        // Removing a lan channel for the voice service leaves the mixer without
                        // that service, so the mixer is forced off.
                        gateway.LanMixerMode = eVoiceServiceMode.Off;

                        // An IG124 with both the mixer and the gateway mode off would have no
                        // active mode, so its gateway mode falls back to the default. Other
                        // gateway types keep whatever gateway mode they had.
                        if ((gateway is IG124) && (gateway.GatewayMode == GatewayMode.Off))
                        {
                            gateway.GatewayMode = GetDefaultGatewayMode(gateway);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts the number of Other Lan Mixers on the gateway that have the same Voice Service and 
        /// Region configured.
        /// </summary>
        /// <param name="deviceId">The device id.</param>
        /// <param name="voiceServiceId">The voice service id.</param>
        /// <param name="regionId">The region id to check.</param>
        /// <returns>
        /// The number of other Lan Mixer's that are configured on the gateway
        /// </returns>
        public int CountOtherLanMixersOnVoiceServiceAndRegion(int deviceId, int voiceServiceId, int regionId)
        {
            // The count excludes the given device itself. Zero means no other mixer on the gateway
            // shares this voice service and region.
            return DeviceDA.CountOtherLanMixersByVoiceServiceAndRegion(deviceId, voiceServiceId, regionId);
        }

        /// <summary>
        /// Clears the Lan Channels that are connected to WAN Channels via selected Lan Channel.
        /// </summary>
        /// <param name="sourceDevice">The source gateway.</param>
        /// <param name="lanChannelNumber">The Lan selected Lan Channel Number used to search for WAN Channels.</param>
        public void ClearWanChannelsFromLanChannel(BusinessModel.Device sourceDevice, int lanChannelNumber)
        {
            // The check runs before the cast, so a non-gateway device fails with an
            // ArgumentException instead of a null reference later.
            if (!(sourceDevice is I_iSeriesGatewayCapable))
            {
                throw new ArgumentException("Device passed must be gateway capable.");
            }
            I_iSeriesGatewayCapable sourceGateway = sourceDevice as I_iSeriesGatewayCapable;

            foreach (WanDeviceChannel wanChannel in sourceGateway.WanChannels)
            {
                // Several WAN channels can map to the same lan channel, and every match is
                // cleared, not just the first.
                if (wanChannel.LanChannelNumber == lanChannelNumber)
                {
                    WanManager.ClearWanLink(wanChannel);
                }
            }
        }

        /// <summary>
        /// Update all iSeriesGateways (not GenIV or D100) connected via WAN to the one passed.
        /// This function is called after the IP address changes (e.g. DHCP re-configuration).
        /// </summary>
        /// <param name="device">The gateway to search from for WAN connected gateways.</param>
        public void UpdateConnectedWanGateways(BusinessModel.Device device)
        {
            // Avoid configs generating errors if device is not being built real time.
            bool oldRequestBuilderState = RequestBuilderEnabled;
            // The builder is forced on so that SendDestinationGatewayAddress produces requests
            // even when this device is not built in real time. The previous state is put back at
            // the end. An exception in between leaves the builder enabled, because no finally
            // block restores it.
            RequestBuilderEnabled = true;
            if (device is IGatewayCapable)
            {
                IGatewayCapable gatewayCapableDevice = device as IGatewayCapable;

                // Without a gateway link address there is nothing to send to the peers, so nothing
                // is sent.
                if (gatewayCapableDevice.HasGatewayLinkAddress)
                {
                    if (gatewayCapableDevice is I_iSeriesGatewayCapable)
                    {
                        I_iSeriesGatewayCapable sourceGateway = gatewayCapableDevice as I_iSeriesGatewayCapable;
                        foreach (WanDeviceChannel wan in sourceGateway.WanChannels)
                        {
                            DeviceWanLink wanLink = wan.WanLink;
                            if (wanLink != null)
                            {
                                // Only dedicated WAN links carry a fixed peer. Other link types
                                // are skipped and receive no address update.
                                if (wanLink.LinkType == WanLinkType.iSeriesGateway)
                                {
                                    // The peer is the other end of the link relative to this
                                    // device. Its id is where the new address is sent.
                                    int otherGatewayId = wanLink.GetOtherGatewayId(device.Id);

                                    BusinessModel.Device destinationGateway = LoadByID(otherGatewayId);

                                    // format to an IP
                                    string formattedAddressAsString = WANConnectionManager.GetDestinationGatewayAddressString(device, destinationGateway);

                                    // The request goes to the peer, not to the changed device,
                                    // because the peer needs this device's new address for the
                                    // link with this id.
                                    Domains.RequestBuilder.SendDestinationGatewayAddress(otherGatewayId, wanLink.Id, formattedAddressAsString);
                                }
                            }
                        }
                    }
                    else if (gatewayCapableDevice is IG330)
                    {
                        // IG330 gateways use RTP links instead of WAN channels. Only
                        // gateway-to-gateway links have a peer gateway that needs this device's
                        // address.
                        foreach (RtpLink rtpLink in ListRtpLinkByDevice(device.Id))
                        {
                            if (rtpLink is RtpLink_GatewayToGateway)
                            {
                                int otherGatewayId = (rtpLink as RtpLink_GatewayToGateway).GetOtherGatewayId(device.Id);

                                BusinessModel.Device destinationGateway = LoadByID(otherGatewayId);

                                // format to an IP
                                string formattedAddressAsString = WANConnectionManager.GetDestinationGatewayAddressString(device, destinationGateway);

                                Domains.RequestBuilder.SendDestinationGatewayAddress(otherGatewayId, rtpLink.Id, formattedAddressAsString);
                            }
                        }
                    }
                }
            }

            // Return builder state to its initial state.
            RequestBuilderEnabled = oldRequestBuilderState;
        }

        /// <summary>
        /// Sends the redundancy settings to the gateway paired with the one passed.
        /// </summary>
        /// <param name="device">The gateway whose redundancy partner is updated.</param>
        public void UpdateConnectedRedundancyGateways(BusinessModel.Device device)
        {
            IG330 ig330 = device as IG330;
            if ((ig330 != null) && (ig330.Redundancy != null))
            {
                // The partner id is resolved relative to this device, so either member of the pair
                // can be passed in.
                int pairedGatewayId = ig330.Redundancy.GetPairedDeviceId(device.Id);
                BusinessModel.Device pairedIG330 = Domains.Device.LoadByID(pairedGatewayId);

                // The settings go to the partner, not to the device passed in. If the loaded
                // partner is not an IG330, a null is handed to the request builder.
                Domains.RequestBuilder.SendDeviceRedundancySettings(pairedIG330 as IG330);
            }
        }

        /// <summary>
        /// updates IG330 trunk settings
        /// </summary>
        private void UpdateIG330TrunkSettings(
            IG330 ig330,
            eTrunkType trunkType,
            int trunkId,
            bool generateTrunkTones)
        {
            // Whilst configuring the trunk, if the trunk type has changed we need to a factory
            // reset
            if (trunkType != ig330.DigitalTrunkType)
            {
                // A change of trunk type invalidates every existing channel group and channel, so
                // they are all deleted before the new type is applied.
                DeleteAllDeviceChannelGroupsAndChannels(ig330);

                // The peer gateway shares the trunk channel layout, so its channel groups and
                // channels are deleted too.
                if (ig330.PeerGatewayId.HasValue)
                {
                    BusinessModel.Device peerGW = LoadByID(ig330.PeerGatewayId.Value);
                    DeleteAllDeviceChannelGroupsAndChannels(peerGW);
                }

                // Loopback settings and remote loopback channels refer to the old trunk channels,
                // so they are reset along with them.
                ClearDiagnosticSettings(ig330);

                // When the trunk is disabled, reset the trunk policy to the default trunk
                if (trunkType == eTrunkType.Disabled)
                {
                    DeviceDefaultsModel defaults = Domains.DeviceDefaults.LoadDeviceDefaults();
                    // A disabled trunk still holds a trunk policy, and here it is pointed at the
                    // default T1 trunk from the device defaults.
                    ig330.SetTrunkPolicy(trunkType, defaults.T1_TrunkID);
                }
            }

            // only need to update the trunk to generate the device channel trunks
            // if its one the new digital trunk types
            if (IG330.IsDigitalTrunkEnabled(trunkType))
            {
                // This runs for every call with a digital trunk type, not only when the type
                // changed, so a new policy id or tone setting is applied on its own.
                ig330.SetTrunkPolicy(trunkType, trunkId);
                UpdateIG330TrunkTones(ig330, generateTrunkTones);
            }
        }

        /// <summary>
        /// updates dmvs settings
        /// </summary>
        /// <param name="device">Device for updating</param>
        /// <param name="enableDMVS">Enable DMVS</param>
        /// <param name="mediaRtpSipId">RTP/SIP Medua policy ID for DMVS</param>
        private void UpdateDMVSSettings(IG330 device, bool enableDMVS, int mediaRtpSipId)
        {
            // The permission check runs only on an off-to-on transition. Turning DMVS off, or
            // leaving it on, skips the check.
            if (device.EnableDMVS == false)
            {
                if (enableDMVS == true)
                {
                    EnsureDMVSConfigurationPermitsEnablingDMVS(device);
                }
            }
            
            device.EnableDMVS = enableDMVS;

            // The media policy is set only while DMVS is enabled. Disabling DMVS keeps the
            // previous MediaRtpSipId unchanged.
            if (device.EnableDMVS)
            {
                device.MediaRtpSipId = mediaRtpSipId;
            }
        }

        /// <summary>
        /// Updates an IG330 gateway settings.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="gatewayRowVersion"></param>
        /// <param name="peerGatewayRowVersion"></param>
        /// <param name="peerGatewayId"></param>
        /// <param name="peerRtpMediaPolicyId"></param>
        /// <param name="trunkType"></param>
        /// <param name="trunkPolicyId"></param>
        /// <param name="generateTrunkTones"></param>
        /// <param name="enableDMVS"></param>
        /// <param name="dmvsRtpMediaPolicyId"></param>
        public void UpdateIG330GatewaySettings(
            IG330 device,
            byte[] gatewayRowVersion,
            byte[] peerGatewayRowVersion,
            int peerGatewayId,
            int peerRtpMediaPolicyId,
            eTrunkType trunkType,
            int trunkPolicyId,
            bool generateTrunkTones,
            bool enableDMVS,
            int dmvsRtpMediaPolicyId)
        {
            // Settings are applied only when the gateway is in iCMS configuration mode. In any
            // other mode the call does nothing and throws nothing.
            if (device.ConfigurationMode == eiG330ConfigMode.iCMS)
            {
                // Validate rowversions
                BaseObject.CheckRowVersionsEqual(device.GatewayDeviceRowVersion, gatewayRowVersion);

                // The peer row version is compared only when both the stored and the supplied
                // versions exist. Their presence counts as the peer gateway already being
                // configured, which ConfigurePeerGateway is told.
                bool gatewayConfigured = false;
                if (device.PeerGatewayRowVersion!=null && peerGatewayRowVersion!=null)
                {
                    gatewayConfigured = true;
                    BaseObject.CheckRowVersionsEqual(device.PeerGatewayRowVersion, peerGatewayRowVersion);
                }

                // update the gateway settings
                EnsureDMVSConfigurationPermitsPeerGateway(enableDMVS, peerGatewayId);
                // The order is fixed. The DMVS-versus-peer rule is checked before any change, the
                // peer is configured before the trunk settings, and DMVS is set last, once the
                // trunk and peer state are in place.
                ConfigurePeerGateway(gatewayConfigured, device, peerGatewayId, peerRtpMediaPolicyId);
                // A trunk type change deletes channels on this gateway and on its peer. That peer
                // is the one ConfigurePeerGateway has just set.
                UpdateIG330TrunkSettings(device, trunkType, trunkPolicyId, generateTrunkTones);
                UpdateDMVSSettings(device, enableDMVS, dmvsRtpMediaPolicyId);
            }
        }

        /// <summary>
        /// Updates an IG330 gateway's authentication password.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="authenticationPassword"></param>
        public void UpdateIG330AuthenticationPassword(int deviceId, string authenticationPassword)
        {
            // The device is loaded by id, so this call needs no row version check. A non-IG330
            // device, or a missing one, throws.
            IG330 device = LoadByID(deviceId) as IG330;

            if (device == null)
            {
                throw new BadLogicException("Unexpected device type in UpdateIG330AuthenticationPassword");
            }

            device.AuthenticationPassword = authenticationPassword;

            // The password reaches persistence only through the Update call. Setting the property
            // alone stores nothing.
            Update();
        }

        /// <summary>
        /// update a devices diagnostic settings - used by N-Gen devices
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="networkTrace"></param>
        public BusinessModel.Device UpdateDeviceDiagnostics(int deviceId, byte[] rowVersion, bool networkTrace)
        {
            BusinessModel.Device device = LoadByID(deviceId);
            // This check only rejects a missing device. The assignment below works with no cast,
            // so every loaded device already counts as diagnosable.
            if (device == null)
            {
                throw new BadLogicException("UpdateNGenDeviceDiagnostics called on a device that does not support IDiagnosticsNGen.");
            }

            // The row version is compared after the interface is obtained but before any property
            // changes, so a stale version leaves the device untouched.
            IDiagnosticsNGen diagnosable = device;

            // validate rowVersion
            BaseObject.CheckRowVersionsEqual(device.DeviceRowVersion, rowVersion);

            diagnosable.NetworkTrace = networkTrace;
            Update();

            return device;
        }

        /// <summary>
        /// update n-gen diagnostics including extended options
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="networkTrace"></param>
        public BusinessModel.Device UpdateNGenDeviceExtendedDiagnostics(int deviceId, byte[] rowVersion, 
            bool networkTrace,
            bool sipLogs,
            bool otherLogs,
            LoggingFilter logFilter1,
            LoggingFilter logFilter2,
            LoggingFilter logFilter3)
        {
            BusinessModel.Device device = LoadByID(deviceId);
            // Devices without the extended interface throw before any row version check or change.
            if (!(device is IExtendedDiagnosticsNGen))
            {
                throw new BadLogicException("UpdateNGenExDeviceDiagnostics called on a device that does not support IDiagnosticsNGenEx.");
            }

            IExtendedDiagnosticsNGen diagnosable = device as IExtendedDiagnosticsNGen;

            // validate rowVersion
            BaseObject.CheckRowVersionsEqual(diagnosable.NGenDeskstationDeviceRowVersion, rowVersion);

            diagnosable.NetworkTrace = networkTrace;
            diagnosable.SIPLogs = sipLogs;
            diagnosable.OtherLogs = otherLogs;
            diagnosable.LogFilter1 = logFilter1;
            diagnosable.LogFilter2 = logFilter2;
            diagnosable.LogFilter3 = logFilter3;

            Update();

            return device;
        }

        /// <summary>
        /// update IP, Audio and RTP channel diagnostics as required for iSeriesDevice
        /// </summary>
        /// <param name="device"></param>
        public BusinessModel.Device UpdateISeriesDeviceDiagnostics(int deviceId,
            byte[] gatewayRowVersion,
            byte[] analogueTestTonesRowVersion,
            byte[] ipTestTonesRowVersion,
            bool analogueChannel1,
            bool analogueChannel2,
            bool analogueChannel3,
            bool analogueChannel4,
            TestToneLevel toneLevel,
            TestToneFreq toneFrequency,
            bool ipChannel1, 
            bool ipChannel2,
            bool ipChannel3,
            bool ipChannel4,
            bool txMuted,
            bool rxMuted)
        {
            BusinessModel.Device device = LoadByID(deviceId);
            if (!(device is iSeriesDevice))
            {
                throw new BadLogicException("UpdateISeriesDeviceDiagnostics called on a device that is not an iSeriesDevice.");
            }
            if (!(device is I_iSeriesGatewayCapable))
            {
                throw new BadLogicException("UpdateISeriesDeviceDiagnostics called on a device that is not an iSeriesGatewayCapable.");
            }

            I_iSeriesGatewayCapable gwCapable = device as I_iSeriesGatewayCapable;

            // validate rowVersion
            BaseObject.CheckRowVersionsEqual(gwCapable.GatewayDeviceRowVersion, gatewayRowVersion);

            // An ID100 never gets its transmit mute changed, and txMuted is ignored for it.
            // Receive mute applies to every type.
            if (!(device is ID100))
            {
                gwCapable.TransmitAudioMuted = txMuted;
            }

            gwCapable.ReceiveAudioMuted = rxMuted;

            // TestTones are not present in all restful services
            iSeriesDevice rtpDevice = (device as iSeriesDevice);
            // Test tones load on demand and are wired only for some iSeries models. If they are
            // null, all tone and channel arguments are ignored.
            if (rtpDevice.TestTones != null)
            {
                // Peer Testtones
                if (rtpDevice.TestTones is iSeriesIpAndAnalogueTestTones)
                {
                    // The analogue and IP test tones each have their own row version, and both
                    // must match before any tone field is written.
                    iSeriesIpAndAnalogueTestTones diagnosable = (rtpDevice.TestTones as iSeriesIpAndAnalogueTestTones);

                    // validate rowVersions
                    BaseObject.CheckRowVersionsEqual(diagnosable.AnalogueTestTonesRowVersion, analogueTestTonesRowVersion);
                    BaseObject.CheckRowVersionsEqual(diagnosable.IpTestTonesRowVersion, ipTestTonesRowVersion);

                    diagnosable.AnalogueChannel1 = analogueChannel1;
                    diagnosable.AnalogueChannel2 = analogueChannel2;
                    diagnosable.AnalogueChannel3 = analogueChannel3;
                    diagnosable.AnalogueChannel4 = analogueChannel4;
                    diagnosable.ToneLevel = toneLevel;
                    diagnosable.ToneFrequency = toneFrequency;
                    diagnosable.IpChannel1 = ipChannel1;
                    diagnosable.IpChannel2 = ipChannel2;
                    diagnosable.IpChannel3 = ipChannel3;
                    diagnosable.IpChannel4 = ipChannel4;
                }

                // Media testtones
                if (rtpDevice.TestTones is iSeriesRtpTestTones)
                {
                    // RTP test tones take the IP channel flags and the IP row version argument,
                    // because callers send the RTP channels in the IP slots.
                    iSeriesRtpTestTones diagnosable = (rtpDevice.TestTones as iSeriesRtpTestTones);

                    // validate rowVersions
                    BaseObject.CheckRowVersionsEqual(diagnosable.RtpTestTonesRowVersion, ipTestTonesRowVersion);

                    diagnosable.RtpChannel1 = ipChannel1;
                    diagnosable.RtpChannel2 = ipChannel2;
                    diagnosable.RtpChannel3 = ipChannel3;
                    diagnosable.RtpChannel4 = ipChannel4;
                }
            }

            // Nothing is persisted until every row version check has passed, so a mismatch
            // anywhere aborts the whole update.
            Update();

            return device;
        }

        /// <summary>
        /// Updates an IG330 gateway's diagnostic setings. Also updates any child channel objects
        /// that have been changed.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="networkTrace"></param>
        /// <param name="loopbackMode"></param>
        /// <param name="allowT1RemoteLoopback"></param>
        /// <param name="channelLoopbackFlags"></param>
        /// <param name="digitalMuteFlags"></param>
        /// <param name="sbRtpMuteFlags"></param>
        /// <param name="rtpMuteFlags"></param>
        public void UpdateIG330Diagnostics(
            int deviceId,
            byte[] deviceRowVersion,
            byte[] gatewayRowVersion,
            Dictionary<int, byte[]> deviceChannelGroupRowVersions,
            Dictionary<int, byte[]> digitalChannelRowVersions,
            Dictionary<int, byte[]> sbRtpChannelRowVersions,
            Dictionary<int, byte[]> rtpChannelRowVersions,
            bool networkTrace,
            TrunkLoopbackMode loopbackMode,
            bool allowT1RemoteLoopback,
            Dictionary<int, bool> channelLoopbackFlags,
            Dictionary<int, bool> digitalMuteFlags,
            Dictionary<int, bool> sbRtpMuteFlags,
            Dictionary<int, bool> rtpMuteFlags,
            int? handsetDeviceChannelGroupId)
        {
            // A backup gateway is rejected before the type check, so a backup of any type fails
            // here.
            BusinessModel.Device device = LoadByID(deviceId);

            // Don't update if the gateway is the backup.
            EnsureNotBackupDevice(device);

            if (!(device is IG330))
            {
                throw new BadLogicException("UpdateIG330Diagnostics called on a device that is not an iG330.");
            }
            IG330 ig330 = device as IG330;

            // validate rowVersion
            BaseObject.CheckRowVersionsEqual(device.DeviceRowVersion, deviceRowVersion);
            // The device row version and the gateway row version are both checked before anything
            // changes.
            BaseObject.CheckRowVersionsEqual(ig330.GatewayDeviceRowVersion, gatewayRowVersion);

            // update simple properties
            device.NetworkTrace = networkTrace;
            ig330.LoopbackMode = loopbackMode;
            ig330.AllowRemoteLoopbackCommand = allowT1RemoteLoopback;

            // update remote loopback channels - only update changed values
            ReadOnlyCollection<RemoteLoopbackChannel> remoteLoopbackChannels = ListRemoteLoopbackChannelByDevice(deviceId);
            // Each key is the channel number to delete, and its value is the device id, which is
            // why the call below takes Value then Key.
            Dictionary<int, int> channelsToRemove = new Dictionary<int, int>();

            bool channelFound = false;
            // Channels 1 through the E1 maximum are always walked. channelLoopbackFlags must
            // contain every number in that range, or the indexer throws KeyNotFoundException.
            for (int channelNumber = 1; channelNumber <= DigitalChannel.kMaxE1ChannelNumber; channelNumber++)
            {
                channelFound = false;

                // try to find the channel in the loopback channels, if found and not required delete it
                foreach (RemoteLoopbackChannel remoteLoopbackChannel in remoteLoopbackChannels)
                {
                    if (remoteLoopbackChannel.ChannelNumber == channelNumber)
                    {
                        channelFound = true;

                        if (channelLoopbackFlags[channelNumber] == false)
                        {
                            // Deletions are collected here and run after the loop, rather than
                            // removing entries from remoteLoopbackChannels while it is being
                            // iterated.
                            channelsToRemove.Add(channelNumber, deviceId);
                        }
                    }
                }

                // not found, if required create a loopback channel
                if ((channelFound == false) && (channelLoopbackFlags[channelNumber] == true))
                {
                    // Only missing channels that are flagged on are created. Existing channels
                    // that stay on are left alone, so an unchanged request writes nothing.
                    CreateRemoteLoopbackChannel(deviceId, channelNumber);
                }
            }

            // delete any loopback channels that are required
            foreach (KeyValuePair<int, int> remoteLoopbackChannel in channelsToRemove)
            {
                DeleteRemoteLoopbackChannel(remoteLoopbackChannel.Value, remoteLoopbackChannel.Key);
            }

            // device channel groups
            ReadOnlyCollection<DeviceChannelGroup> deviceChannelGroups = ListDeviceChannelGroupByDevice(deviceId);

            foreach (DeviceChannelGroup deviceChannelGroup in deviceChannelGroups)
            {
                // Every channel group of the device must have a row version entry, or the indexer
                // throws. A stale group aborts the update part-way, after loopback channels have
                // already been created and deleted.
                BaseObject.CheckRowVersionsEqual(deviceChannelGroup.RowVersion, deviceChannelGroupRowVersions[deviceChannelGroup.Id]);

                // update attacheHandset flag, if changed and publish new flag
                bool newHandsetAttached = false;

                // At most one group has a handset attached. Every group except the one with the
                // given id is set to false, and a null id clears them all.
                if (handsetDeviceChannelGroupId.HasValue && deviceChannelGroup.Id == handsetDeviceChannelGroupId)
                {
                    newHandsetAttached = true;
                }

                // Update the builder if there is an update required
                if (deviceChannelGroup.HandsetAttached != newHandsetAttached)
                {
                    // The builder is notified before the flag is assigned, which matters if it
                    // reads the group's current state.
                    Domains.RequestBuilder.DeviceChannelGroupHandsetAttachedUpdate(device, deviceChannelGroup);
                    deviceChannelGroup.HandsetAttached = newHandsetAttached;
                }
            }

            bool flag = false;

            // digital channels
            ReadOnlyCollection<DigitalChannel> digitalChannels = ListDigitalChannelByDevice(deviceId);

            foreach (DigitalChannel digitalChannel in digitalChannels)
            {
                // Row versions for digital channels are keyed by channel number, not by id, and
                // every listed channel must have one.
                BaseObject.CheckRowVersionsEqual(digitalChannel.RowVersion, digitalChannelRowVersions[digitalChannel.ChannelNumber]);

                // mute flags
                if (digitalMuteFlags.TryGetValue(digitalChannel.ChannelNumber, out flag))
                {
                    if (digitalChannel.RxMute != flag)
                    {
                        // The mute request is sent for the containing channel group, so the group
                        // is loaded from the channel's group id.
                        DeviceChannelGroup deviceChannel = LoadDeviceChannelGroup(digitalChannel.ChannelGroupId);

                        Domains.RequestBuilder.DigitalChannelMuteRxUpdate(deviceChannel);
                        digitalChannel.RxMute = flag;
                    }
                }
            }

            // sb rtp channel
            ReadOnlyCollection<SbRtpChannel> sbRtpChannels = ListSbRtpChannelByDevice(deviceId);

            foreach (SbRtpChannel sbRtpChannel in sbRtpChannels)
            {
                // Unlike digital channels, SB RTP mute changes send no builder request of their
                // own. They go out with the diagnostics update below.
                BaseObject.CheckRowVersionsEqual(sbRtpChannel.RowVersion, sbRtpChannelRowVersions[sbRtpChannel.ChannelNumber]);

                // mute flags
                if (sbRtpMuteFlags.TryGetValue(sbRtpChannel.ChannelNumber, out flag))
                {
                    sbRtpChannel.RxMute = flag;
                }
            }

            // rtp links
            ReadOnlyCollection<RtpLink> rtpLinks = ListRtpLinkByDevice(deviceId);

            // rtp channel
            ReadOnlyCollection<RtpChannel> rtpChannels = ListRtpChannelByDevice(deviceId);

            foreach (RtpChannel rtpChannel in rtpChannels)
            {
                BaseObject.CheckRowVersionsEqual(rtpChannel.RowVersion, rtpChannelRowVersions[rtpChannel.ChannelNumber]);

                // mute flags
                if (rtpMuteFlags.TryGetValue(rtpChannel.ChannelNumber, out flag))
                {
                    rtpChannel.RxMute = flag;
                }
            }

            // update device, which will send builder required so diagnostics change can be seen without performing an update
            Domains.RequestBuilder.SendIG330DiagnosticsUpdate(ig330);

            Update();
        }

        /// <summary>
        /// Clears the gateway's loopback diagnostic settings and its remote loopback channels,
        /// then sends the updated diagnostics.
        /// </summary>
        private void ClearDiagnosticSettings(IG330 ig330)
        {
            // The loopback mode and remote loopback permission are reset on the object only.
            // Persisting them is left to the caller's Update.
            ig330.LoopbackMode = TrunkLoopbackMode.None;
            ig330.AllowRemoteLoopbackCommand = false;
            DeleteAllRemoteLoopbackChannels(ig330.Id);
            Domains.RequestBuilder.SendIG330DiagnosticsUpdate(ig330);
        }

        /// <summary>
        /// Gets the max connections allowed for device.
        /// </summary>
        /// <param name="deviceType">Type of the device.</param>
        /// <returns>The number of maximum connections allowed for each of the device type</returns>
        public static int GetMaxConnectionsAllowedForDevice(DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.ID114:
                case DeviceType.IG114:
                case DeviceType.IG124:
                case DeviceType.IG214:
                case DeviceType.ID101:
                case DeviceType.ID100:
                    // Every iSeries gateway type shares the same WAN channel count, and an IG330
                    // is limited by its channel number maximum. Any other type returns 0, which
                    // allows no connections.
                    return iSeriesGatewayCapableImpl.WanChannelCount;
                case DeviceType.IG330:
                    return IG330DeviceChannel.kMaxChannelNumber;
            }
            return 0;
        }
        #endregion // public methods

        #region internal methods

        /// <summary>
        /// Creates the wanlink.
        /// </summary>
        /// <returns>The device wan link</returns>
        internal DeviceWanLink CreateWanlink()
        {
            return DeviceDA.CreateWanLink();
        }

        /// <summary>
        /// Retrieves a list of devices by region.
        /// </summary>
        /// <param name="regionId">The region id.</param>
        /// <returns>Read only list of devices within this Region.</returns>
        internal ReadOnlyCollection<BusinessModel.Device> ListByRegionAndUsePublicAddress(int regionId)
        {
            // Only devices that use a public address are returned. The flag is fixed to true.
            return DeviceDA.ListByRegionAndUsePublicAddress(regionId, true);
        }

        internal static LanDeviceChannel FindLanChannel(I_iSeriesGatewayCapable sourceGateway, int lanChannelNumber)
        {
            LanDeviceChannel sourceChannel = null;

            IAudioCapable audioCapable = sourceGateway as IAudioCapable;
            if (audioCapable != null)
            {
                // Lan channel numbers are 1-based and the list is 0-based, so channel 1 is at
                // index 0. A number outside the range throws, and a gateway that is not audio
                // capable returns null.
                sourceChannel = audioCapable.LanChannels[lanChannelNumber - 1];
            }

            return sourceChannel;
        }

        /// <summary>
        /// Clears any WAN Connections configured on the 
        /// gateway that was just switched off
        /// </summary>
        /// <param name="gateway">The gateway configured with its Off</param>
        private void SwitchOffGateway(I_iSeriesGatewayCapable gateway)
        {
            foreach (WanDeviceChannel wanChannel in gateway.WanChannels)
            {
                WanManager.ClearWanLink(wanChannel);
            }
        }

        /// <summary>
        /// Remembers the gateway for performing subsequent checks after the method publishes.
        /// This allows us to perform the check after the configuration is persisted which is important
        /// when figuring out what Lan Channels are actually connected via WAN.
        /// </summary>
        /// <param name="gateway">The gateway to remember.</param>
        private void RememberGateway(IG124 gateway)
        {
            // Duplicates are ignored, so each gateway is checked once per
            // CheckAndClearGatewayChannels pass.
            if (gateway != null && !_iG124s.Contains(gateway))
            {
                _iG124s.Add(gateway);
            }
        }

        /// <summary>
        /// Checks if our remembered gateways have WAN channels that need to be cleared.
        /// </summary>
        internal void CheckAndClearGatewayChannels()
        {
            foreach (IG124 iG124 in _iG124s)
            {
                CheckAndClearLanChannels(iG124);
            }
            // The list is cleared after checking, so gateways remembered now are not checked again
            // on the next pass.
            _iG124s.Clear();
        }

        /// <summary>
        /// Checks a single IG124's Wan channels to see if they are mapped to a Lan Channel that is no longer mixer mode.
        /// If so it will clear the ones who are mapped from the WAN channel.
        /// </summary>
        /// <param name="ig124"></param>
        private void CheckAndClearLanChannels(IG124 ig124)
        {
            // Deleted gateways, and gateways whose lan mixer is still on, are skipped. Only a
            // mixer that is off has lan channels that can be released.
            if (ig124 != null && !ig124.DeviceRowBeenDeleted && ig124.LanMixerMode == eVoiceServiceMode.Off)
            {
                // Build a list of active channels
                List<int> activeChannels = new List<int>();
                foreach (WanDeviceChannel wanChannel in ig124.WanChannels)
                {
                    if (wanChannel.WanLink != null)
                    {
                        // A lan channel counts as in use when any WAN channel mapped to it still
                        // has a link.
                        activeChannels.Add(wanChannel.LanChannelNumber);
                    }
                }

                // Clear unused wan channels
                foreach (LanDeviceChannel lanChannel in ig124.LanChannels)
                {
                    // Without the request builder nothing is removed. Lan channels with no linked
                    // WAN channel are taken off the device.
                    if (!activeChannels.Contains(lanChannel.ChannelNumber) && RequestBuilderEnabled)
                    {
                        // Unused channels will not have a WAN link associated to it
                        Domains.RequestBuilder.RemoveLanChannel(ig124, lanChannel.ChannelNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Wires up all the devices events during the load process
        /// </summary>
        private void WireUpAllDeviceEvents(BusinessModel.Device device)
        {
            // Manages the on demand loading of diagnostics and voice channels
            WireUpLoadOnDemandEvents(device);
            // Load-on-demand handlers are attached first, so that the builders wired up after them
            // can reach lazily loaded data.
            WireUpCommsRequestBuilder(device);
            WireUpFileBuilder(device);
            Domains.ICSFileBuilder.WireUpDeviceUpdate(device);
            WireUpOutOfSyncHandler(device);
            WireUpDeviceEvents(device);
        }

        /// <summary>
        /// Wires up the device for building future comms requests
        /// </summary>
        private void WireUpCommsRequestBuilder(BusinessModel.Device device)
        {
            // Static Device
            Domains.RequestBuilder.WireUpDeviceUpdate(device);
            Domains.RequestBuilder.WireUpDeviceVoiceServiceUpdate(device);
            Domains.RequestBuilder.WireUpDeviceNetworkServiceUpdate(device);
            Domains.RequestBuilder.WireUpDeviceCMSServerNSUpdate(device);
            Domains.RequestBuilder.WireUpDeviceCMSConnectionUpdate(device);
            Domains.RequestBuilder.WireUpDeviceMediaPolicyUpdater(device);
            Domains.RequestBuilder.WireUpDeviceSnmpPolicyUpdate(device);

            // Only the ID808 gets recording policy requests here. Other recording-capable devices
            // get only the file builder wiring.
            if (device.Type == DeviceType.ID808)
            {
                Domains.RequestBuilder.WireUpDeviceRecordingPolicyUpdate(device as IDeviceRecordingPolicyUpdater);
            }

            IDeviceEthernetUpdater ethernetUpdater = device as IDeviceEthernetUpdater;
            if (ethernetUpdater != null)
            {
                Domains.RequestBuilder.WireUpDeviceEthernetUpdater(ethernetUpdater);
            }

            IDeviceCallLoggingUpdater callLoggingUpdater = device as IDeviceCallLoggingUpdater;
            if (callLoggingUpdater != null)
            {
                Domains.RequestBuilder.WireUpDeviceCallLoggingUpdate(callLoggingUpdater);
            }

            IDeviceCustomTurretAudioUpdater customTurretAudioUpdater = device as IDeviceCustomTurretAudioUpdater;

            if (customTurretAudioUpdater != null)
            {
                Domains.RequestBuilder.WireUpDeviceCustomTurretAudioUpdate(customTurretAudioUpdater);
            }

            IDeviceCustomID712AudioUpdater customID712AudioUpdater = device as IDeviceCustomID712AudioUpdater;

            if (customID712AudioUpdater != null)
            {
                Domains.RequestBuilder.WireUpDeviceCustomID712AudioUpdate(customID712AudioUpdater);
            }

            if (device is IG330)
            {
                // A redundancy updater exists only when the IG330 is in a redundancy pair. Without
                // one, no redundancy requests are built.
                IDeviceRedundancyUpdater redundancyUpdater = (device as IG330).Redundancy;
                if (redundancyUpdater != null)
                {
                    Domains.RequestBuilder.WireUpDeviceRedundancyUpdater(redundancyUpdater);
                }
            }

            IDeviceDigitalTrunkPolicyUpdater trunkUpdater = device as IDeviceDigitalTrunkPolicyUpdater;
            if (trunkUpdater != null)
            {
                Domains.RequestBuilder.WireUpDeviceDigitalTrunkPolicyUpdater(trunkUpdater);
            }
        }

        /// <summary>
        /// Wires up the device for building future configuration files
        /// </summary>
        private void WireUpFileBuilder(BusinessModel.Device device)
        {
            // Every device gets media policy file building. Recording policy file building depends
            // on the interface.
            Domains.FileBuilder.WireUpDeviceMediaPolicyUpdater(device);
            IDeviceRecordingPolicyUpdater recordingPolicy = device as IDeviceRecordingPolicyUpdater;
            if (recordingPolicy != null)
            {
                Domains.FileBuilder.WireUpDeviceRecordingPolicyUpdater(recordingPolicy);
            }
        }

        /// <summary>
        /// Wires up the device to the out of sync handler
        /// </summary>
        private void WireUpOutOfSyncHandler(BusinessModel.Device device)
        {
            Domains.OutOfSyncHandler.WireUpDeviceUpdate(device);
            Domains.OutOfSyncHandler.WireUpDeviceNetworkServiceUpdate(device);
        }

        /// <summary>
        /// Wires up the device for building future comms requests
        /// </summary>
        private void WireUpCommsRequestBuilder(iSeriesTestTones testToneObj)
        {
            Domains.RequestBuilder.WireUpDeviceUpdate(testToneObj);
        }

        /// <summary>
        /// Wires up the load on demand events.
        /// </summary>
        /// <param name="device">The device.</param>
        internal void WireUpLoadOnDemandEvents(BusinessModel.Device device)
        {
            // attach on demand loading event methods to object - allow read-only and callback
            device.AccessSeatedUser += new EventHandler<UserEventArgs>(device_AccessUser);
            device.AccessUserDeviceSettings += new EventHandler<UserDeviceSettingsEventArgs>(device_AccessUserDeviceSetttings);
            device.AccessLanChannels += new EventHandler<LanDeviceChannelsEventArgs>(device_AccessLanChannels);

            device.AccessWanLink += new EventHandler<WanLinkEventArgs>(device_AccessWanLink);

            device.LanChannelUpdate += new EventHandler<LanChannelUpdateEventArgs>(device_LanChannelUpdate);
            device.ReassignWanChannelUpdate += new EventHandler<ReassignWanChannelEventArgs>(device_ReassignWanChannelUpdate);
            device.SwitchOffGatewayUpdate += new EventHandler<EventArgs>(device_SwitchOffGatewayUpdate);
            device.ClearedWanLinkUpdate += new EventHandler<EventArgs>(device_ClearedWanLinkHandler);

            if (device is iSeriesDevice)
            {
                // The ID101, ID114 and IG124 load RTP test tones, and the IG114 and IG214 load
                // analogue ones. Other iSeries models get no test tones and see null.
                if (device is ID101 || device is ID114 || device is IG124)
                {
                    (device as iSeriesDevice).AccessTestTones += new EventHandler<TestTonesEventArgs>(iseries_AccessRtpTestTones);
                }
                else if (device is IG114 || device is IG214)
                {
                    (device as iSeriesDevice).AccessTestTones += new EventHandler<TestTonesEventArgs>(iseries_AccessAnalogueTestTones);
                }
            }

            if (device is nGenDeskstationDevice)
            {
                (device as nGenDeskstationDevice).AccessDeviceRecordingStreams += new EventHandler<AccessDeviceRecordingStreamsEventArgs>(nGenDeskstation_AccessDeviceRecordingStreams);
            }
        }

        private void WireUpLanChannelEvents(LanDeviceChannel channel)
        {
            // Channels loaded outside the normal device load need these handlers before voice
            // service data is read or a channel update is built.
            channel.AccessVoiceService += new EventHandler<SubVoiceServiceEventArgs>(channel_AccessVoiceService);
            channel.AccessRegionVoiceService += new EventHandler<DeviceRegionVoiceServiceEventArgs>(channel_AccessRegionVoiceService);
            Domains.RequestBuilder.WireUpDeviceUpdate(channel);
        }
        #endregion //internal methods
    }
    #endregion // Device
}
