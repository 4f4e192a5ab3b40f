#region Using Directives
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using DigitalChannel = Velrarix.CMS.BusinessModel.DeviceChannels.DigitalChannel;
#endregion

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// The iG330 channel layer: channel groups and the digital, SB-RTP and RTP channels and RTP
    /// links in them. Every change is handed to the request builder (and, where the ICS
    /// configuration depends on it, the ICS file builder) as it is made; nothing is saved until
    /// Update.
    /// </summary>
    public partial class Device
    {
        #region Channel groups

        /// <summary>
        /// A group reserved for DMVS without a voice service (dynamic calls, 534N intercom calls)
        /// registers under an id of its own; it gets one when it has none, and any other group
        /// loses it.
        /// </summary>
        internal void SetOrClearReservedDmvsIdOnDeviceChannelGroup(DeviceChannelGroup channelGroup)
        {
            bool needsReservedId = channelGroup.ReservedForDMVS && channelGroup.VoiceServiceID == -1;

            if (needsReservedId)
            {
                if (channelGroup.ReservedDmvsId == null)
                {
                    channelGroup.ReservedDmvsId = DeviceDA.GenerateReservedDmvsId();
                }
            }
            else
            {
                channelGroup.ReservedDmvsId = null;
            }
        }

        /// <summary>
        /// A group with a reserved DMVS id authenticates its registration with a password of its
        /// own; one is generated when it has none. A group without a reserved id has no password.
        /// </summary>
        internal void SetOrClearAuthenticationPasswordOnDeviceChannelGroup(DeviceChannelGroup channelGroup)
        {
            if (channelGroup.ReservedDmvsId != null)
            {
                if (string.IsNullOrEmpty(channelGroup.AuthenticationPassword))
                {
                    channelGroup.AuthenticationPassword = Guid.NewGuid().ToString();
                }
            }
            else
            {
                channelGroup.AuthenticationPassword = string.Empty;
            }
        }

        internal void DeleteDeviceChannelGroupAndChannels(BusinessModel.Device device, int channelGroupId)
        {
            DeleteDeviceChannelGroupAndChannels(device, DeviceDA.LoadDeviceChannelGroup(channelGroupId));
        }

        /// <summary>
        /// Deletes a channel group with everything in it: its digital channels (releasing custom
        /// CAS policies no other channel uses), its SB-RTP channels and its RTP channels together
        /// with their connections (the channel at the far end of a gateway link and the link).
        /// </summary>
        internal void DeleteDeviceChannelGroupAndChannels(BusinessModel.Device device, DeviceChannelGroup channelGroup)
        {
            bool digitalChannelsDeleted = false;
            foreach (DigitalChannel digitalChannel in DeviceDA.ListDigitalChannelsByChannelGroup(channelGroup.Id))
            {
                DeleteDigitalChannel(device.Id, digitalChannel, false);
                digitalChannelsDeleted = true;
            }

            foreach (SbRtpChannel sbRtpChannel in DeviceDA.ListSbRtpChannelsByChannelGroup(channelGroup.Id))
            {
                Domains.RequestBuilder.SbRtpChannelDeleted(channelGroup, sbRtpChannel.ChannelNumber);
                DeviceDA.DeleteSbRtpChannel(sbRtpChannel.ChannelGroupId, sbRtpChannel.ChannelNumber);
            }

            foreach (RtpChannel rtpChannel in DeviceDA.ListRtpChannelByChannelGroup(channelGroup.Id))
            {
                RtpLink rtpLink = DeviceDA.LoadRtpLink(rtpChannel.LinkId);
                if (rtpLink is RtpLink_GatewayToGateway gatewayLink)
                {
                    int otherGatewayId = gatewayLink.GetOtherGatewayId(device.Id);
                    if (otherGatewayId > 0)
                    {
                        WanManager.DeleteGatewayChannelForConnection(LoadByID(otherGatewayId), rtpLink.Id);
                    }
                }

                Domains.RequestBuilder.RtpChannelDeleted(rtpChannel, device.Id);
                DeviceDA.DeleteRtpChannel(rtpChannel.ChannelGroupId, rtpChannel.ChannelNumber);
                DeviceDA.DeleteRtpLink(rtpLink.Id);
            }

            Domains.RequestBuilder.DeviceChannelGroupDeleted(channelGroup);
            DeviceDA.DeleteDeviceChannelGroup(channelGroup.Id);

            if (digitalChannelsDeleted)
            {
                Domains.RequestBuilder.SendDigitalIdleChannels(device.Id);
            }
            Domains.ICSFileBuilder.OnDeviceChannelGroupUpdate(device.Id);
        }

        internal void DeleteAllDeviceChannelGroupsAndChannels(BusinessModel.Device device)
        {
            foreach (DeviceChannelGroup channelGroup in DeviceDA.ListDeviceChannelGroupByDevice(device.Id).ToList())
            {
                DeleteDeviceChannelGroupAndChannels(device, channelGroup);
            }
        }

        /// <summary>
        /// A voice service newly provisioned on a region: its channel groups there are sent again,
        /// as DMVS channels when the provisioning uses DMVS.
        /// </summary>
        private void UpdateDeviceChannelGroupsForNewRegionVoiceService(int voiceServiceId, int regionId, ProvisioningParams provisioning)
        {
            SendChannelGroupProvisioning(voiceServiceId, regionId, UsesDmvs(provisioning.Protocol));
        }

        /// <summary>
        /// Only a change between DMVS and non-DMVS provisioning changes what the groups are sent.
        /// </summary>
        private void UpdateDeviceChannelGroupsForUpdatedRegionVoiceService(int voiceServiceId, int regionId,
            ProvisioningParams existingProvisioning, ProvisioningParams newProvisioning)
        {
            bool wasDmvs = UsesDmvs(existingProvisioning.Protocol);
            bool isDmvs = UsesDmvs(newProvisioning.Protocol);
            if (wasDmvs != isDmvs)
            {
                SendChannelGroupProvisioning(voiceServiceId, regionId, isDmvs);
            }
        }

        /// <summary>
        /// A voice service removed from a region: groups that carried it as a DMVS channel are sent
        /// again without DMVS.
        /// </summary>
        private void UpdateDeviceChannelGroupsForDeletedRegionVoiceService(int voiceServiceId, int regionId, ProvisioningProtocol existingProtocol)
        {
            if (UsesDmvs(existingProtocol))
            {
                SendChannelGroupProvisioning(voiceServiceId, regionId, false);
            }
        }

        private void SendChannelGroupProvisioning(int voiceServiceId, int regionId, bool dmvsChannel)
        {
            foreach (DeviceChannelGroup channelGroup in DeviceDA.ListDeviceChannelGroupByVoiceServiceAndRegion(voiceServiceId, regionId))
            {
                Domains.RequestBuilder.DeviceChannelGroupProvisioningUpdate(channelGroup, dmvsChannel);
                Domains.ICSFileBuilder.OnDeviceChannelGroupUpdate(channelGroup.DeviceId);
            }
        }

        private static bool UsesDmvs(ProvisioningProtocol protocol)
        {
            return protocol == ProvisioningProtocol.DMVS || protocol == ProvisioningProtocol.DMVSWithSbRTP;
        }

        #endregion

        #region Digital channels

        public DigitalChannel LoadDigitalChannel(int channelGroupId, int channelNumber)
        {
            DigitalChannel digitalChannel = DeviceDA.LoadDigitalChannel(channelGroupId, channelNumber);
            Domains.RequestBuilder.WireUpDigitalChannelUpdaters(digitalChannel);
            return digitalChannel;
        }

        public ReadOnlyCollection<DigitalChannel> ListDigitalChannelByDevice(int deviceId)
        {
            return DeviceDA.ListDigitalChannelByDevice(deviceId);
        }

        internal ReadOnlyCollection<DigitalChannel> ListDigitalChannelsByCustomCAS(int casPolicyId)
        {
            return DeviceDA.ListDigitalChannelsByCustomCAS(casPolicyId);
        }

        /// <summary>
        /// The channel number must fit the gateway's trunk (1 to 24 on T1, 1 to 30 on E1). A custom
        /// CAS policy is allocated to the gateway when the channel is the first to use it.
        /// </summary>
        internal DigitalChannel CreateDigitalChannel(IG330 device, int channelGroupId, int channelNumber, string circuitReference,
            eCAS_SignallingMode casSignallingMode, int? customCasSignallingId, eRingMode ringMode, int rxGain, int txGain)
        {
            EnsureDigitalChannelNumberFitsTrunk(device, channelNumber);

            DigitalChannel digitalChannel = DeviceDA.CreateDigitalChannel(channelGroupId, channelNumber);
            // Allocation is checked against the new channel's initial (standard) signalling, so a
            // custom policy is allocated when needed.
            DeviceCASAllocationAndDeallocation(digitalChannel, device.Id, casSignallingMode, customCasSignallingId, false);

            digitalChannel.CircuitReference = circuitReference;
            digitalChannel.CAS_Signalling = casSignallingMode;
            digitalChannel.CustomCAS_SignallingId = casSignallingMode == eCAS_SignallingMode.Custom ? customCasSignallingId : null;
            digitalChannel.RingMode = ringMode;
            digitalChannel.RxGain = rxGain;
            digitalChannel.TxGain = txGain;

            Domains.RequestBuilder.DigitalChannelCreated(digitalChannel, device.Id);
            Domains.RequestBuilder.SendDigitalIdleChannels(device.Id);
            Domains.RequestBuilder.WireUpDigitalChannelUpdaters(digitalChannel);
            return digitalChannel;
        }

        /// <summary>
        /// Row version checked first; each changed value is sent to the gateway by the channel's
        /// own update events.
        /// </summary>
        internal void UpdateDigitalChannel(int channelGroupId, int channelNumber, byte[] rowVersion, string circuitReference,
            eCAS_SignallingMode casSignallingMode, int? customCasSignallingId, eRingMode ringMode, int rxGain, int txGain)
        {
            DigitalChannel digitalChannel = LoadDigitalChannel(channelGroupId, channelNumber);
            BaseObject.CheckRowVersionsEqual(rowVersion, digitalChannel.RowVersion);

            DeviceChannelGroup channelGroup = DeviceDA.LoadDeviceChannelGroup(channelGroupId);
            DeviceCASAllocationAndDeallocation(digitalChannel, channelGroup.DeviceId, casSignallingMode, customCasSignallingId, false);

            digitalChannel.CircuitReference = circuitReference;
            digitalChannel.CAS_Signalling = casSignallingMode;
            digitalChannel.CustomCAS_SignallingId = casSignallingMode == eCAS_SignallingMode.Custom ? customCasSignallingId : null;
            digitalChannel.RingMode = ringMode;
            digitalChannel.RxGain = rxGain;
            digitalChannel.TxGain = txGain;
        }

        internal void DeleteDigitalChannel(int channelGroupId, int channelNumber)
        {
            DigitalChannel digitalChannel = DeviceDA.LoadDigitalChannel(channelGroupId, channelNumber);
            DeviceChannelGroup channelGroup = DeviceDA.LoadDeviceChannelGroup(channelGroupId);
            DeleteDigitalChannel(channelGroup.DeviceId, digitalChannel, true);
        }

        private void DeleteDigitalChannel(int deviceId, DigitalChannel digitalChannel, bool sendIdleChannels)
        {
            // Switching the channel to a non-custom signalling releases its custom CAS policy when no
            // other channel on the gateway uses it.
            DeviceCASAllocationAndDeallocation(digitalChannel, deviceId, eCAS_SignallingMode.No_Signalling, null, true);

            Domains.RequestBuilder.DigitalChannelDeleted(digitalChannel, deviceId);
            DeviceDA.DeleteDigitalChannel(digitalChannel.ChannelGroupId, digitalChannel.ChannelNumber);

            if (sendIdleChannels)
            {
                Domains.RequestBuilder.SendDigitalIdleChannels(deviceId);
            }
        }

        private static void EnsureDigitalChannelNumberFitsTrunk(IG330 device, int channelNumber)
        {
            int maxChannelNumber = device.DigitalTrunkType == eTrunkType.T1
                ? DigitalChannel.kMaxT1ChannelNumber
                : DigitalChannel.kMaxE1ChannelNumber;

            if (channelNumber < 1 || channelNumber > maxChannelNumber)
            {
                throw new DeviceChannelException(Resources.ChannelNumberOutOfRange);
            }
        }

        #endregion

        #region SB-RTP channels

        public SbRtpChannel LoadSbRtpChannel(int channelGroupId, int channelNumber)
        {
            SbRtpChannel sbRtpChannel = DeviceDA.LoadSbRtpChannel(channelGroupId, channelNumber);
            Domains.RequestBuilder.WireUpSbRtpChannelUpdates(sbRtpChannel);
            return sbRtpChannel;
        }

        public ReadOnlyCollection<SbRtpChannel> ListSbRtpChannelByDevice(int deviceId)
        {
            return DeviceDA.ListSbRtpChannelByDevice(deviceId);
        }

        public ReadOnlyCollection<SbRtpChannel> ListSbRtpChannelByDeviceAndMediaSbRtp(int deviceId, int sbRtpMediaId)
        {
            return DeviceDA.ListSbRtpChannelByDeviceAndMediaSbRtp(deviceId, sbRtpMediaId);
        }

        /// <summary>
        /// The channel takes one of the voice service's sub voice services on the gateway's region
        /// (allocated here unless one is given).
        /// </summary>
        internal SbRtpChannel CreateSbRtpChannel(IG330 device, int channelGroupId, int channelNumber, int voiceServiceId,
            int? subVoiceServiceId, int mediaSbRtpId, bool enableTx)
        {
            int regionId = device.RegionId.Value;
            int allocatedSubVoiceServiceId = subVoiceServiceId ?? AllocateSbRtpSubVoiceService(regionId, voiceServiceId);

            SbRtpChannel sbRtpChannel = DeviceDA.CreateSbRtpChannel(channelGroupId, channelNumber, allocatedSubVoiceServiceId, mediaSbRtpId);
            sbRtpChannel.EnableTx = enableTx;

            Domains.RequestBuilder.SbRtpChannelCreatedOrUpdated(sbRtpChannel, regionId);
            Domains.ICSFileBuilder.OnDeviceSbRTPChannelUpdate(device);
            Domains.RequestBuilder.WireUpSbRtpChannelUpdates(sbRtpChannel);
            return sbRtpChannel;
        }

        internal void UpdateSbRtpChannel(int channelGroupId, int channelNumber, byte[] rowVersion, int mediaSbRtpId, bool enableTx)
        {
            SbRtpChannel sbRtpChannel = LoadSbRtpChannel(channelGroupId, channelNumber);
            BaseObject.CheckRowVersionsEqual(rowVersion, sbRtpChannel.RowVersion);

            sbRtpChannel.MediaSbRtpId = mediaSbRtpId;
            sbRtpChannel.EnableTx = enableTx;
        }

        /// <summary>
        /// The channel moves to a sub voice service of the new voice service; the whole channel is
        /// sent again.
        /// </summary>
        internal void UpdateSbRtpChannelWithNewVoiceService(IG330 device, int voiceServiceId, int channelGroupId, int channelNumber,
            byte[] rowVersion, int mediaSbRtpId, bool enableTx)
        {
            SbRtpChannel sbRtpChannel = DeviceDA.LoadSbRtpChannel(channelGroupId, channelNumber);
            BaseObject.CheckRowVersionsEqual(rowVersion, sbRtpChannel.RowVersion);

            int regionId = device.RegionId.Value;
            sbRtpChannel.SubVoiceServiceId = AllocateSbRtpSubVoiceService(regionId, voiceServiceId);
            sbRtpChannel.MediaSbRtpId = mediaSbRtpId;
            sbRtpChannel.EnableTx = enableTx;

            Domains.RequestBuilder.SbRtpChannelCreatedOrUpdated(sbRtpChannel, regionId);
            Domains.ICSFileBuilder.OnDeviceSbRTPChannelUpdate(device);
        }

        /// <summary>
        /// Deletes the group's SB-RTP channel with this number; nothing happens when there is none.
        /// </summary>
        internal void DeleteSbRtpChannel(IG330 device, DeviceChannelGroup channelGroup, int channelNumber)
        {
            SbRtpChannel sbRtpChannel;
            try
            {
                sbRtpChannel = DeviceDA.LoadSbRtpChannel(channelGroup.Id, channelNumber);
            }
            catch (RowDoesNotExistException)
            {
                return;
            }

            Domains.RequestBuilder.SbRtpChannelDeleted(channelGroup, sbRtpChannel.ChannelNumber);
            DeviceDA.DeleteSbRtpChannel(channelGroup.Id, channelNumber);
            Domains.ICSFileBuilder.OnDeviceSbRTPChannelUpdate(device);
        }

        /// <summary>
        /// SB-RTP channels on a removed sub voice service move to another sub voice service of the
        /// same voice service on the region, and are sent again.
        /// </summary>
        private void ReallocateSbRtpChannelSubVoiceServiceAllocations(int voiceServiceId, int regionId, params int[] removedSubVoiceServiceIds)
        {
            var removed = new HashSet<int>(removedSubVoiceServiceIds);

            foreach (DeviceChannelGroup channelGroup in DeviceDA.ListDeviceChannelGroupByVoiceServiceAndRegion(voiceServiceId, regionId))
            {
                foreach (SbRtpChannel sbRtpChannel in DeviceDA.ListSbRtpChannelsByChannelGroup(channelGroup.Id))
                {
                    if (removed.Contains(sbRtpChannel.SubVoiceServiceId))
                    {
                        sbRtpChannel.SubVoiceServiceId = AllocateSbRtpSubVoiceService(regionId, voiceServiceId);
                        Domains.RequestBuilder.SbRtpChannelCreatedOrUpdated(sbRtpChannel, regionId);
                    }
                }
            }
        }

        /// <summary>
        /// The voice service no longer offers SB-RTP on the region (or was removed from it), so the
        /// SB-RTP channels carrying it there are deleted.
        /// </summary>
        private void RemoveSbRtpChannelsForVoiceService(int voiceServiceId, int regionId, bool voiceServiceRemoved)
        {
            foreach (DeviceChannelGroup channelGroup in DeviceDA.ListDeviceChannelGroupByVoiceServiceAndRegion(voiceServiceId, regionId))
            {
                IG330 device = LoadByID(channelGroup.DeviceId) as IG330;
                foreach (SbRtpChannel sbRtpChannel in DeviceDA.ListSbRtpChannelsByChannelGroup(channelGroup.Id).ToList())
                {
                    Domains.RequestBuilder.SbRtpChannelDeleted(channelGroup, sbRtpChannel.ChannelNumber);
                    DeviceDA.DeleteSbRtpChannel(channelGroup.Id, sbRtpChannel.ChannelNumber);
                }

                if (device != null)
                {
                    Domains.ICSFileBuilder.OnDeviceSbRTPChannelUpdate(device);
                }

                if (voiceServiceRemoved)
                {
                    Domains.ICSFileBuilder.OnDeviceChannelGroupUpdate(channelGroup.DeviceId);
                }
            }
        }

        /// <summary>
        /// A voice service that now offers SB-RTP on the region (it has a multicast address): each
        /// iG330 channel group carrying it there gets an SB-RTP channel (on the group's channel
        /// number, with the default media policy and transmit setting) unless it has one.
        /// </summary>
        private void AddSbRtpChannelsForNewRegionVoiceService(int voiceServiceId, int regionId, int subVoiceServiceId, string multicastAddress)
        {
            if (string.IsNullOrEmpty(multicastAddress))
            {
                return;
            }

            int mediaSbRtpId = Domains.DeviceDefaults.LoadDeviceDefaults().MediaSbRtpId;
            bool enableTx = bool.Parse(Velrarix.CMS.Common.DataColumnAttribute.GetDefaultValue(typeof(SbRtpChannel), "EnableTx"));

            foreach (DeviceChannelGroup channelGroup in DeviceDA.ListDeviceChannelGroupByVoiceServiceAndRegion(voiceServiceId, regionId))
            {
                IG330 device = LoadByID(channelGroup.DeviceId) as IG330;
                if (device == null)
                {
                    continue;
                }

                bool hasSbRtpChannel = DeviceDA.ListSbRtpChannelsByChannelGroup(channelGroup.Id)
                    .Any(channel => channel.ChannelNumber == channelGroup.GroupNumber);
                if (!hasSbRtpChannel)
                {
                    CreateSbRtpChannel(device, channelGroup.Id, channelGroup.GroupNumber, voiceServiceId, subVoiceServiceId, mediaSbRtpId, enableTx);
                }
            }
        }

        private int AllocateSbRtpSubVoiceService(int regionId, int voiceServiceId)
        {
            int? subVoiceServiceId = DeviceDA.GetSubVoiceServiceAllocationForSbRtpChannel(regionId, voiceServiceId);
            if (subVoiceServiceId == null)
            {
                throw new DeviceChannelException(Resources.SbRtpChannelParamsNotRequired);
            }
            return subVoiceServiceId.Value;
        }

        #endregion

        #region RTP channels and links

        public ReadOnlyCollection<RtpChannel> ListRtpChannelByDevice(int deviceId)
        {
            return DeviceDA.ListRtpChannelByDevice(deviceId);
        }

        public ReadOnlyCollection<RtpChannel> ListRtpChannelByDeviceAndMediaRtpGateway(int deviceId, int mediaRtpGatewayId)
        {
            return DeviceDA.ListRtpChannelByDeviceAndMediaRtpGateway(deviceId, mediaRtpGatewayId);
        }

        public ReadOnlyCollection<RtpChannel> ListRtpChannelByRtpLink(int linkId)
        {
            return DeviceDA.ListRtpChannelByRtpLink(linkId);
        }

        public RtpChannel LoadRtpChannelByDeviceAndRtpLink(int deviceId, int linkId)
        {
            RtpChannel rtpChannel = DeviceDA.LoadRtpChannelByDeviceAndRtpLink(deviceId, linkId);
            if (rtpChannel != null)
            {
                Domains.RequestBuilder.WireUpRtpChannelUpdate(rtpChannel);
            }
            return rtpChannel;
        }

        internal bool DoesRtpChannelExist(int deviceId, int channelNumber)
        {
            return DeviceDA.DoesRtpChannelExist(deviceId, channelNumber);
        }

        internal RtpChannel CreateRtpChannel(int channelGroupId, int channelNumber, int linkId)
        {
            RtpChannel rtpChannel = DeviceDA.CreateRtpChannel(channelGroupId, channelNumber, linkId);
            DeviceChannelGroup channelGroup = DeviceDA.LoadDeviceChannelGroup(channelGroupId);

            Domains.RequestBuilder.RtpChannelCreated(rtpChannel, channelGroup.DeviceId);
            Domains.RequestBuilder.WireUpRtpChannelUpdate(rtpChannel);
            return rtpChannel;
        }

        internal void DeleteRtpChannel(int channelGroupId, int channelNumber)
        {
            RtpChannel rtpChannel = DeviceDA.LoadRtpChannel(channelGroupId, channelNumber);
            DeviceChannelGroup channelGroup = DeviceDA.LoadDeviceChannelGroup(channelGroupId);

            Domains.RequestBuilder.RtpChannelDeleted(rtpChannel, channelGroup.DeviceId);
            DeviceDA.DeleteRtpChannel(channelGroupId, channelNumber);
        }

        public RtpLink LoadRtpLink(int linkId)
        {
            RtpLink rtpLink = DeviceDA.LoadRtpLink(linkId);
            Domains.RequestBuilder.WireUpRtpLinkUpdate(rtpLink);
            return rtpLink;
        }

        /// <summary>
        /// The links the device is an end of, wired so that changes made to them reach the
        /// gateways.
        /// </summary>
        public ReadOnlyCollection<RtpLink> ListRtpLinkByDevice(int deviceId)
        {
            ReadOnlyCollection<RtpLink> rtpLinks = DeviceDA.ListRtpLinkByDevice(deviceId);
            foreach (RtpLink rtpLink in rtpLinks)
            {
                Domains.RequestBuilder.WireUpRtpLinkUpdate(rtpLink);
            }
            return rtpLinks;
        }

        internal RtpLink CreateRtpLink(WanLinkType linkType)
        {
            RtpLink rtpLink = DeviceDA.CreateRtpLink(linkType);
            Domains.RequestBuilder.WireUpRtpLinkUpdate(rtpLink);
            return rtpLink;
        }

        /// <summary>
        /// Row version checked first; changed values reach the gateways through the link's update
        /// events, so the link must be wired (as LoadRtpLink does).
        /// </summary>
        internal void UpdateRtpLink(RtpLink rtpLink, byte[] rowVersion, RingGroup ringGroup, int mediaRtpGatewayId, int port)
        {
            BaseObject.CheckRowVersionsEqual(rowVersion, rtpLink.RowVersion);

            rtpLink.RingGroup = ringGroup;
            rtpLink.MediaRtpGatewayId = mediaRtpGatewayId;
            rtpLink.Port = port;
        }

        internal void DeleteRtpLink(int linkId)
        {
            DeviceDA.DeleteRtpLink(linkId);
        }

        #endregion
    }
}
