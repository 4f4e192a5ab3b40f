/*
 * Turns configuration changes to devices, channel groups, channels, links, policies, sites and
 * PBXs into per-device comms updates, and later renders them as device profile XML. Changes arrive
 * either as direct business-layer calls or as notification-service event handlers; both kinds pass
 * contributors to UpdateDeviceProfile or UpdateDeviceProfileSection, or send single tags through
 * AddTag, AddTagToParent and the channel-tag helpers. Most channel changes first tell the mixer
 * group reset handler to reset, disable or conditionally reset the affected group. At build time,
 * PreBuildHandling must run first so the handler's recorded groups become PW_CONFERENCE tags.
 * Build then emits XML only for device ids held in _deviceProfiles. ClearData empties both
 * _deviceProfiles and the handler's groups, so the two stay in step between batches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Xml;
using Velrarix.CMS.Business.RequestBuilding.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.CloudBase;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.RequestBuilding.Contributors;
using Device = Velrarix.CMS.BusinessModel.Device;
using User = Velrarix.CMS.BusinessModel.User;
using static Velrarix.CMS.Business.RequestBuilding.DataAccess.DeviceDataAccess;
using CommsRequest = Velrarix.CMS.BusinessProcess.CommsRequest;

namespace Velrarix.CMS.RequestBuilding
{
    internal partial class CommsRequestBuilder : BusinessProcessBase, IXmlBuilder
    {
        #region Send Requests - Business Layer Calls
        
        /// <summary>
        /// Sends a user's talk-rights setting for one voice service to the deskstation the user
        /// sits at. Nothing is sent unless the device is an iSeriesDevice other than ID100 and is
        /// the source of the service on a channel it can hear.
        /// </summary>
        public void SendTalkRights(int userId, int voiceServiceId, eVoiceServicePermission permission)
        {
            Device device = Domains.Device.LoadDeskstationByUser(userId);

            // ensure that device is an iSeriesDevice and not an ID100 (ID100 does not support talk rights)
            if (device != null && device as iSeriesDevice != null && !(device is ID100))
            {
                // A null channel number means the device does not carry this voice service, so no
                // tag is produced.
                int? channelNumber = (device as iSeriesDevice).GetVoiceServiceChannelNumber(voiceServiceId);
                
                // is device source of this voice service
                if (channelNumber != null)
                {
                    // Example: if the service sits on channel 5 and the device is allowed 4
                    // channels, 5 > 4 and the method returns without sending anything.
                    int maxAllowedChannel = BusinessProcess.Device.GetMaxChannelsAllowedForDevice(device);

                    // dont allow a user to receive a voice service on a channel that the device is limited to and not able to "hear". 
                    // This removes invalid talk back requests.
                    if (channelNumber > maxAllowedChannel)
                    {
                        return;
                    }

                    // The user's channel record gives the Latched flag, which combines with the
                    // permission to form the comms value.
                    UserChannel userChannel = Domains.User.LoadUserChannel(userId, channelNumber.Value);

                    string talkRightsSetting = Domains.HootTalkRights.GetTalkRightsCommsValue(permission, userChannel.Latched);

                    // this message is added as a child tag on the voice service xml node for the device they are assigned to
                    this.AddVoiceServiceChannelTag(device.Id, channelNumber, "TALK_RIGHTS_{0}", talkRightsSetting);
                }
            }
        }

        /// <summary>
        /// For every device whose digital trunk policy of this type had the deleted id, resets all
        /// its digital mixer groups and resends the digital trunk section built from a null policy.
        /// </summary>
        public void SendRequestsWhenDigitalTrunkPolicyDeleted(eTrunkType trunkType, int trunkIdDeleted)
        {
            foreach (DeviceDataAccess.DeviceData deviceData in _deviceDataAccess.ListDevicesByDigitalTrunkPolicy(trunkType, trunkIdDeleted))
            {
                _iG330MixerGroupResetHandler.ResetAllMixerGroups_Digital(deviceData.Id);

                // A new contributor with a null second argument is created for each device, so
                // each device gets its own default trunk settings.
                IContributor digitalTrunkContributor = _contributorFactory.GetDigitalTrunkContributor(trunkType, null);
                this.UpdateDeviceProfile(digitalTrunkContributor, deviceData.Id);
            }
        }

        /// <summary>
        /// Whether a handset change needs a mixer group reset depends on the device and its
        /// firmware, so the decision is left to FirmwareCompatability.
        /// </summary>
        public void DeviceChannelGroupHandsetAttachedUpdate(Device device, DeviceChannelGroup deviceChannelGroup)
        {
            if (FirmwareCompatability.MixerGroupResetRequiredOnHandsetAttachedUpdate(device, deviceChannelGroup))
            {
                _iG330MixerGroupResetHandler.ResetMixerGroup(deviceChannelGroup);
            }
        }

        /// <summary>
        /// The reset handler decides from the MIXERINPUT_MUTE_T1E1_ tag prefix whether this mute
        /// change needs the group reset.
        /// </summary>
        public void DigitalChannelMuteRxUpdate(DeviceChannelGroup deviceChannelGroup)
        {
            _iG330MixerGroupResetHandler.ResetMixerGroupIfRequired(deviceChannelGroup, "MIXERINPUT_MUTE_T1E1_");
        }

        public void SendIG330DiagnosticsUpdate(IG330 ig330Device)
        {
            IContributor contributor = _contributorFactory.GetIG330DiagnosticsContributor(ig330Device);
            UpdateDeviceProfileSection(contributor, ig330Device.Id);
        }

        public void SendDeviceRedundancySettings(IG330 ig330Device)
        {
            IContributor contributor = _contributorFactory.GetDeviceRedundancyContributor(ig330Device);
            UpdateDeviceProfile(contributor, ig330Device.Id);
        }

        /// <summary>
        /// Resets the group's mixer group before resending its section, so the PRE/POST tags
        /// written by ResetOrDisableMixerGroups surround the new settings.
        /// </summary>
        public void DeviceChannelGroupCreatedOrUpdated(DeviceChannelGroup deviceChannelGroup)
        {
            Device device = Domains.Device.LoadByID(deviceChannelGroup.DeviceId);
            
            this._iG330MixerGroupResetHandler.ResetMixerGroup(deviceChannelGroup);

            IContributor contributor = this._contributorFactory.GetDeviceChannelGroupContributor(device, deviceChannelGroup);
            this.UpdateDeviceProfileSection(contributor, deviceChannelGroup.DeviceId);
        }

        /// <summary>
        /// Same flow as DeviceChannelGroupCreatedOrUpdated, except the dmvsChannel flag is passed
        /// on to the contributor factory.
        /// </summary>
        public void DeviceChannelGroupProvisioningUpdate(DeviceChannelGroup deviceChannelGroup, bool dmvsChannel)
        {
            Device device = Domains.Device.LoadByID(deviceChannelGroup.DeviceId);

            this._iG330MixerGroupResetHandler.ResetMixerGroup(deviceChannelGroup);

            IContributor contributor = this._contributorFactory.GetDeviceChannelGroupContributor(device, deviceChannelGroup, dmvsChannel);
            this.UpdateDeviceProfileSection(contributor, deviceChannelGroup.DeviceId);
        }

        public void DeviceChannelGroupDeleted(DeviceChannelGroup deviceChannelGroup)
        {
            // A deleted group is disabled rather than reset, so only GROUP_ENABLED_PRE_ false is
            // later written for it.
            _iG330MixerGroupResetHandler.DisableMixerGroup(deviceChannelGroup);

            // clear the tag that enables the handset group on the device
            if (deviceChannelGroup.HandsetAttached)
            {
                // HANDSET_GROUP is cleared only when a handset was attached; groups without a
                // handset leave that tag alone.
                this.AddTag(deviceChannelGroup.DeviceId, "HANDSET_GROUP", "0");
            }

            // The default contributor is chosen by group number alone, returning that group slot
            // to default settings.
            IContributor contributor = this._contributorFactory.GetDeviceChannelGroupDefaultContributor(deviceChannelGroup.GroupNumber);
            this.UpdateDeviceProfileSection(contributor, deviceChannelGroup.DeviceId);
        }

        /// <summary>
        /// Resends the section of every channel group on the device, one update per group. No mixer
        /// group is reset here.
        /// </summary>
        private void ResendDeviceChannelGroupSettings(int deviceId)
        {
            Device device = Domains.Device.LoadByID(deviceId);
            ReadOnlyCollection<DeviceChannelGroup> deviceChannelGroupList = Domains.Device.ListDeviceChannelGroupByDevice(deviceId);

            foreach (DeviceChannelGroup deviceChannelGroup in deviceChannelGroupList)
            {
                IContributor contributor = this._contributorFactory.GetDeviceChannelGroupContributor(device, deviceChannelGroup);
                this.UpdateDeviceProfileSection(contributor, deviceChannelGroup.DeviceId);
            }
        }

        public void DigitalChannelCreated(DigitalChannel digitalChannel, int ig330Id)
        {
            // The channel group is loaded only to reset its mixer group; the profile update goes
            // to the ig330Id passed in.
            DeviceChannelGroup deviceChannelGroup = Domains.Device.LoadDeviceChannelGroup(digitalChannel.ChannelGroupId);

            this._iG330MixerGroupResetHandler.ResetMixerGroup(deviceChannelGroup);

            IContributor contributor = this._contributorFactory.GetDigitalChannelContributor(digitalChannel);

            this.UpdateDeviceProfileSection(contributor, ig330Id);
        }

        public void DigitalChannelDeleted(DigitalChannel digitalChannel, int ig330Id)
        {
            DeviceChannelGroup deviceChannelGroup = Domains.Device.LoadDeviceChannelGroup(digitalChannel.ChannelGroupId);

            this._iG330MixerGroupResetHandler.ResetMixerGroup(deviceChannelGroup);

            // A deleted channel is overwritten with the default settings for its channel number.
            IContributor contributor = this._contributorFactory.GetDigitalChannelDefaultContributor(digitalChannel.ChannelNumber);

            this.UpdateDeviceProfileSection(contributor, ig330Id);
        }

        public void SendDigitalIdleChannels(int ig330Id)
        {
            // The cast throws InvalidCastException if the id does not belong to an IG330, since
            // the trunk type is read from it.
            IG330 ig330Device = (IG330)Domains.Device.LoadByID(ig330Id);
            ReadOnlyCollection<DigitalChannel> digitalChannels = Domains.Device.ListDigitalChannelByDevice(ig330Id);

            // The idle mask is built from all digital channels on the device together with its
            // trunk type and sent as one tag.
            AddTag(ig330Id, "LINE_INTERFACE_IDLE_MASK_1", CommsHelper.GetLineIdleMaskCommsString(digitalChannels,ig330Device.DigitalTrunkType));
        }

        public void SbRtpChannelCreatedOrUpdated(SbRtpChannel sbRtpChannel, int regionId)
        {
            DeviceChannelGroup deviceChannelGroup = Domains.Device.LoadDeviceChannelGroup(sbRtpChannel.ChannelGroupId);

            this._iG330MixerGroupResetHandler.ResetMixerGroup(deviceChannelGroup);

            // The region id comes from the caller; SbRtpChannelMediaUpdate passes the device's own
            // region instead.
            IContributor contributor = this._contributorFactory.GetSbRtpChannelContributor(sbRtpChannel, null, regionId);

            this.UpdateDeviceProfileSection(contributor, deviceChannelGroup.DeviceId);
        }

        /// <summary>
        /// The caller supplies the group and channel number directly, as the channel record no
        /// longer exists to look them up.
        /// </summary>
        public void SbRtpChannelDeleted(DeviceChannelGroup channelGroup, int channelNumber)
        {
            this._iG330MixerGroupResetHandler.ResetMixerGroup(channelGroup);

            IContributor contributor = this._contributorFactory.GetSbRtpChannelDefaultContributor(channelNumber);

            this.UpdateDeviceProfileSection(contributor, channelGroup.DeviceId);
        }

        /// <summary>
        /// Follows the same reset-then-section pattern as DigitalChannelCreated, with the RTP
        /// channel contributor.
        /// </summary>
        public void RtpChannelCreated(RtpChannel rtpChannel, int ig330Id)
        {
            DeviceChannelGroup deviceChannelGroup = Domains.Device.LoadDeviceChannelGroup(rtpChannel.ChannelGroupId);

            this._iG330MixerGroupResetHandler.ResetMixerGroup(deviceChannelGroup);

            IContributor contributor = this._contributorFactory.GetRtpChannelContributor(rtpChannel, null);

            this.UpdateDeviceProfileSection(contributor, ig330Id);
        }

        public void RtpChannelDeleted(RtpChannel rtpChannel, int ig330Id)
        {
            DeviceChannelGroup deviceChannelGroup = Domains.Device.LoadDeviceChannelGroup(rtpChannel.ChannelGroupId);

            this._iG330MixerGroupResetHandler.ResetMixerGroup(deviceChannelGroup);

            IContributor contributor = this._contributorFactory.GetRtpChannelDefaultContributor(rtpChannel.ChannelNumber);

            this.UpdateDeviceProfileSection(contributor, ig330Id);
        }

        /// <summary>
        /// Allocating a CAS policy sends its signalling settings for the given variant number
        /// through UpdateDeviceProfile, not the section variant.
        /// </summary>
        public void DeviceCASPolicyAllocationCreated(int casPolicyId, int casVariantNumber, int ig330Id)
        {
            IContributor contributor = this._contributorFactory.GetCAS_SignallingContributor(casPolicyId, casVariantNumber);
            this.UpdateDeviceProfile(contributor, ig330Id);
        }

        public void DeviceCASPolicyAllocationDeleted(CAS_Type casType, int casVariantNumber, int ig330Id)
        {
            // On deletion the default contributor is chosen from the CAS type and variant number,
            // as the policy id is no longer used.
            IContributor contributor = this._contributorFactory.GetCAS_SignallingDefaultContributor(casType, casVariantNumber);
            this.UpdateDeviceProfile(contributor, ig330Id);
        }

        #endregion

        #region Send Requests - NotificationService Event Handlers

        /// <summary>
        /// Events whose channel group cannot be loaded are ignored. Otherwise the tag goes under
        /// the DIGITAL_CHANNEL node for the event's channel number.
        /// </summary>
        private void DigitalChannelUpdate(object sender, DigitalChannelUpdateEventArgs e)
        {
            DeviceChannelGroup deviceChannelGroup = Domains.Device.LoadDeviceChannelGroup(e.ChannelGroupId);
            if (deviceChannelGroup != null)
            {
                this._iG330MixerGroupResetHandler.ResetMixerGroupIfRequired(deviceChannelGroup, e.Tag);

                this.AddTagToParent(deviceChannelGroup.DeviceId, e.Tag, e.Value, "DIGITAL_CHANNEL", e.ChannelNumber);
            }
        }

        private void CloudBaseCollectionUpdate(object sender, CloudBaseCollectionUpdateEventArgs e)
        {
            // there is no way to update a quantum device that is using a cloudbase tx agent.
            // instead the device will be updated twice hence the need for the cloudbase collection
            // event handler, as it will update all quantum devices that are linked to the cloudbase collection via any of it's tx pages.
            ReadOnlyCollection<Device> devicesUsingCloudBaseCollection = Domains.Device.ListDeviceByCloudBaseCollection(e.CloudBaseCollectionId);
            // Every device linked to the collection receives the same tag and value, with no
            // filtering by device type.
            foreach (Device device in devicesUsingCloudBaseCollection)
            {
                // there is no way to tell that a device has the agent, but we know that it has a destination mixer input id
                // and that it is paired and an agent.
                this.AddTag(device.Id, e.Tag, e.Value);
            }
        }

        /// <summary>
        /// When a custom CAS link changes, the value sent is taken from each matching CAS policy
        /// allocation on the device rather than from the event.
        /// </summary>
        private void DigitalChannelCustomCASUpdate(object sender, DigitalChannelCustomCASLinkEventArgs e)
        {
            DeviceChannelGroup deviceChannelGroup = Domains.Device.LoadDeviceChannelGroup(e.ChannelGroupId);
            if (deviceChannelGroup != null)
            {
                this._iG330MixerGroupResetHandler.ResetMixerGroupIfRequired(deviceChannelGroup, e.Tag);

                // get all cas policy allocations for device (should be a maximum of 800, usually this will be a very small number)
                foreach (DeviceCASPolicyAllocation deviceCASPolicyAllocation in Domains.Device.ListDeviceCASPolicyAllocationByDeviceId(deviceChannelGroup.DeviceId))
                {
                    // find the cas policy allocation that matches the cas policy that we have updated
                    if (deviceCASPolicyAllocation.CustomCASSignallingID == e.CustomCASSignallingId)
                    {
                        // If several allocations share the custom signalling id, one tag is added
                        // per match, each under the same channel.
                        this.AddTagToParent(deviceChannelGroup.DeviceId, e.Tag, deviceCASPolicyAllocation.GetCommsValue(), "DIGITAL_CHANNEL", e.ChannelNumber);
                    }
                }
            }
        }

        /// <param name="deviceChannelGroup">the device's channel group required if the value should be changed to 0 or 2</param>
        /// <param name="customCASSignallingId">Only required if casSignallingMode is <code>eCAS_SignallingMode.Custom</code></param>
        public void SendCASMode(int deviceId, DeviceChannelGroup deviceChannelGroup, int channelNumber, eCAS_SignallingMode casSignallingMode, int? customCASSignallingId)
        {
            // The group is reset whatever the mode, so deviceChannelGroup must be supplied for
            // every call.
            this._iG330MixerGroupResetHandler.ResetMixerGroup(deviceChannelGroup);

            // In Custom mode customCASSignallingId must be non-null, since reading .Value on an
            // empty int? throws InvalidOperationException. No tag is sent if no allocation
            // matches.
            if (casSignallingMode == eCAS_SignallingMode.Custom) // custom cas signalling
            {
                // get all cas policy allocations for device (should be a maximum of 800, usually this will be a very small number)
                foreach (DeviceCASPolicyAllocation deviceCASPolicyAllocation in Domains.Device.ListDeviceCASPolicyAllocationByDeviceId(deviceId))
                {
                    // find the cas policy allocation that matches the cas policy that we have updated
                    if (deviceCASPolicyAllocation.CustomCASSignallingID == customCASSignallingId.Value)
                    {
                        this.AddTagToParent(deviceId, "CHANNEL_SIGNALLING_MODE_1_", deviceCASPolicyAllocation.GetCommsValue(), "DIGITAL_CHANNEL", channelNumber);
                    }
                }
            }
            else // normal cas signalling
            {
                // For non-custom modes the tag value is the comms string attached to the enum
                // member.
                this.AddTagToParent(deviceId, "CHANNEL_SIGNALLING_MODE_1_", CommsValueAttribute.GetString(casSignallingMode), "DIGITAL_CHANNEL", channelNumber);
            }
        }

        /// <summary>
        /// Same pattern as DigitalChannelUpdate, but the tag is placed under the SBRTP_CHANNEL
        /// node.
        /// </summary>
        private void SbRtpChannelUpdate(object sender, SbRtpChannelUpdateEventArgs e)
        {
            DeviceChannelGroup deviceChannelGroup = Domains.Device.LoadDeviceChannelGroup(e.ChannelGroupId);
            if (deviceChannelGroup != null)
            {
                this._iG330MixerGroupResetHandler.ResetMixerGroupIfRequired(deviceChannelGroup, e.Tag);

                this.AddTagToParent(deviceChannelGroup.DeviceId, e.Tag, e.Value, "SBRTP_CHANNEL", e.ChannelNumber);
            }
        }

        private void SbRtpChannelMediaUpdate(object sender, SbRtpChannelMediaUpdateEventArgs e)
        {
            // Notification service can't fire an 'add' event when new sbrtp objects are created.
            // Hence use Load instead of LoadByChannelGroupId
            SbRtpChannel sbRtpChannel = Domains.Device.LoadSbRtpChannel(e.ChannelGroupId, e.ChannelNumber);

            // Unlike the other handlers the group is not checked for null, and device.RegionId
            // must have a value for the contributor call.
            DeviceChannelGroup deviceChannelGroup = Domains.Device.LoadDeviceChannelGroup(e.ChannelGroupId);

            Device device = Domains.Device.LoadByID(deviceChannelGroup.DeviceId);

            this._iG330MixerGroupResetHandler.ResetMixerGroup(deviceChannelGroup);

            IContributor contributor = this._contributorFactory.GetSbRtpChannelContributor(sbRtpChannel, null,device.RegionId.Value);

            this.UpdateDeviceProfileSection(contributor, device.Id);
        }

        /// <summary>
        /// Same pattern as DigitalChannelUpdate, placing the tag under the WAN_CHANNEL node.
        /// </summary>
        private void RtpChannelUpdate(object sender, RtpChannelUpdateEventArgs e)
        {
            DeviceChannelGroup deviceChannelGroup = Domains.Device.LoadDeviceChannelGroup(e.ChannelGroupId);
            if (deviceChannelGroup != null)
            {
                this._iG330MixerGroupResetHandler.ResetMixerGroupIfRequired(deviceChannelGroup, e.Tag);

                this.AddTagToParent(deviceChannelGroup.DeviceId, e.Tag, e.Value, "WAN_CHANNEL", e.ChannelNumber);
            }
        }

        private void RtpLinkUpdate(object sender, RtpLinkUpdateEventArgs e)
        {
            // RTP link values are shared across many different channels, find parents that use this link so that we can send a comms update.
            IList<Device> devices = Domains.Device.ListByWanLink(e.LinkId);
            foreach (Device device in devices)
            {
                // IG330 is tested first, so only devices that fail that test reach the
                // iSeriesDevice branch. Devices of any other type are skipped.
                if (device is IG330)
                {
                    // On an IG330 the link maps to one RTP channel, whose group is conditionally
                    // reset and whose number picks the WAN_CHANNEL parent.
                    RtpChannel activeChannel = Domains.Device.LoadRtpChannelByDeviceAndRtpLink(device.Id, e.LinkId);
                    DeviceChannelGroup channelGroup = Domains.Device.LoadDeviceChannelGroup(activeChannel.ChannelGroupId);

                    _iG330MixerGroupResetHandler.ResetMixerGroupIfRequired(channelGroup, e.Tag);

                    AddTagToParent(device.Id, e.Tag, e.Value, "WAN_CHANNEL", activeChannel.ChannelNumber);
                }
                else if (device is iSeriesDevice)
                {
                    WanDeviceChannel wanChannel = Domains.Device.WanManager.FindWanChannelUsingWanLink(device as I_iSeriesGatewayCapable, e.LinkId);
                    if (wanChannel == null)
                    {
                        // An iSeries device listed for the link but lacking a WAN channel for it
                        // stops the whole loop with an exception, so later devices receive no
                        // update.
                        throw new Common.Exceptions.BadLogicException("Unable to send comms update for iSeries WanLink, WanDeviceChannel not found.");
                    }

                    // Only the port and external-mode tags are translated for iSeries devices; any
                    // other tag is silently ignored.
                    switch (e.Tag)
                    {
                        case "WAN_STREAM_PORT_":
                            // MANUAL_PORT_NUMBERING is sent as ON before the port, so the device
                            // accepts the explicit WAN_PORT value.
                            AddTag(device.Id, "MANUAL_PORT_NUMBERING", "ON");
                            AddChannelTag((iSeriesDevice)device, "WAN_PORT_{0}", wanChannel.WanChannelNumber, e.Value);
                            break;
                        case "WAN_STREAM_EXTERNAL_MODE_":
                            // External is the default: "TRUE" keeps External, "FALSE" gives
                            // Internal, and any other value also stays External.
                            RingGroup ringGroup = RingGroup.External;
                            if (e.Value == "TRUE")
                            {
                                ringGroup = RingGroup.External;
                            }
                            else if (e.Value == "FALSE")
                            {
                                ringGroup = RingGroup.Internal;
                            }

                            AddChannelTag((iSeriesDevice)device, "GATEWAY_TYPE_{0}", wanChannel.WanChannelNumber, CommsValueAttribute.GetString(ringGroup));
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Every RTP channel on the link has its mixer group reset and its full RTP channel section
        /// resent.
        /// </summary>
        private void RtpLinkMediaPolicyUpdate(object sender, RtpLinkMediaUpdateEventArgs e)
        {
            // find all WAN devices and send an update
            foreach (RtpChannel rtpChannel in Domains.Device.ListRtpChannelByRtpLink(e.LinkId))
            {
                DeviceChannelGroup deviceChannelGroup = Domains.Device.LoadDeviceChannelGroup(rtpChannel.ChannelGroupId);
                this._iG330MixerGroupResetHandler.ResetMixerGroup(deviceChannelGroup);

                IContributor contributor = this._contributorFactory.GetRtpChannelContributor(rtpChannel, null);
            
                this.UpdateDeviceProfileSection(contributor, deviceChannelGroup.DeviceId);
            }
        }

        private void RtpLinkDestinationGatewayUpdate(object sender, RtpLinkDestinationGatewayUpdateEventArgs e)
        {
            // A device id of -1 means there is no device to update, so the event is dropped.
            if (e.DeviceId == -1)
            {
                return;
            }
            
            Device device = Domains.Device.LoadByID(e.DeviceId);
            Device destinationGateway = Domains.Device.LoadByID(e.DestinationGatewayId);
           
            // The address string is derived from both the device and its destination gateway
            // before being sent for this link.
            string destinationGatewayAddress = WANConnectionManager.GetDestinationGatewayAddressString(device, destinationGateway);
            SendDestinationGatewayAddress(e.DeviceId, e.LinkId, destinationGatewayAddress);
        }

        private void RtpLinkNetworkServiceAddressUpdate(object sender, LinkNetworkServiceAddressUpdateEventArgs e)
        {
            RtpChannel rtpChannel = Domains.Device.LoadRtpChannelByDeviceAndRtpLink(e.DeviceId, e.LinkId);
            DeviceChannelGroup channelGroup = Domains.Device.LoadDeviceChannelGroup(rtpChannel.ChannelGroupId);

            var device = Domains.Device.LoadByID(channelGroup.DeviceId);
            _iG330MixerGroupResetHandler.ResetMixerGroup(channelGroup);

            // The contributor depends on service type, address id, device type and firmware
            // version.
            var builder = _contributorFactory.GetNetworkServiceContributor(e.Type, e.NetworkServiceAddressId, device.Type, device.FirmwareVersion);
            // The callback routes each tag/value pair the contributor produces to the WAN_CHANNEL
            // parent of this RTP channel.
            builder.Build((string tag, string value) =>
            {
                AddTagToParent(channelGroup.DeviceId, tag, value, "WAN_CHANNEL", rtpChannel.ChannelNumber);
            });
        }

        /// <summary>
        /// Converts the reset handler's recorded mixer groups into PW_CONFERENCE tags. Disabled
        /// gives one PRE tag set false; Reset gives PRE false followed by POST true; any other
        /// state adds nothing.
        /// </summary>
        private void ResetOrDisableMixerGroups()
        {
            foreach (KeyValuePair<MixerGroupKey, eMixerGroupResetType> mixerGroup in this._iG330MixerGroupResetHandler.GetMixerGroups())
            {
                if (mixerGroup.Value == eMixerGroupResetType.Disabled)
                {
                    this.AddTagToParent(mixerGroup.Key.DeviceId, "GROUP_ENABLED_PRE_", (TrueFalseBool)false, "PW_CONFERENCE", mixerGroup.Key.GroupNumber);
                }
                else if (mixerGroup.Value == eMixerGroupResetType.Reset)
                {
                    this.AddTagToParent(mixerGroup.Key.DeviceId, "GROUP_ENABLED_PRE_", (TrueFalseBool)false, "PW_CONFERENCE", mixerGroup.Key.GroupNumber);
                    this.AddTagToParent(mixerGroup.Key.DeviceId, "GROUP_ENABLED_POST_", (TrueFalseBool)true, "PW_CONFERENCE", mixerGroup.Key.GroupNumber);
                }
            }
        }
        #endregion

        #region Send Requests - Domain Helper Calls

        /// <summary>
        /// Clears the stored device profiles and the recorded mixer groups together, so no tag or
        /// reset carries over into the next batch.
        /// </summary>
        public void ClearData()
        {
            this._deviceProfiles.Clear();
            this._iG330MixerGroupResetHandler.ClearMixerGroups();
        }

        public void OnPbxDeleted(int pbxId)
        {
            // Only IG330 devices have their ICS IPv4 and IPv6 addresses blanked; other device
            // types on the PBX are untouched.
            List<DeviceData> deviceDataList = this._deviceDataAccess.ListDevicesByPbx(pbxId).ToList();
            foreach (DeviceData deviceData in deviceDataList)
            {
                if (deviceData.Type == DeviceType.IG330)
                {
                    this.AddTag(deviceData.Id, "ICS_ADDRESS", String.Empty);
                    this.AddTag(deviceData.Id, "ICS_IP6_ADDRESS", String.Empty);
                }
            }
        }

        public void OnRecordingDeleted(int recordingId)
        {
            List<DeviceData> deviceDataList = this._deviceDataAccess.ListDevicesByRecording(recordingId).ToList();
            foreach (DeviceData deviceData in deviceDataList)
            {
                // Only ID808 devices get the recording section resent, built with a null
                // recording.
                if (deviceData.Type == DeviceType.ID808)
                {
                    IContributor contributor = this._contributorFactory.GetRecordingContributor(null, deviceData.Type);
                    this.UpdateDeviceProfile(contributor, deviceData.Id);
                }
            }
        }

        public void SendRequestsWhenCallForwardingRecipientDeleted(int userId)
        {
            List<DeviceData> deviceDataList = this._deviceDataAccess.ListDevicesByIntercomCallForwardingRecipient(userId).ToList();
            foreach (DeviceData deviceData in deviceDataList)
            {
                // Each affected device gets call forwarding switched off with no recipient.
                IContributor contributor = this._contributorFactory.GetIntercomCallForwardingContributor(null, IntercomCallForwardingMode.Off);
                this.UpdateDeviceProfile(contributor, deviceData.Id);
            }
        }
      
        /// <summary>
        /// Sends nothing for a null user or a user with no seated deskstation.
        /// </summary>
        public void SendPairedUserCommsRequests(User user)
        {
            // user will be null if this is a devices comms profile. We dont need to send anything in this scenario.
            if (user != null)
            {
                // send update to user device paired device
                if (user.SeatedDeskstationDevice != null)
                {
                    IContributor contributor = this._contributorFactory.GetPairedDeviceContributor(user);
                    this.UpdateDeviceProfile(contributor, user.SeatedDeskstationDevice.Id);
                }
            }
        }

        /// <summary>
        /// Same checks as the single-argument overload, but the contributor also receives the new
        /// paired user id, which may be null.
        /// </summary>
        public void SendPairedUserCommsRequests(User user, int? newPairedUserId)
        {
            // user will be null if this is a devices comms profile. We dont need to send anything in this scenario.
            if (user != null)
            {
                // send update to user device paired device
                if (user.SeatedDeskstationDevice != null)
                {
                    IContributor contributor = this._contributorFactory.GetPairedDeviceContributor(user, newPairedUserId);
                    this.UpdateDeviceProfile(contributor, user.SeatedDeskstationDevice.Id);
                }
            }
        }

        #endregion

        #region IXmlBuilder Members

        /// <summary>
        /// Yields the device ids currently in _deviceProfiles lazily, so the set seen depends on
        /// when the caller enumerates it.
        /// </summary>
        public IEnumerable<int> DeviceIds
        {
            get
            {
                foreach (int deviceId in _deviceProfiles.Keys)
                    yield return deviceId;
            }
        }

        /// <summary>
        /// Must run before Build so the mixer group PRE/POST tags are added to the profiles being
        /// rendered.
        /// </summary>
        public void PreBuildHandling()
        {
            this.ResetOrDisableMixerGroups();
        }

        /// <summary>
        /// The user id is ignored; a device can be built only if it has an entry in
        /// _deviceProfiles.
        /// </summary>
        public Boolean CanBuild(int deviceId, int? userId)
        {
            return this._deviceProfiles.ContainsKey(deviceId);
        }

        public void Build(DeviceDetails deviceDetails, int? userId, ref System.Text.StringBuilder xmlProfile)
        {
            if (CanBuild(deviceDetails.CommsClientId, userId))
            {
                // The stored profile is looked up by CommsClientId and transformed with the helper
                // for the device type.
                XmlDocument xmlDocumentCopy = XmlTransformHelperStore.Instance().GetDeviceProfileTransformHelper(deviceDetails.DeviceType).Transform(this._deviceProfiles[deviceDetails.CommsClientId]);

                // The profile tag is removed from the transformed XML, and an empty result appends
                // nothing to xmlProfile.
                String xmlProfileString = CommsRequest.RemoveProfileTag(xmlDocumentCopy.OuterXml, deviceDetails.DeviceType);
                if (xmlProfileString != String.Empty)
                {
                    xmlProfile.Append(xmlProfileString);
                }
            }
        }
        #endregion

        /// <summary>
        /// Every device using the policy gets the tag, with the value worked out per device by
        /// ProcessUserRecordingUpdateValues.
        /// </summary>
        private void UserRecordingPolicyUpdate(Object sender, UserRecordingUpdateEventArgs e)
        {
            List<DeviceData> devicesUsingUserRecordingPolicy = _deviceDataAccess.ListDevicesByUserRecordingPolicy(e.PolicyId).ToList();
            foreach (DeviceData deviceData in devicesUsingUserRecordingPolicy)
            {
                AddTag(deviceData.Id, e.Tag, ProcessUserRecordingUpdateValues(deviceData, e));
            }
        }

        private string ProcessUserRecordingUpdateValues(DeviceData deviceData, UserRecordingUpdateEventArgs e)
        {
            // UI_RECORD_ON_DEMAND values depend on device type and firmware version, so they are
            // recomputed for each device. Every other tag passes e.Value through unchanged.
            if (e.Tag == "UI_RECORD_ON_DEMAND")
            {
                return FirmwareCompatability.GetRecordingOnDemandCommsValue(deviceData.Type, deviceData.FirmwareVersion, e.RecordOnDemandMode);
            }

            return e.Value;
        }

        private void UserTurretRecordingAssignment(object sender, UserRecordingPolicyAssignmentEventArgs e)
        {
            DeviceDataAccess.DeviceData deviceData = _deviceDataAccess.LoadDeviceByUser(e.UserId);

            // The tag is sent only when the user has a device, its type equals the event's device
            // type, and that type is a turret.
            if (deviceData != null && e.DeviceType == deviceData.Type && Device.IsTurretDeviceType(e.DeviceType))
            {
                UserRecording userRecording = Domains.UserPolicies.LoadUserRecording(e.PolicyId);
                AddTag(deviceData.Id, "UI_RECORD_ON_DEMAND", CommsValueAttribute.GetString(userRecording.RecordOnDemandMode));
            }
        }

        private void SiteUpdate(object sender, SiteUpdateEventArgs e)
        {
            // Only UI_ICS_LOCATION changes are handled; other site tags are ignored.
            if (e.Tag == "UI_ICS_LOCATION")
            {
                List<DeviceData> devicesUsingSite = this._deviceDataAccess.ListDevicesBySite(e.SiteId).ToList();
                foreach (DeviceData deviceData in devicesUsingSite)
                {
                    // ID924 devices are skipped, as are intercom devices in ICS manual failover
                    // mode; every other device on the site receives the location.
                    if (!(Device.IsIntercomDeviceType(deviceData.Type) && Domains.VelrarixPbx.IsDeviceInIcsManualFailoverMode(deviceData.Id)) && deviceData.Type != DeviceType.ID924)
                    {
                        AddTag(deviceData.Id, e.Tag, e.Value);
                    }
                }
            }
        }

        private void PbxDeviceFailoverModeUpdate(object sender, PbxUpdateEventArgs e)
        {
            List<int> deviceIdsToSync = new List<int>();

            //For each device that supports Device Failover, 
            //if the device is in "Manual Failover Mode" AND is a either intercom or ucx or  Hootcom and in soft client mode, force a resync of the device.
            foreach (DeviceData deviceData in this._deviceDataAccess.ListDevicesByPbx(e.PbxId))
            {
                // Devices with no user are skipped, since the soft client check needs the user id.
                User user = Domains.User.LoadUserByDeviceID(deviceData.Id);
                if(user == null)
                {
                    continue;
                }
                //check for hootcom soft client
                bool isHootcomSoftClient = (deviceData.Type == DeviceType.ID808 && Domains.User.IsUserDeviceInSoftClientMode(deviceData.Id, user.Id));
                // A device is synced if it is an intercom type, an IDUCX, or an ID808 in soft
                // client mode. The single | still gives a logical OR here.
                if ((Device.IsIntercomDeviceType(deviceData.Type) || deviceData.Type == DeviceType.IDUCX ) | isHootcomSoftClient)
                {
                    deviceIdsToSync.Add(deviceData.Id);
                }
            }

            // No sync action is created when no device qualifies.
            if (deviceIdsToSync.Count > 0)
            {
                Domains.CommsAction.CreateSyncDeviceCommsAction(CommsActionType.DeviceSync, deviceIdsToSync.ToArray());
            }
        }

        private void PbxRegistrarAddressUpdate(object sender, PbxRegistrarAddressUpdateEventArgs e)
        {
            // Only ICS PBXs are handled, and only IG330 devices on them receive the new IPv4 and
            // IPv6 registrar addresses.
            if (e.PbxType == PBXType.ICS) // ignore RBCS
            {
                List<DeviceData> devicesUsingPbx = this._deviceDataAccess.ListDevicesByPbx(e.PbxId).ToList();
                foreach (DeviceData deviceData in devicesUsingPbx)
                {
                    if (deviceData.Type == DeviceType.IG330)
                    {
                        this.AddTag(deviceData.Id, "ICS_ADDRESS", e.RegistrarAddress);
                        this.AddTag(deviceData.Id, "ICS_IP6_ADDRESS", Convert.ToString(e.RegistrarIP6Address));
                    }
                }
            }
        }
    }
}
