using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Collections.ObjectModel;
using log4net;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
    public partial class Device : BusinessProcessUpdater, ICommsClientDomain
    {

        #region Velrarix domain methods

        internal static void EnsureDeviceCanHaveConnectionToAnotherRegion(BusinessModel.Device device) {
            // With DHCP addressing and no default gateway, the device has no route to another
            // region, so the connection is refused.
            if (device.IPMode == BusinessModel.IPAllocationMode.Dhcp && !device.DefaultGatewayID.HasValue) {
                throw new Exceptions.DeviceConnectionException(Resources.DeviceConnectionNoDefaultGateway);
            }
        }

        internal static void EnsureNotBackupDevice(BusinessModel.Device device) {
            if (device is BusinessModel.IG330 ig330 && ig330.IsBackupDevice) {
                throw new Exceptions.DeviceNotConfigurableException(Resources.DeviceBackupNotConfigurable);
            }
        }

        internal static void EnsureIG330CanBeConfigured(eiG330ConfigMode configMode) {
            // Only iCMS mode allows configuration from this system. Web and NotSet both throw.
            if (configMode != eiG330ConfigMode.iCMS) {
                throw new IG330NotConfigurableException();
            }
        }

        /// <summary>
        /// This method prevents a device being allocated to a voice service using DMVS on a region, once DMVS
        /// has already been enabled on a different refutation device on that region.
        /// </summary>
        /// <param name="device">
        /// The device that's being updated.
        /// </param>
        /// <param name="voiceServiceId">
        /// The voice service that the device is being provisioned to.
        /// </param>
        internal void EnsureDMVSConfigurationPermitsNewChannel(BusinessModel.Device device, int voiceServiceId) {
            // A voice service ID of -1 means the channel is being cleared, so there is nothing to
            // check.
            if (voiceServiceId == -1)
                return;

            if (Domains.RegionVoiceService.IsVoiceServiceProvisionedAndSupportsDMVS(device.RegionId.Value, voiceServiceId)) {
                EnsureDMVSConfigurationOnRegionPermitsAdditionalDMVSChannel(device, voiceServiceId);
                EnsureDMVSConfigurationPermitsAdditionalRtpStreams(device, 1);
            }
        }

        /// <summary>
        /// This method prevents a device being allocated to a voice service using DMVS on a region, once DMVS
        /// has already been enabled on a different refutation device on that region.  It also prevents the
        /// allocation if this would lead to more than 30 DMVS RTP streams on a DMVSEnabled iG330.
        /// </summary>
        /// <param name="device">
        /// The device that's being updated.
        /// </param>
        /// <param name="existingVoiceServiceId">
        /// The voice service that the device was already provisioned to.
        /// </param>
        /// <param name="newVoiceServiceId">
        /// The voice service that the device is being provisioned to.
        /// </param>
        internal void EnsureDMVSConfigurationPermitsChannelUpdate(BusinessModel.Device device, int existingVoiceServiceId, int newVoiceServiceId) {
            // A new voice service ID of -1 means the channel is being cleared, so no DMVS limit
            // applies.
            if (newVoiceServiceId == -1)
                return;

            if (Domains.RegionVoiceService.IsVoiceServiceProvisionedAndSupportsDMVS(device.RegionId.Value, newVoiceServiceId)) {

                EnsureDMVSConfigurationOnRegionPermitsAdditionalDMVSChannel(device, newVoiceServiceId);

                // When the old voice service was already DMVS-capable, its stream is already
                // counted, so moving between two such services reserves no extra stream.
                if (!Domains.RegionVoiceService.IsVoiceServiceProvisionedAndSupportsDMVS(device.RegionId.Value, existingVoiceServiceId)) {
                    EnsureDMVSConfigurationPermitsAdditionalRtpStreams(device, 1);
                }
            }
        }

        /// <summary>
        /// Ensures that new connections from a device maintain the connection configuration integrity of existing
        /// connections. In the case of DMVS, only mono-protocol connections are permitted. In all other cases, connections
        /// of any protocol type are permitted.
        /// </summary>
        /// <param name="device">
        /// The device being updated.
        /// </param>
        /// <param name="voiceServiceId">
        /// The voice service the device is being provisioned to.
        /// </param>
        internal void EnsureDMVSConfigurationPermitsNewChannelAndConnection(BusinessModel.Device device, int voiceServiceId) {
            // The connection-protocol check runs first so that a forbidden protocol is reported
            // before any channel or stream limit.
            EnsureDMVSConfigurationPermitsConnections(device, voiceServiceId);

            if (Domains.RegionVoiceService.IsVoiceServiceProvisionedAndSupportsDMVS(device.RegionId.Value, voiceServiceId)) {
                EnsureDMVSConfigurationOnRegionPermitsAdditionalDMVSChannel(device, voiceServiceId);
                // The new channel and its new connection each add an RTP stream on a DMVS-enabled
                // iG330, so two are reserved here.
                EnsureDMVSConfigurationPermitsAdditionalRtpStreams(device, 2);
            } else {
                // Without DMVS on this voice service only the connection stream is counted. The
                // channel adds none.
                EnsureDMVSConfigurationPermitsAdditionalRtpStreams(device, 1);
            }
        }

        internal void EnsureDMVSConfigurationPermitsNewConnection(BusinessModel.Device device, int voiceServiceId) {
            EnsureDMVSConfigurationPermitsConnections(device, voiceServiceId);
            EnsureDMVSConfigurationPermitsAdditionalRtpStreams(device, 1);
        }

        internal void EnsureDMVSConfigurationPermitsNewConnection(BusinessModel.Device sourceDevice, BusinessModel.Device destinationDevice, int voiceServiceId) {
            EnsureDMVSConfigurationPermitsNewConnection(sourceDevice, voiceServiceId);
            EnsureDMVSConfigurationPermitsNewConnection(destinationDevice, voiceServiceId);
        }

        private void EnsureDMVSConfigurationPermitsAdditionalRtpStreams(BusinessModel.Device device, int additionalRtpStreams) {
            if (device as BusinessModel.IG330 is BusinessModel.IG330 ig330 && ig330.EnableDMVS) {
                EnsureDMVSEnabledIG330PermitsAdditionalRtpStreams(ig330, additionalRtpStreams);
            }
        }

        private void EnsureDMVSEnabledIG330PermitsAdditionalRtpStreams(BusinessModel.Device device, int additionalRtpStreams) {
            int currentRtpStreamsCount = DeviceDA.GetDMVSEnabledIG330RtpStreamCount(device.Id);
            // The cap is 30 RTP streams per DMVS-enabled iG330. For example, 29 existing streams
            // plus 2 for a new channel with a connection gives 31, which throws. 29 plus 1 gives
            // exactly 30, which is allowed.
            if (currentRtpStreamsCount + additionalRtpStreams > 30) {
                throw new Exceptions.DMVSConfigurationException(
                    string.Format(Resources.DMVSConfigurationMaxRtpStreamsExceeded, device.UnitName));
            }
        }

        /// <summary>
        /// Enabling and disabling DMVS results in the device having Layer 2 protocol connections.
        /// It is therefore necessary to ensure that DMVS can't be enabled in the presence of any
        /// Layer 3 protocols, including SbRTP. If this were the case, the device would be restarted
        /// and, and when it did, it would fail to indicate that it was up to the CoreService - as
        /// it would still have the Layer 3 protocol configuration while it waits for the CoreService
        /// to send it new Layer 2 protocol configuration. In such a situation, the device would then
        /// fail the timeout and stop communicating with the CoreService altogether.
        /// </summary>
        /// <param name="device"></param>
        private void EnsureDMVSConfigurationPermitsEnablingDMVS(BusinessModel.IG330 device) {
            foreach (DeviceChannelGroup channel in ListDeviceChannelGroupByDevice(device.Id)) {
                // Channel groups with voice service -1 are unassigned and are skipped.
                if (channel.VoiceServiceID != -1) {
                    if (Domains.RegionVoiceService.IsVoiceServiceProvisionedAndSupportsDMVS(device.RegionId.Value, channel.VoiceServiceID)) {
                        // This device is about to become DMVS-enabled, so its own channel is not
                        // yet in the region count. It is added as one extra.
                        EnsureDMVSConfigurationOnRegionPermitsAdditionalDMVSChannels(device.RegionId.Value, channel.VoiceServiceID, 1);
                    }
                    if (IsChannelConfiguredAsConnectionSource(channel.Id)) {
                        // The value passed in by ref is only a starting value. It is replaced by
                        // the protocol provisioned on the region when one exists.
                        ProvisioningProtocol protocol = ProvisioningProtocol.DMVS;
                        if (Domains.RegionVoiceService.IsVoiceServiceProvisionedOnRegion(device.RegionId.Value, channel.VoiceServiceID, ref protocol)) {
                            // True is passed instead of the device's current flag because the
                            // check must see the device as DMVS-enabled, which it will be after
                            // the update.
                            EnsureDMVSConfigurationPermitsConnections(device, true, protocol);
                        }
                    }
                }
            }

            // Passing zero checks the stream count already stored for this device against the cap
            // of 30, because enabling DMVS adds no new channel of its own.
            EnsureDMVSEnabledIG330PermitsAdditionalRtpStreams(device, 0);
        }

        /// <summary>
        /// This method prevents attempts to provision a voice service for DMVS when an existing device on the same region
        /// is already using SbRTP or DMVSWithSbRTP for that voice service.
        /// </summary>
        /// <param name="voiceServiceId">
        /// The ID of the voice service that the provisioning is being edited for.
        /// </param>
        /// <param name="regionId">
        /// The ID of the region that it's being edited for.
        /// </param>
        /// <param name="provisioning">
        /// The MulticastIPAndPort object to be set for the VoiceService on the region.
        /// </param>
        private void EnsureDMVSConfigurationPermitsNewProvisioning(
            int voiceServiceId,
            int regionId,
            BusinessModel.ProvisioningParams provisioning) {

            // The checks only apply when the new provisioning uses DMVS in some form. SbRTP
            // provisioning needs no device checks.
            if (provisioning.Protocol is BusinessModel.ProvisioningProtocol.DMVS
             || provisioning.Protocol is BusinessModel.ProvisioningProtocol.DMVSWithSbRTP) {
                // Zero is passed because the existing channels for this voice service are already
                // in the stored list that gets counted.
                EnsureDMVSConfigurationOnRegionPermitsAdditionalDMVSChannels(regionId, voiceServiceId, 0);

                foreach (DeviceChannelGroup g in DeviceDA.ListDeviceChannelGroupByVoiceServiceAndRegion(voiceServiceId, regionId)) {
                    BusinessModel.Device device = this.LoadByID(g.DeviceId);
                    if (IsChannelConfiguredAsConnectionSource(g.Id)) {
                        EnsureDMVSConfigurationPermitsConnections(device, provisioning.Protocol);
                    }
                    // Each existing channel on the voice service counts as one more RTP stream
                    // once DMVS is provisioned.
                    EnsureDMVSConfigurationPermitsAdditionalRtpStreams(device, 1);
                }
            }
        }

        /// <summary>
        /// This method prevents attempts to update the provisioning for a voice service when an existing device on the same region
        /// is already using DMVS or DMVSWithSbRTP for that voice service.
        /// </summary>
        /// <param name="voiceServiceId">
        /// The ID of the voice service that the provisioning is being edited for.
        /// </param>
        /// <param name="regionId">
        /// The ID of the region that it's being edited for.
        /// </param>
        /// <param name="existingProvisioning">
        /// The existing MulticastIPAndPort object of the VoiceService on the region.
        /// </param>
        /// <param name="newProvisioning">
        /// The MulticastIPAndPort object to be set for the VoiceService on the region.
        /// </param>
        private void EnsureDMVSConfigurationPermitsProvisioningUpdate(
            int voiceServiceId,
            int regionId,
            BusinessModel.ProvisioningParams existingProvisioning,
            BusinessModel.ProvisioningParams newProvisioning) {

            // Only a change away from SbRTP is validated. Any other existing protocol leaves the
            // update unchecked here.
            if (existingProvisioning.Protocol == BusinessModel.ProvisioningProtocol.SbRTP) {
                EnsureDMVSConfigurationPermitsNewProvisioning(voiceServiceId, regionId, newProvisioning);
            }
        }

        /// <summary>
        /// If DMVS is provisioned on the region then this method allows new connection on a mono-protocol DMVS base.
        /// It prevents connections with SbRTP, because of the possibility that a non-DMVS channel will already
        /// be configured as a connection source. It also prevents new connections on a mono-protocol DMVS base if
        /// DMVS has been enabled on an iG330 device. It also prevents connections with DMVSWithSbRTP.
        /// If DMVS is not provisioned on the region of this device then all connections are allowed.
        /// </summary>
        /// <param name="device">
        /// The device being configured
        /// </param>
        /// <param name="voiceServiceId">
        /// The id of the voice service that the source or destination channel of the connection is
        /// being configured to.
        /// </param>
        private void EnsureDMVSConfigurationPermitsConnections(BusinessModel.Device device, int voiceServiceId) {
            // The initial DMVS value is overwritten by the region's provisioned protocol when the
            // voice service is provisioned there. Otherwise no check is made.
            ProvisioningProtocol protocol = ProvisioningProtocol.DMVS;
            if (Domains.RegionVoiceService.IsVoiceServiceProvisionedOnRegion(device.RegionId.Value, voiceServiceId, ref protocol)) {
                EnsureDMVSConfigurationPermitsConnections(device, protocol);
            }
        }

        /// <summary>
        /// This validator ensures that a connection can be made on a given region with a given protocol.
        /// Only iG330 devices are checked. It returns if the region has the SbRTP protocol provisioned.
        /// If this is not the case, it'll throw an exception if the protocol is DMVS, or if the device
        /// has DMVS enabled and the protocol parameter is DMVSWithSbRTP.
        /// </summary>
        /// <param name="device">
        /// The device to check DMVS support on.
        /// </param>
        /// <param name="protocol">
        /// The protocol to validate against the device and region.
        /// </param>
        private static void EnsureDMVSConfigurationPermitsConnections(BusinessModel.Device device, ProvisioningProtocol protocol) {
            // Only iG330 devices are checked. Every other device type passes.
            if (device as IG330 is IG330 iG330) {
                EnsureDMVSConfigurationPermitsConnections(iG330, iG330.EnableDMVS, protocol);
            }
        }

        /// <summary>
        /// This validator ensures that a connection can be made on a given region with a given protocol.
        /// It relies on a parameter stating whether the device provided supports DMVS to determine what
        /// the effective connection types are.
        /// </summary>
        /// <param name="device">
        /// The device to check DMVS support on.
        /// </param>
        /// <param name="dmvsEnabled">
        /// The device's DMVS enabled state.
        /// </param>
        /// <param name="protocol">
        /// The protocol to validate against the device and region.
        /// </param>
        private static void EnsureDMVSConfigurationPermitsConnections(BusinessModel.Device device, bool dmvsEnabled, ProvisioningProtocol protocol) {
            // SbRTP connections are always allowed. Plain DMVS connections are never allowed.
            // DMVSWithSbRTP connections are refused only when DMVS is enabled on the device.
            if (protocol is ProvisioningProtocol.SbRTP) {
                return;
            } else if (protocol == ProvisioningProtocol.DMVS) {
                throw new Exceptions.DMVSConfigurationException(string.Format(Resources.DMVSConfigurationNoDMVSConnections, device.UnitName));
            } else if (protocol == ProvisioningProtocol.DMVSWithSbRTP) {
                if (dmvsEnabled) {
                    throw new Exceptions.DMVSConfigurationException(string.Format(Resources.DMVSConfigurationNoDMVSWithSbRTPConnections, device.UnitName));
                }
            }
        }

        /// <summary>
        /// This method prevents multiple mono-protocol DMVS channels being assigned to a single voice service on a region. Only an
        /// iG330 device can be configured with DMVSEnabled.
        /// </summary>
        /// <param name="device">
        /// The device that's been updated. Nothing is checked if the device is not an iG330.
        /// </param>
        /// <param name="voiceServiceId">
        /// The voice service that the device is being provisioned to.
        /// </param>
        private void EnsureDMVSConfigurationOnRegionPermitsAdditionalDMVSChannel(BusinessModel.Device device, int voiceServiceId) {
            if (device as BusinessModel.IG330 is BusinessModel.IG330 ig330 && ig330.EnableDMVS) {
                EnsureDMVSConfigurationOnRegionPermitsAdditionalDMVSChannels(ig330.RegionId.Value, voiceServiceId, 1);
            }
        }

        /// <summary>
        /// This method prevents multiple mono-protocol DMVS channels being assigned to a single voice service on a region.
        /// </summary>
        /// <param name="regionId">
        /// The id of the region to be checked.
        /// </param>
        /// <param name="voiceServiceId">
        /// The id of the voice service to be checked.
        /// </param>
        /// <param name="additionalChannels">
        /// The number of channels that the update has already added to the configuration. Used to calculate the
        /// number of channels allocated to the voice service at the end of the operation.
        /// </param>
        private void EnsureDMVSConfigurationOnRegionPermitsAdditionalDMVSChannels(int regionId, int voiceServiceId, int additionalChannels) {
            int numberOfChannels = 0;

            // Only get the number of channels pre-edit. If existing channels are being updated from isn't DMVS to DMVS, they'll already be in the list.
            foreach (DeviceChannelGroup channel in DeviceDA.ListDeviceChannelGroupByVoiceServiceAndRegion(voiceServiceId, regionId)) {
                // Only channels on iG330 devices with DMVS enabled count towards the limit.
                // Channels on other device types are ignored. Each channel loads its device again.
                if (LoadByID(channel.DeviceId) as BusinessModel.IG330 is IG330 ig330 && ig330.EnableDMVS) {
                    numberOfChannels++;
                }
            }

            // At most one DMVS-enabled iG330 channel may serve a voice service on a region. The
            // count covers stored channels only, so callers pass 1 when the edit adds a channel
            // and 0 when the channel is already in the list. For example, 1 stored plus 1 added
            // gives 2, which throws.
            if (numberOfChannels + additionalChannels > 1) {
                BusinessModel.VoiceService voiceService = Domains.VoiceService.LoadVoiceService(voiceServiceId);
                throw new Exceptions.DMVSConfigurationException(string.Format(Resources.DMVSConfigurationMultipleDMVSChannelsOnRegion, voiceService.Name));
            }
        }

        private void EnsureDMVSConfigurationPermitsPeerGateway(bool enableDMVS, int peerGatewayId) {
            // A peer gateway ID of -1 means no peer gateway. Any other value is refused while DMVS
            // is enabled.
            if (enableDMVS && peerGatewayId != -1) {
                throw new Exceptions.DMVSConfigurationException(Resources.DMVSConfigurationNoPeerGateway);
            }
        }

        #endregion
        #region Methods

        public void UpdateDefaultGatewayId(BusinessModel.Device device, int? defaultGatewayId) {
            // A gateway-capable device that already has a connection to another region must keep a
            // default gateway, so clearing it is refused. The device is only changed after this
            // check passes.
            if (device as BusinessModel.IGatewayCapable is BusinessModel.IGatewayCapable && !defaultGatewayId.HasValue && WanManager.HasConnectionToAnotherRegion(device)) {
                throw new Exceptions.DefaultGatewayRequiredException(Resources.DefaultGatewayRequired);
            }
            device.DefaultGatewayID = defaultGatewayId;
        }

        public void UpdateDeviceRecordingID(BusinessModel.Device device, int deviceRecordingId) {
            if (device as BusinessModel.IRecordingCapable is BusinessModel.IRecordingCapable recordingCapableDevice) {
                // When the recording ID is unchanged, the recorder validation and the update are
                // skipped.
                if (recordingCapableDevice.RecordingId == deviceRecordingId) {
                    return;
                }

                BusinessModel.User userDevice = Domains.User.LoadUserByDeviceID(device.Id);
                if (userDevice != null) {
                    // An always-record user must keep an available voice recorder. The check
                    // throws the supplied exception before the new recording ID is stored.
                    if (userDevice.RecordingMode == RecordingMode.AlwaysRecord) {
                        Domains.DevicePolicies.LoadRecording(deviceRecordingId)
                            .EnsureVoiceRecorderAvailable(
                                Domains,
                                FirmwareCompatability.IsDeviceIP6CompatibleAndConfigured(device.Type, device.FirmwareVersion, device.IP6Address),
                                new UserRecordingValidationException(Resources.VR_AlwayRecordUserNotBeRecorded_Device)
                            );
                    }
                }

                ((BusinessModel.IRecordingCapableUpdater)device).RecordingId = deviceRecordingId;
            }
        }


        public void SetiG330ConfigurationMode(BusinessModel.IG330 ig330, eiG330ConfigMode configMode) {
            // Setting the same mode again does nothing, so the side effects below run only on a
            // real change.
            if (configMode != ig330.ConfigurationMode) {
                ig330.ConfigurationMode = configMode;
                if (configMode == eiG330ConfigMode.DeviceWebPage) {
                    // In Web mode the device is managed through its own web interface. Its stored
                    // configuration is dropped, it is marked in sync, and a request to enable the
                    // web interface is queued.
                    SetDeviceOutOfSyncStatus(ig330, false);
                    ig330.NetworkTrace = false;
                    DeleteIG330Configuration(ig330);
                    Domains.CommsRequest.CreateEnableIG330WebInterface(ig330.Id);
                } else if (configMode == eiG330ConfigMode.iCMS) {
                    // Moving to iCMS marks the device out of sync so that the full configuration
                    // gets sent to it.
                    SetDeviceOutOfSyncStatus(ig330, true);
                    if (ig330.IPMode == BusinessModel.IPAllocationMode.Dhcp) {
                        // By clearing these, after set to iCMS, they'll show as unknown in OMS
                        ig330.WebPageIPAddress = null;
                        ig330.WebPageIP6Address = null;
                    }
                } else if (configMode == eiG330ConfigMode.NotSet) {
                    // The mode has already been assigned before this throw, so callers must not
                    // rely on the object keeping its old mode if NotSet is passed.
                    throw new BadLogicException("Invalid eiG330ConfigMode for iG330.");
                }
            }
        }

        private void UpdateIG330TrunkTones(IG330 device, bool generateTrunkTones) {
            // The change is worked out before the assignment because the ringback update below
            // must only run when the value actually changed.
            bool changed = (generateTrunkTones != device.GenerateTrunkTones);
            device.GenerateTrunkTones = generateTrunkTones;
            // Important to update all these so as to keep them in sync
            if (changed && device.IsGeneratingRingbackTone()) {
                Domains.RegionVoiceService.UpdateRingbackToneGeneratedByGateway(device.Id);
            }
        }

        /// <summary>
        /// Called when a PRI wants to set its MediaRtpGatewayId.
        /// Ensures that the RTP links attached to it are also set accordingly.
        /// </summary>
        /// <param name="gateway"></param>
        /// <param name="mediaGatewayRtpId"></param>
        public void UpdateISeriesMediaRtpGatewayPolicy(BusinessModel.I_iSeriesGatewayCapable gateway, int mediaGatewayRtpId) {
            // When the gateway ID is unchanged, the WAN link walk is skipped.
            if (gateway.MediaRtpGatewayId != mediaGatewayRtpId) {
                gateway.MediaRtpGatewayId = mediaGatewayRtpId;

                foreach (WanDeviceChannel wanChannel in gateway.WanChannels) {
                    if (wanChannel.WanLink != null && wanChannel.WanLink.LinkType == WanLinkType.iSeriesGateway) {
                        // Still need to check whether the other device is an iSeries device cause you
                        // can get RTPLan -> RTPWAN link but the other device occupies slots in both I/O slots of the wan channel
                        BusinessModel.Device otherDevice = LoadByID(wanChannel.WanLink.GetOtherGatewayId(gateway.Id));
                        // Only RTP links whose far end is an iG330 get the media RTP gateway ID.
                        if (otherDevice as BusinessModel.IG330 is BusinessModel.IG330 otherGW) {
                            RtpLink rtpLink = LoadRtpLink(wanChannel.WanLink.Id);
                            rtpLink.MediaRtpGatewayId = mediaGatewayRtpId;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Determines how many LAN channels a device can have.
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public static int GetMaxChannelsAllowedForDevice(BusinessModel.Device device) {
            switch (device.Type) {
                case DeviceType.ID100:
                case DeviceType.ID114:
                case DeviceType.IG114:
                case DeviceType.IG214:
                    return 4;

                case DeviceType.ID101:
                    return 1;

                case DeviceType.IG124:
                    switch (((BusinessModel.IG124)device).GatewayMode) {
                        case GatewayMode.OneVoiceServiceFourSitesHub:
                        case GatewayMode.OneVoiceServiceFiveSitesMesh:
                            // With LAN mixing off, a one-voice-service mode exposes a single
                            // channel. With mixing on, it exposes four.
                            return ((BusinessModel.IG124)device).LanMixerMode == eVoiceServiceMode.Off ? 1 : 4;

                        case GatewayMode.TwoVoiceServicesTwoSitesHub:
                        case GatewayMode.TwoVoiceServicesThreeSitesMesh:
                            return 2;

                        case GatewayMode.FourVoiceServicesTwoSites:
                        case GatewayMode.Relay:
                            return 4;

                        // A gateway that is switched off has no LAN channels.
                        case GatewayMode.Off:
                            return 0;

                        default:
                            throw new BadLogicException("Unexpected gateway mode in GetMaxChannelsAllowedForDevice");
                    }

                default:
                    throw new BadLogicException("Unexpected device type in GetMaxChannelsAllowedForDevice");
            }
        }

        internal bool HasAnyChannelsConfigured(BusinessModel.Device device) {
            if (device as BusinessModel.IAudioCapable is BusinessModel.IAudioCapable iAudioCapable) {
                foreach (LanDeviceChannel channel in iAudioCapable.LanChannels) {
                    // A sub voice service ID above zero marks a configured channel. Zero and
                    // negative values count as empty.
                    if (channel.SubVoiceServiceId > 0) {
                        return true;
                    }
                }
                return false;
            } else if (device as BusinessModel.IG330 is BusinessModel.IG330) {
                return ListDeviceChannelGroupByDevice(device.Id).Count > 0;
            } else {
                throw new BadLogicException("Unexpected device type in HasAnyChannelsConfigured.");
            }
        }

        internal bool IsChannelConfiguredAsConnectionSource(int channelGroupId) {
            DeviceDA.ListRtpLinkByChannelGroup(channelGroupId);
            return DeviceDA.ListRtpChannelByChannelGroup(channelGroupId).Count > 0;
        }

        public static bool IsChannelConfiguredAsConnectionSource(I_iSeriesGatewayCapable gateway, LanDeviceChannel sourceChannel) {
            return GetSourceConnectionCount(gateway, sourceChannel) > 0;
        }

        public static int GetSourceConnectionCount(I_iSeriesGatewayCapable gateway, LanDeviceChannel sourceChannel) {
            if (gateway == null)
                return 0;

            int count = 0;

            foreach (WanDeviceChannel wanChannel in gateway.WanChannels) {
                // Every WAN channel fed from this LAN channel counts as one source connection. A
                // null gateway has none.
                if (wanChannel.LanChannelNumber == sourceChannel.ChannelNumber) {
                    count++;
                }
            }
            return count;
        }

        public void ConfigureLanMixing(BusinessModel.Device device, int voiceServiceId) {
            EnsureDeviceHasSiteAndRegion(device);

            if (device as BusinessModel.IAudioCapable is BusinessModel.IAudioCapable iAudioCapable) {
                // VS count on region, not including the one that's being switched into LanMixerMode
                int voiceServiceCountOnRegion = Domains.RegionVoiceService.ListRegionVoiceServicesByRegionAndVoiceService((int)device.RegionId, voiceServiceId).Count - 1;

                // There can be 6 VSs on a region = 2 * (count Sub-areas + count Primary Audio Areas) = 2 * 3 = 6
                // 1 lan mixer supports 1 Primary + 3 Sub-areas Audio Areas = 4 Audio Areas
                // 2 lan mixers === 8 audio areas. So one will always have to be in Lan Channel Mode
                int maxLanMixerModeDeviceCount = voiceServiceCountOnRegion / 3;

                int liveLanMixerCount = DeviceDA.CountOtherLanMixersByVoiceServiceAndRegion(device.Id, voiceServiceId, (int)device.RegionId);

                // New mixer channels are only assigned while the allowed count exceeds the mixers
                // already live on other devices.
                if (maxLanMixerModeDeviceCount > liveLanMixerCount) {
                    int primaryVoiceServiceId = Domains.VoiceService.VoiceServiceDA.GetPrimarySubVoiceServiceIdByVoiceService(voiceServiceId);
                    ReadOnlyCollection<int> subSubVoiceServicesToConfigure
                        = Domains.VoiceService.VoiceServiceDA.LoadThreeAvailableSubVoiceServicesByVoiceServiceAndRegion(voiceServiceId, (int)device.RegionId, device.Id);

                    foreach (LanDeviceChannel channel in iAudioCapable.LanChannels) {
                        // Channel 1 takes the primary sub voice service. Channels 2 to 4 take
                        // indexes 0 to 2 of the three loaded sub voice services, so a fifth
                        // channel would fall outside the collection.
                        channel.SubVoiceServiceId = (channel.ChannelNumber == 1) ? primaryVoiceServiceId : subSubVoiceServicesToConfigure[channel.ChannelNumber - 2];
                        channel.SbRtpLanEnabled = true;
                        Domains.RequestBuilder.AssignLanChannel(device, channel);
                    }
                }

                if (device as BusinessModel.IAnalogueCapable is BusinessModel.IAnalogueCapable iAnalogueCapable) {
                    foreach (var channel in iAnalogueCapable.AnalogueChannels) {
                        // Every analogue channel follows the mixed voice service.
                        channel.ChannelType.VoiceServiceId = voiceServiceId;
                    }
                }
            }
        }

        /// <summary>
        /// Assigns a LAN channel to a device and ensures requests are built if the channel
        /// is assigned. Throws exceptions if the device or channel number is out of range or if
        /// the voice service id is out of range. If RequestBuilderEnabled then updateDevice will
        /// determine if the device record needs to be updated.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="channelNumber"></param>
        /// <param name="voiceServiceId"></param>
        /// <returns></returns>
        public LanDeviceChannel AssignLanChannel(int deviceId, int channelNumber, int voiceServiceId) {
            BusinessModel.Device device = LoadByID(deviceId);
            return AssignLanChannel(device, channelNumber, voiceServiceId);
        }

        public LanDeviceChannel AssignLanChannel(BusinessModel.Device device, int channelNumber, int voiceServiceId) {
            return AssignLanChannel(device, channelNumber, voiceServiceId, true);
        }

        public LanDeviceChannel AssignLanChannel(BusinessModel.Device device, int channelNumber, int voiceServiceId, bool updateDevice) {
            // Devices that are not audio-capable are skipped silently and get null back.
            if (!(device as BusinessModel.IAudioCapable is BusinessModel.IAudioCapable))
                return null;

            EnsureDeviceHasSiteAndRegion(device);

            switch (device.Type) {
                case DeviceType.ID100:
                case DeviceType.ID101:
                case DeviceType.ID114:
                    // For ID-series devices, a channel number above the maximum returns null
                    // instead of throwing.
                    if (channelNumber > GetMaxChannelsAllowedForDevice(device)) {
                        return null; // Do nothing, typically this is a 101 and if they are using a device with 4 channels installed they shouldn't see an error.
                    }
                    break;
                case DeviceType.IG114:
                case DeviceType.IG124:
                case DeviceType.IG214:
                    // Exception here since we are supplying a wrong value from the Webservice.
                    if (channelNumber > GetMaxChannelsAllowedForDevice(device)) {
                        throw new VelrarixException(Resources.ChannelNumberOutOfRange);
                    }
                    break;
                default:
                    throw new BadLogicException("Unrecognised Device.");
            }

            // When the device does not support the voice service, nothing is created and null is
            // returned.
            if (!IsVoiceServiceSupportedByiSeriesDevice(device as BusinessModel.iSeriesDevice, voiceServiceId))
                return null;

            LanDeviceChannel lanChannel = DeviceDA.NewLanChannel(device, channelNumber, voiceServiceId);

            if (lanChannel != null) {
                WireUpLanChannelEvents(lanChannel);
                if (RequestBuilderEnabled && updateDevice) {
                    // On an IG124, a request is only built when a WAN channel is fed from this LAN
                    // channel. The WAN channel details are then sent as well. With no such WAN
                    // channel, no request is built.
                    if (device as BusinessModel.IG124 is BusinessModel.IG124) {
                        foreach (WanDeviceChannel wanChannel in (device as BusinessModel.I_iSeriesGatewayCapable).WanChannels) {
                            if (wanChannel.LanChannelNumber == channelNumber) {
                                Domains.RequestBuilder.AssignLanChannel(device, lanChannel);
                                wanChannel.SendChannelDetails();
                                break;
                            }
                        }
                    } else {
                        Domains.RequestBuilder.AssignLanChannel(device, lanChannel);
                    }
                }
            }

            return lanChannel;
        }

        private List<System.Collections.Generic.KeyValuePair<BusinessModel.Device, int>> GetLanChannelsForReassign(int subVoiceServiceId, int regionId) {

            List<System.Collections.Generic.KeyValuePair<BusinessModel.Device, int>> devices = new List<KeyValuePair<BusinessModel.Device, int>>();

            foreach (BusinessModel.Device device in ListBySubVoiceServiceAndRegionAndISeries(subVoiceServiceId, regionId)) {
                BusinessModel.iSeriesDevice iSeries = device as BusinessModel.iSeriesDevice;

                if (iSeries != null) {
                    bool channelIsAvailable = true;

                    if (device as BusinessModel.I_iSeriesGatewayCapable is BusinessModel.I_iSeriesGatewayCapable iSeriesGatewayCapable) {
                        // A gateway channel is only available for reassignment while LAN mixing is
                        // off.
                        channelIsAvailable = (iSeriesGatewayCapable).LanMixerMode == eVoiceServiceMode.Off;
                    }

                    if (channelIsAvailable) {
                        int? channelNumber = iSeries.GetSubVoiceServiceChannelNumber(subVoiceServiceId);
                        if (channelNumber != null) {
                            devices.Add(new KeyValuePair<BusinessModel.Device, int>(device, (int)channelNumber));
                        }
                    }
                }
            }

            return devices;
        }

        private void ReassignLanChannels(int voiceServiceId, List<KeyValuePair<BusinessModel.Device, int>> devices) {
            RegionVoiceService regionVoiceServiceBP = Domains.RegionVoiceService;
            foreach (KeyValuePair<BusinessModel.Device, int> keyValuePair in devices) {
                LanDeviceChannel lanChannel = DeviceDA.NewLanChannel(keyValuePair.Key, keyValuePair.Value, voiceServiceId);

                // A channel that cannot be recreated stops the whole reassignment. Channels
                // already handled earlier in the loop stay reassigned.
                if (lanChannel == null) {
                    throw new VelrarixException(Resources.LanChannelReassignErrorText);
                }

                WireUpLanChannelEvents(lanChannel);

                BusinessModel.RegionVoiceService regVsForDevice = regionVoiceServiceBP.LoadRegionVoiceService(
                    (int)keyValuePair.Key.RegionId,
                    lanChannel.SubVoiceServiceId
                );

                if (RequestBuilderEnabled) {
                    Domains.RequestBuilder.ReassignLanChannel(keyValuePair.Key, lanChannel, regVsForDevice);
                }

                if (keyValuePair.Key as BusinessModel.IAnalogueCapable is BusinessModel.IAnalogueCapable) {
                    // Channel numbers start at 1, but analogue channels are indexed from zero. For
                    // example, channel 3 maps to index 2.
                    int i = keyValuePair.Value - 1;

                    // Set the new VS id for the analogue device on that channel
                    (keyValuePair.Key as BusinessModel.IAnalogueCapable).AnalogueChannels[i].ChannelType.VoiceServiceId = voiceServiceId;
                }
            }
        }

        /// <summary>
        /// Remove a Lan channel, voice services such as paging configured to
        /// that channel will no longer work. The first analogue device attached to
        /// that channel will return to VoiceServiceId 0.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="channelNumber"></param>
        public void RemoveLanChannel(BusinessModel.Device device, int channelNumber) {
            if (!(device as BusinessModel.IAudioCapable is BusinessModel.IAudioCapable))
                return;

            if (device as BusinessModel.I_iSeriesGatewayCapable is BusinessModel.I_iSeriesGatewayCapable) {
                // WAN links fed from the channel are cleared before the LAN channel row is
                // deleted.
                ClearWanChannelsFromLanChannel(device, channelNumber);
            }

            DeviceDA.DeleteLanChannel(device.Id, channelNumber);
            if (RequestBuilderEnabled) {
                Domains.RequestBuilder.RemoveLanChannel(device, channelNumber);
            }

            // Determine if any analogue devices attached to that lan channel
            if (device as BusinessModel.IAnalogueCapable is BusinessModel.IAnalogueCapable) {
                foreach (var channel in (device as BusinessModel.IAnalogueCapable).AnalogueChannels) {
                    if (channel.ChannelType.ChannelNumber == channelNumber) {
                        channel.ChannelType.VoiceServiceId = 0;
                        // Only the first analogue channel on this channel number is reset. The
                        // method then returns.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Remove all LAN channels from the base device, any voice services configured to
        /// that device will no longer work. Includes all analogue devices being on VoiceServiceId 0
        /// </summary>
        /// <param name="device"></param>
        public void RemoveLanChannels(BusinessModel.Device device, bool updateDevice) {
            if (!(device as BusinessModel.IAudioCapable is BusinessModel.IAudioCapable))
                return;

            if (device as BusinessModel.I_iSeriesGatewayCapable is BusinessModel.I_iSeriesGatewayCapable) {
                // The loop assumes a gateway always has four WAN channels and clears each link.
                for (int i = 1; i <= 4; i++) {
                    WanDeviceChannel wanChannel = (device as BusinessModel.I_iSeriesGatewayCapable).WanChannels[i - 1];
                    WanManager.ClearWanLink(wanChannel);
                }
            }

            bool oldRequestBuilderState = RequestBuilderEnabled;
            // When updateDevice is false, request building is switched off for the delete. The
            // previous state is restored at the end.
            if (oldRequestBuilderState && !updateDevice) {
                RequestBuilderEnabled = false;
            }

            DeviceDA.DeleteLanChannels(device.Id);
            if (RequestBuilderEnabled) {
                Domains.RequestBuilder.RemoveLanChannels(device);
            }

            // Determine if any analogue devices attached to that lan channel
            if (device as BusinessModel.IAnalogueCapable is BusinessModel.IAnalogueCapable) {
                foreach (var channel in (device as BusinessModel.IAnalogueCapable).AnalogueChannels) {
                    channel.ChannelType.VoiceServiceId = 0;
                }
            }

            // Restore old request builder state.
            RequestBuilderEnabled = oldRequestBuilderState;
        }

        /// <summary>
        /// Check whether a voice service on a particular region is configured statically.  If so, add the LAN
        /// channels for that voice service on that region, which are currently empty, to be the same as the
        /// channels assigned on the first hosting device encountered.  Note that dynamic channels will not be
        /// added since they would need user intervention.
        /// </summary>
        /// <param name="voiceServiceId"></param>
        /// <param name="regionId"></param>
        /// <param name="subVoiceServiceId"></param>
        private void AddLanChannelsForNewRegionVoiceService(int voiceServiceId, int regionId, int subVoiceServiceId, bool staticMulticast) {
            // Only static multicast voice services get channels filled in automatically. Dynamic
            // ones need the user to assign them.
            if (staticMulticast == false)
                return;

            // I know this is a huge query but there is no way of narrowing these down by device without specifying the device
            // which would be completely counter to the point of this method.  Assuming that the number of configured regions
            // in a system will be small, as the domain matures I'll investigate ways of improving performance here if required,
            // i.e. maybe serialising the DataTable...  Since this is for the CMS only, one tiny bit of RAM wasted here and there
            // and the page takes an extra few milliseconds to render really isn't going to fail any stress tests or produce any
            // timeouts etc.  I will keep an eye on it.
            ReadOnlyCollection<LanDeviceChannel> channels = DeviceDA.ListEmptyLanChannels(regionId, subVoiceServiceId);

            BusinessModel.Device device = null;
            foreach (LanDeviceChannel channel in channels) {
                // The device is loaded again only when the channel belongs to a different device
                // than the one already loaded, which saves repeat loads across runs of channels
                // for the same device.
                if (device == null || !device.Equals(channel.DeviceId)) {
                    device = LoadByID(channel.DeviceId);
                }

                // Don't fill this channel if the device doesn't support the voice service (voice servicse introduces a vulnerability)
                if (IsVoiceServiceSupportedByiSeriesDevice(device as BusinessModel.iSeriesDevice, voiceServiceId)) {
                    channel.SubVoiceServiceId = subVoiceServiceId;
                    // The channel object is updated even when no request is built. Events are
                    // wired only when requests are built.
                    if (RequestBuilderEnabled) {
                        WireUpLanChannelEvents(channel);
                        Domains.RequestBuilder.AssignLanChannel(device, channel);
                    }
                }
            }
        }
        #endregion
    }
}
