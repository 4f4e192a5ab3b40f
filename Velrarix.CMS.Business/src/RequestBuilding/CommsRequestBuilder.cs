/*
 * Subscribes this request builder's own handler methods to the update events of sites, PBXs,
 * regions, users, devices, channels, policies and other business objects. It also provides helpers
 * that turn device and channel state into configuration tags. Every WireUp method subscribes only
 * if RequestBuilderEnabled is true at the moment it is called, so the flag must already hold its
 * final value when objects are wired. The helpers build tags through AddTag, AddChannelTag and
 * AddTagToParent, keyed by device id, and load devices, channels and groups through Domains. A
 * per-device XmlDocument dictionary is kept across calls, and RemoveDeviceProfile drops its
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.RequestBuilding.Contributors;
using Velrarix.CMS.Business.RequestBuilding.DataAccess;
using Device = Velrarix.CMS.BusinessModel.Device;
using User = Velrarix.CMS.BusinessModel.User;
using VoiceService = Velrarix.CMS.BusinessModel.VoiceService;
using RegionVoiceService = Velrarix.CMS.BusinessModel.RegionVoiceService;

namespace Velrarix.CMS.RequestBuilding
{
    partial class CommsRequestBuilder : BusinessProcessBase, IXmlBuilder
    {
        /// <summary>
        /// Cache of one XmlDocument per device, keyed by device id. It starts empty in the
        /// constructor, and RemoveDeviceProfile is the only method here that removes entries from
        /// it.
        /// </summary>
        private Dictionary<int, System.Xml.XmlDocument> _deviceProfiles;

        /// <summary>
        /// Device data access object supplied by the caller through the constructor and held for
        /// the builder's lifetime.
        /// </summary>
        private Business.RequestBuilding.DataAccess.DeviceDataAccess _deviceDataAccess;
        private Contributors.ContributorFactory _contributorFactory;
        /// <summary>
        /// Used by SendDestinationGatewayAddress to reset an IG330's mixer group before the new WAN
        /// stream address tag is added for that channel.
        /// </summary>
        private IG330MixerGroupResetHandler _iG330MixerGroupResetHandler;

        public CommsRequestBuilder(BusinessProcessHandler handler, Business.RequestBuilding.DataAccess.DeviceDataAccess deviceDataAccess) : base(handler)
        {
            // The profile cache starts empty, so no device has an entry until one is added.
            _deviceProfiles = new Dictionary<int, XmlDocument>();
            _deviceDataAccess = deviceDataAccess;
            // The contributor factory and the IG330 reset handler are both built from
            // handler.Factory, so they share the factory the base business process was constructed
            // with.
            _contributorFactory = new ContributorFactory(handler.Factory);
            _iG330MixerGroupResetHandler = new IG330MixerGroupResetHandler(handler.Factory);
        }

        public void WireUpSiteUpdate(ISiteUpdater bo)
        {
            // The flag is read once, here. If it is false, this call never subscribes the site
            // object, and turning the flag on later does not subscribe it afterwards. The same
            // gate applies to every WireUp method below.
            if (RequestBuilderEnabled)
            {
                // Subscribing with += adds another delegate on each call, so wiring the same
                // object twice makes SiteUpdate run twice for each raised event.
                bo.SiteUpdate += new EventHandler<SiteUpdateEventArgs>(SiteUpdate);
            }
        }

        public void WireUpPbxUpdate(IPbxUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                // Six separate PBX events are subscribed, each to its own handler. A PBX change
                // that raises several of these events leads to several handler calls.
                bo.PbxDeviceFailoverModeUpdate += new EventHandler<PbxUpdateEventArgs>(PbxDeviceFailoverModeUpdate);
                bo.PbxRegistrarAddressUpdate += new EventHandler<PbxRegistrarAddressUpdateEventArgs>(PbxRegistrarAddressUpdate);
                bo.PbxRegistrationPeriodUpdate += new EventHandler<PbxRegistrationPeriodEventArgs>(PbxRegistrationPeriodUpdate);
                bo.PbxRegistrationDelayUpdate += new EventHandler<PbxRegistrationDelayUpdateEventArgs>(PbxRegistrationDelayUpdate);
                bo.PbxRegistrationTimeoutUpdate += new EventHandler<PbxRegistrationTimeoutUpdateEventArgs>(PbxRegistrationTimeoutUpdate);
                bo.PbxSipSignallingProtocolUpdate += new EventHandler<PbxSipSignallingProtocolEventArgs>(PbxSipSignallingProtocolUpdate);
            }
        }

        //Cannot place within IPbxUpdater interface due to how MediaSIPPolicy and PbxConfiguration Classes are implemented
        public void WireUpPbxSipSignallingProtocolUpdate(ISipPolicy_MediaRtpSipUpdater mediaRtpSipPolicy)
        {
            if (RequestBuilderEnabled)
            {
                // This handler has the same name as the one used for the PBX signalling event
                // above. Because this event carries SipPolicies_PbxSipSignallingProtocolEventArgs,
                // the compiler binds it to the overload that takes that argument type.
                mediaRtpSipPolicy.SipPolicy_PbxSipSignallingUpdate += new EventHandler<SipPolicies_PbxSipSignallingProtocolEventArgs>(PbxSipSignallingProtocolUpdate);
            }
        }

        public void WireUpVoiceServiceUpdate(IVoiceServiceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.VoiceServiceUpdate += new EventHandler<VoiceServiceUpdateEventArgs>(VoiceServiceUpdate);
            }
        }

        public void WireUpRegionUpdate(IRegionUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.RegionUpdate += new EventHandler<RegionUpdateEventArgs>(RegionUpdate);
            }
        }

        public void WireUpRegionVoiceServiceUpdate(IRegionVoiceServiceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.RegionVoiceServiceUpdate += new EventHandler<RegionVoiceServiceUpdateEventArgs>(RegionVoiceServiceUpdate);
                // IG330 region voice service changes arrive on their own event, with their own
                // argument type, separate from the general region voice service event above.
                bo.IG330RegionVoiceServiceUpdate += new EventHandler<IG330RegionVoiceServiceUpdateEventArgs>(IG330RegionVoiceServiceUpdate);
            }
        }

        public void WireUpUserUpdate(IUserUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.UserUpdate += new EventHandler<UserUpdateEventArgs>(UserUpdate);
            }
        }

        public void WireUpDeviceUpdate(IDeviceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.DeviceUpdate += new EventHandler<DeviceUpdateEventArgs>(DeviceUpdate);
            }
        }

        public void WireUpUserDeviceUpdate(IUserDeviceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.UserDeviceUpdate += new EventHandler<UserDeviceUpdateEventArgs>(UserDeviceUpdate);
            }
        }

        public void WireUpUserChannelUpdate(IUserChannelUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.UserChannelUpdate += new EventHandler<UserChannelUpdateEventArgs>(UserChannelUpdate);
            }
        }

        public void WireUpUserVoiceServiceUpdate(IUserVoiceServiceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.UserVoiceServiceUpdate += new EventHandler<UserVoiceServiceUpdateEventArgs>(UserVoiceServiceUpdate);
            }
        }

        public void WireUpDeviceVoiceServiceUpdate(IDeviceVoiceServiceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.DeviceVoiceServiceUpdate += new EventHandler<DeviceVoiceServiceUpdateEventArgs>(DeviceVoiceServiceUpdate);
            }
        }

        public void WireUpPageUpdate(IKeyPageUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.KeyPageUpdate += new EventHandler<PageUpdateEventArgs>(PageUpdate);
            }
        }

        public void WireUpSpeakerPageUpdate(ISpeakerPageUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.SpeakerPageUpdate += new EventHandler<SpeakerPageUpdateEventArgs>(SpeakerPageUpdate);
            }
        }

        public void WireUpAlertUpdate(IAlertProfileUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.AlertUpdate_evt += new EventHandler<AlertUpdateEventArgs>(AlertUpdate);
            }
        }

        public void WireUpVLANUpdate(IVLANUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.VLANUpdate += new EventHandler<VLANUpdateEventArgs>(VLANUpdate);
            }
        }

        #region NetworkService

        public void WireUpNetworkServiceUpdate(INetworkServiceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.NetworkServiceUpdate += new EventHandler<NetworkServiceUpdateEventArgs>(NetworkServiceUpdate);
            }
        }

        public void WireUpNetworkServiceAddressUpdates(INetworkServiceAddressUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.NetworkServiceAddressUpdate += new EventHandler<NetworkServiceAddressUpdateEventArgs>(NetworkServiceAddressUpdate);
                bo.NetworkServiceAddressRemoved += new EventHandler<NetworkServiceAddressRemovedEventArgs>(NetworkServiceAddressRemoved);
            }
        }

        public void WireUpDeviceNetworkServiceUpdate(IDeviceNetworkServiceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.DeviceNetworkServiceUpdate += new EventHandler<DeviceNetworkServiceUpdateEventArgs>(DeviceNetworkServiceUpdate);
            }
        }

        public void WireUpDeviceCMSServerNSUpdate(IDeviceCMSServerNSUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.DeviceCMSServerNSUpdate += new EventHandler<DeviceCMSServerNSUpdateEventArgs>(DeviceCMSServerNSUpdate);
            }
        }
        #endregion

        public void WireUpCallLoggingUpdate(ICallLoggingUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.CallLoggingUpdate += new EventHandler<CallLoggingUpdateEventArgs>(CallLoggingUpdate);
            }
        }

        public void WireUpSnmpPolicyUpdate(ISnmpPolicyUpdater policy)
        {
            if (RequestBuilderEnabled)
            {

                policy.SnmpPolicyUpdate += new EventHandler<SnmpPolicyUpdateEventArgs>(SnmpPolicyUpdate);
            }
        }

        public void WireUpDeviceSnmpPolicyUpdate(IDeviceSnmpUpdater deviceSnmpUpdater)
        {
            if (RequestBuilderEnabled)
            {
                deviceSnmpUpdater.SnmpUpdate += new EventHandler<DeviceSnmpUpdateEventArgs>(DeviceSnmpPolicyUpdate);
            }
        }

        public void WireUpDeviceRecordingPolicyUpdate(IDeviceRecordingPolicyUpdater deviceRecordingUpdater)
        {
            // This wire-up is the only one here that also checks its argument, so passing null
            // leaves nothing subscribed instead of failing on the subscription.
            if (RequestBuilderEnabled && deviceRecordingUpdater != null)
            {
                deviceRecordingUpdater.RecordingPolicyUpdate += new EventHandler<DeviceRecordingPolicyUpdateEventArgs>(DeviceRecorderPolicyUpdate);
            }
        }

        public void WireUpRecordingTagUpdate(IRecordingUpdater recordingTagUpdater)
        {
            if (RequestBuilderEnabled)
            {
                recordingTagUpdater.RecordingTagUpdate += new EventHandler<RecordingTagEventArgs>(RecordingTagUpdate);
            }
        }

        public void WireUpDeviceCallLoggingUpdate(IDeviceCallLoggingUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.CallLoggingUpdate += new EventHandler<DeviceCallLoggingUpdateEventArgs>(DeviceCallLoggingUpdate);
            }
        }

        public void WireUpCustomTurretAudioUpdate(ICustomTurretAudioUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.CustomTurretAudioUpdate += new EventHandler<CustomTurretAudioEventArgs>(CustomTurretAudioUpdate);
            }
        }

        public void WireUpDeviceCustomTurretAudioUpdate(IDeviceCustomTurretAudioUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.CustomTurretAudioUpdate += new EventHandler<DeviceCustomTurretAudioEventArgs>(DeviceCustomTurretAudioUpdate);
            }
        }

        public void WireUpCustomID712AudioUpdate(ICustomID712AudioUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.CustomID712AudioUpdate += new EventHandler<CustomID712AudioEventArgs>(CustomID712AudioUpdate);
            }
        }

        public void WireUpDeviceCustomID712AudioUpdate(IDeviceCustomID712AudioUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.CustomID712AudioUpdate += new EventHandler<DeviceCustomID712EventArgs>(DeviceCustomID712AudioUpdate);
            }
        }

        public void WireUpCMSConnectionUpdate(ICMSConnectionUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.CMSConnectionUpdate += new EventHandler<CMSConnectionUpdateEventArgs>(CMSConnectionUpdate);
            }
        }

        public void WireUpDeviceCMSConnectionUpdate(IDeviceCMSConnectionUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.CMSConnectionUpdate += new EventHandler<DeviceCMSConnectionUpdateEventArgs>(DeviceCMSConnectionUpdate);
            }
        }

        public void WireUpMediaPolicyUpdater(IMediaPolicyUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.MediaPolicyUpdate += new EventHandler<MediaPolicyUpdateEventArgs>(MediaPolicyUpdate);
            }
        }

        public void WireUpDeviceMediaPolicyUpdater(IDeviceMediaPolicyUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.MediaPolicyUpdate += new EventHandler<DeviceMediaPolicyUpdateEventArgs>(DeviceMediaPolicyUpdate);
            }
        }

        public void WireUpDeviceEthernetUpdater(IDeviceEthernetUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.EthernetUpdate += new EventHandler<DeviceEthernetUpdateEventArgs>(DeviceEthernetUpdate);
            }
        }

        public void WireUpEthernetUpdate(IEthernetUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.EthernetUpdate += new EventHandler<EthernetUpdateEventArgs>(EthernetUpdate);
            }
        }

        public void WireUpUserPrivilegesUpdater(IUserPrivilegesUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.UserPrivilegesUpdate += new EventHandler<UserPrivilegesUpdateEventArgs>(UserPrivilegesUpdate);
            }
        }

        public void WireUpUserPreferencesUpdater(IUserPreferencesUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.UserPreferencesUpdate += new EventHandler<UserPreferencesUpdateEventArgs>(UserPreferencesUpdate);
            }
        }

        public void WireUpUserVoicemailUpdater(IUserVoicemailUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.UserVoicemailUpdate += new EventHandler<UserVoicemailUpdateEventArgs>(UserVoicemailUpdate);
            }
        }

        public void WireUpUserSpeakerPageNamingUpdater(IUserSpeakerPageNamingUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.UserSpeakerPageNamingUpdate += new EventHandler<UserSpeakerPageNamingUpdateEventArgs>(UserSpeakerPageNamingUpdate);
            }
        }
        public void WireUpUserRecordOnDemandUpdate(UserRecording userRecording)
        {
            // Only turret recording policies are wired, and any other UserRecordingPolicyType
            // makes the call do nothing. The cast requires the UserRecording instance to implement
            // IUserRecordingUpdater, otherwise an InvalidCastException is raised.
            if (RequestBuilderEnabled && userRecording.Type == UserRecordingPolicyType.Turret)
            {
                ((IUserRecordingUpdater)userRecording).UserRecordingUpdate += new EventHandler<UserRecordingUpdateEventArgs>(UserRecordingPolicyUpdate);
            }
        }

        public void WireUpUserTurretRecordingAssignment(User user)
        {
            // The user is cast to IUserRecordingPolicyUpdater to reach its assignment event. A
            // User that does not implement that interface throws InvalidCastException while the
            // flag is on.
            if (RequestBuilderEnabled)
            {
                ((IUserRecordingPolicyUpdater)user).UserRecordingPolicyAssignment += new EventHandler<UserRecordingPolicyAssignmentEventArgs>(UserTurretRecordingAssignment);
            }
        }

        public void WireUpPrivilegesUpdater(IPrivilegesUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.PrivilegesUpdate += new EventHandler<PrivilegesUpdateEventArgs>(PrivilegesUpdate);
            }
        }

        public void WireUpPreferencesUpdater(IPreferencesUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.PreferencesUpdate += new EventHandler<PreferencesUpdateEventArgs>(PreferencesUpdate);
            }
        }

        public void WireUpVoicemailUpdater(IVoicemailUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.VoicemailUpdate += new EventHandler<VoicemailUpdateEventArgs>(VoicemailUpdate);
            }
        }

        public void WireUpDeviceRedundancyUpdater(IDeviceRedundancyUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                // Redundancy changes use DeviceUpdateEventArgs, the same argument type as the
                // general device event, but they are routed to the separate DeviceRedundancyUpdate
                // handler.
                updater.DeviceRedundancyUpdate += new EventHandler<DeviceUpdateEventArgs>(DeviceRedundancyUpdate);
            }
        }

        public void WireUpDeviceDigitalTrunkPolicyUpdater(IDeviceDigitalTrunkPolicyUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.DeviceDigitalTrunkUpdate += new EventHandler<DeviceDigitalTrunkPolicyLinkArgs>(DeviceDigitalTrunkLinkUpdate);
            }
        }

        public void WireUpDigitalTrunkPolicyUpdater(IDigitalTrunkPolicyUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.DigitalTrunkPolicyUpdate += new EventHandler<DigitalTrunkPolicyUpdateArgs>(DigitalTrunkPolicyUpdate);
            }
        }

        public void WireUpCAS_SignallingPolicyUpdater(CAS_Signalling updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.CAS_SignallingUpdate_evt += new EventHandler<CAS_SignallingPolicyUpdateArgs>(CAS_SignallingPolicyUpdate);
            }
        }

        public void WireUpSbRtpChannelUpdates(SbRtpChannel sbRtpChannel)
        {
            if (RequestBuilderEnabled)
            {
                // A single SB RTP channel exposes two events, one for channel settings and one for
                // media changes, and both are wired in the same call.
                sbRtpChannel.SbRtpChannelUpdate_evt += new EventHandler<SbRtpChannelUpdateEventArgs>(SbRtpChannelUpdate);
                sbRtpChannel.SbRtpChannelMediaUpdate_evt += new EventHandler<SbRtpChannelMediaUpdateEventArgs>(SbRtpChannelMediaUpdate);
            }
        }

        public void WireUpRtpChannelUpdate(RtpChannel rtpChannel)
        {
            if (RequestBuilderEnabled)
            {
                rtpChannel.RtpChannelUpdate_evt += new EventHandler<RtpChannelUpdateEventArgs>(RtpChannelUpdate);
            }
        }

        public void WireUpRtpLinkUpdate(RtpLink rtpLink)
        {
            if (RequestBuilderEnabled)
            {
                // Four RTP link events are wired at once: general link changes, media policy,
                // destination gateway and network service address, each to its own handler.
                rtpLink.RtpLinkUpdate_evt += new EventHandler<RtpLinkUpdateEventArgs>(RtpLinkUpdate);
                rtpLink.RtpLinkMediaUpdate_evt += new EventHandler<RtpLinkMediaUpdateEventArgs>(RtpLinkMediaPolicyUpdate);
                rtpLink.RtpLinkDestinationGatewayUpdate_evt += new EventHandler<RtpLinkDestinationGatewayUpdateEventArgs>(RtpLinkDestinationGatewayUpdate);
                rtpLink.RtpLinkNetworkServiceAddressUpdate_evt += new EventHandler<LinkNetworkServiceAddressUpdateEventArgs>(RtpLinkNetworkServiceAddressUpdate);
            }
        }

        public void WireUpDigitalChannelUpdaters(DigitalChannel digitalChannel)
        {
            if (RequestBuilderEnabled)
            {
                digitalChannel.DigitalChannelUpdate_evt += new EventHandler<DigitalChannelUpdateEventArgs>(DigitalChannelUpdate);
                // Digital channel general updates and custom CAS link updates are subscribed
                // together, so a channel wired once receives both kinds of notification.
                digitalChannel.DigitalChannelCustomCASUpdate_evt += new EventHandler<DigitalChannelCustomCASLinkEventArgs>(DigitalChannelCustomCASUpdate);
            }
        }

        public void WireUpCloudBaseCollectionUpdate(ICloudBaseCollectionUpdater cloudBaseCollection)
        {
            if (RequestBuilderEnabled)
            {
                cloudBaseCollection.CloudBaseCollectionUpdate += new EventHandler<BusinessModel.CloudBase.CloudBaseCollectionUpdateEventArgs>(CloudBaseCollectionUpdate);
            }
        }

        public void RemoveDeviceProfile(int deviceId)
        {
            // Dictionary.Remove returns false, without throwing, for a device id that has no
            // cached profile. Removing an unknown or already removed device therefore changes
            // nothing.
            _deviceProfiles.Remove(deviceId);
        }

        #region Helper functions

        public static string GetUserName_iSeriesDevice(string userName)
        {
            // Names longer than 15 characters are cut to their first 15 before
            // GetStandardDisplayString converts them. For example, a 20-character name keeps
            // characters 0 to 14, while a name of exactly 15 characters passes through unchanged.
            return CharacterEncodingHelper.GetStandardDisplayString(userName.Length > 15 ? userName.Substring(0, 15) : userName);
        }

        public void SendAnalogueSettings(Device device)
        {
            if (device is IAnalogueCapable)
            {
                // Devices that do not implement IAnalogueCapable produce no tags at all.
                foreach (AnalogueDeviceChannel aChannel in (device as IAnalogueCapable).AnalogueChannels)
                {
                    // Only channels whose channel type has a positive voice service id get
                    // settings. A VoiceServiceId of 0 or less skips that channel, and nothing is
                    // sent for it.
                    if (aChannel.ChannelType.VoiceServiceId > 0)
                        AddAnalogueChannelSettings(device, aChannel);
                }
            }
        }

        public void SendAllChannelSettings(Device device)
        {
            // Returns before any tag is built when the request builder is disabled.
            if (!RequestBuilderEnabled)
            {
                return;
            }

            // LAN settings are added before gateway settings for the same device.
            AddLANSettings(device);
            AddGatewaySettings(device);
        }

        public void SendWanChannelSettings(BusinessModel.Device device, BusinessModel.WanDeviceChannel wanChannel, BusinessModel.GatewayMode gatewayMode)
        {
            // The MANUAL_PORT_NUMBERING tag is set to ON for the device before the per-channel WAN
            // tags, including the WAN_PORT_ tag, are added.
            AddTag(device.Id, "MANUAL_PORT_NUMBERING", "ON");
            AddWANChannelSettings(device, wanChannel, gatewayMode);
        }

        // Used by:
        //   A) Domains.RtpChannel.SetGatewayBehaviour
        //      In situations where a gateway configuration/change has triggered a message,
        //      to update a single WAN channel.
        //   B) SendWanChannelSettings
        //      To populate the entire configuration of a small number of WAN/LAN channels.
        public void AddWANChannelSettings(Device device, WanDeviceChannel audioChannel, GatewayMode gatewayMode)
        {
            // The WAN channel number fills the {0} placeholder in every channel tag pattern below,
            // on both the OFF path and the full configuration path.
            int wanChannelNumber = audioChannel.WanChannelNumber;

            // A channel without a WAN link, or whose LAN channel number is -1, is treated as
            // unused. Only WAN_MODE is set to OFF for it, and no port, address or gateway type
            // tags are sent.
            if (audioChannel == null || audioChannel.WanLink == null || audioChannel.LanChannelNumber == -1)
            {
                AddChannelTag(device, "WAN_MODE{0}", wanChannelNumber, "OFF");
                return;
            }

            DeviceWanLink wanLink = audioChannel.WanLink;

            // The channel source, which ties the WAN channel to its LAN channel number under the
            // given gateway mode, is added before WAN_MODE is switched ON.
            AddWanChannelSource(device, gatewayMode, wanChannelNumber, audioChannel.LanChannelNumber);

            AddChannelTag(device, "WAN_MODE{0}", wanChannelNumber, "ON");
            // The port number comes from the WAN link, not from the channel itself.
            AddChannelTag(device, "WAN_PORT_{0}", wanChannelNumber, wanLink.PortNumber);

            // Third-party links take their address from the RTP connection address that network
            // services look up by id. All other link types get an address that CommsHelper
            // computes from the device and the link.
            if (wanLink.LinkType == WanLinkType.ThirdParty)
            {
                AddChannelTag(device, "DNS_WAN_IP_ADDRESS{0}", wanChannelNumber, Domains.NetworkServices.GetRTPConnectionAddress(wanLink.RtpConnectionAddressId));
            }
            else
            {
                AddChannelTag(device, "DNS_WAN_IP_ADDRESS{0}", wanChannelNumber, CommsHelper.GetWanDestinationAddress(device, wanLink));
            }

            // ID100 devices receive no GATEWAY_TYPE tag. Every other device gets the link's ring
            // group, converted to its comms string through CommsValueAttribute.
            if (!(device is ID100))
            {
                // all iSeries (except d100) support RingGroup
                AddChannelTag(device, "GATEWAY_TYPE_{0}", wanChannelNumber, CommsValueAttribute.GetString(wanLink.RingGroup));
            }
        }

        public void SendDestinationGatewayAddress(int deviceId, int linkId, string address)
        {
            // The device is reloaded by id, so the branch taken below depends on the concrete type
            // loaded for that id.
            Device device = Domains.Device.LoadByID(deviceId);

            // IG330 is tested first, so an IG330 takes this branch even if it also implements
            // I_iSeriesGatewayCapable.
            if (device is IG330)
            {
                // The RTP channel is found from the device and the link id. Its ChannelGroupId
                // then selects the channel group whose mixer group is reset.
                RtpChannel rtpChannel = Domains.Device.LoadRtpChannelByDeviceAndRtpLink(device.Id, linkId);
                DeviceChannelGroup channelGroup = Domains.Device.LoadDeviceChannelGroup(rtpChannel.ChannelGroupId);

                // The mixer group is reset before the new address tag is added for the channel.
                _iG330MixerGroupResetHandler.ResetMixerGroup(channelGroup);

                // For an IG330, the address is written as a WAN_STREAM_IP_ADDRESS_ tag nested
                // under the WAN_CHANNEL parent, numbered by the RTP channel's own channel number.
                AddTagToParent(device.Id, "WAN_STREAM_IP_ADDRESS_", address, "WAN_CHANNEL", rtpChannel.ChannelNumber);
            }
            else if (device is I_iSeriesGatewayCapable)
            {
                // For other iSeries gateway devices, the WAN channel is located by link id, and
                // the address is written as DNS_WAN_IP_ADDRESS with that channel's WAN number.
                // Devices that match neither branch get no tag.
                WanDeviceChannel wanChannel = Domains.Device.WanManager.FindWanChannelUsingWanLink(device as I_iSeriesGatewayCapable, linkId);
                AddChannelTag(device, "DNS_WAN_IP_ADDRESS{0}", wanChannel.WanChannelNumber, address);
            }
        }

        public void ReassignLanChannel(Device device, LanDeviceChannel channel, RegionVoiceService rvs)
        {
            if (!RequestBuilderEnabled)
            {
                return;
            }

            //Allow for digital cards being removed
            if (channel.ChannelNumber > Velrarix.CMS.BusinessProcess.Device.GetMaxChannelsAllowedForDevice(device))
            {
                // Channels numbered above the device's maximum are skipped silently, with no tag.
                // A channel number equal to the maximum is still processed.
                return;
            }

            try
            {
                VoiceService vs = channel.VoiceService;

                // Both the channel's voice service and the region voice service must be present
                // for an assignment. If either is missing, conference mode for the channel is
                // turned OFF instead.
                if (vs == null || rvs == null)
                {
                    //Release the voice service
                    AddChannelTag(device, "CONF_MODE_{0}", channel.ChannelNumber, "OFF");
                }
                else
                {
                    //Assign the voice service
                    AddRegionVoiceServiceInfo(device, channel, rvs, vs);
                    // The region voice service details are added before the user channel settings,
                    // and both use the same channel number.
                    SendUserChannelSettings(device, vs, channel.ChannelNumber);
                }
            }
            catch (Exception ex)
            {
                string message = $"ReassignLanChannel to device {device.Id} on channel {channel.ChannelNumber}";
                // The log entry records the device id and channel number, together with the caught
                // exception, at debug level.
                CMSBusinessLogger.Log.Debug(message, ex);

                // Any failure inside the try block reaches the caller as a VelrarixException that
                // names only the unit. The original exception appears only in the debug log
                // written just above.
                throw new VelrarixException($"Failed to reassign lan channel to device {device.UnitName}");
            }
        }
        #endregion
    }
}
