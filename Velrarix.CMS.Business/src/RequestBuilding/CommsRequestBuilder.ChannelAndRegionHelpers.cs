/*
 * Adds per-channel and per-region configuration tags to the profile being built for a device,
 * using the request builder's shared tag state. The channel helpers read the seated user's channel
 * and voice service settings, the gateway mode and the region voice service data, and turn each
 * case into channel tags. The region helpers walk every device listed for a region and add tags
 * only for the device types they target. None of these methods returns tags; every result goes
 * through AddTag, AddChannelTag or UpdateDeviceProfile, so the order of calls inside a helper is
 * the order in which its tags are added.
 */
namespace Velrarix.CMS.RequestBuilding
{
    using System;
    using System.Collections.Generic;

    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessModel.UserDevicePreferences;
    using Velrarix.CMS.BusinessProcess;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Common.Exceptions;
    using Velrarix.CMS.Business.RequestBuilding.DataAccess;
    using Velrarix.CMS.RequestBuilding.Contributors;
    
    using BusinessModel = Velrarix.CMS.BusinessModel;
    using VoiceService = Velrarix.CMS.BusinessModel.VoiceService;
    using Device = Velrarix.CMS.BusinessModel.Device;
    using User = Velrarix.CMS.BusinessModel.User;
    using RegionVoiceService = Velrarix.CMS.BusinessModel.RegionVoiceService;
    
    internal partial class CommsRequestBuilder : BusinessProcessBase, IXmlBuilder
    {
        /// <summary>
        /// Sends a seated user's settings for one channel, and sends nothing when SeatedUserId is 0
        /// or less. Priority tags go only to ID114 and ID100. Ring tags go only to ID100, ID101 and
        /// ID114, and only in ringdown modes (ARD or MRD). Hoot modes send talk rights to any
        /// device except ID100. Any other mode adds no mode-specific tag.
        /// </summary>
        private void SendUserChannelSettings(Device device, VoiceService voiceService, int channelNo)
        {
            var userId = device.SeatedUserId;
            if (userId > 0)
            {
                // This runs before the channel is loaded, so the handset mode tag is already added
                // if the consistency check below throws.
                SendCBMicChannelHandsetMode(device);
            
                var userChannel        = Domains.User.LoadUserChannel(userId, channelNo);
                var userVoiceService   = Domains.User.LoadUserVoiceService(userId, voiceService);
                
                // The user's channel at this number must be bound to the voice service being sent.
                // A null VoiceServiceID, or a binding to a different service, is a logic error and
                // is not skipped.
                if (!userChannel.VoiceServiceID.HasValue || (userChannel.VoiceServiceID.Value != voiceService.Id))
                {
                    throw new BadLogicException("Unexpected voice service and channel number combination");
                }
            
                if (device is ID114 || device is ID100)
                {
                    var priority = userChannel.Priority;
                    AddChannelTag(device, "PRIORITY_{0}", channelNo, CommsValueAttribute.GetString(priority.Priority));
                
                    // Auto level reduction is sent only when it is active; an inactive setting
                    // adds no tag at all.
                    if (priority.IsAutoLevelReductionActive())
                    {
                        AddChannelTag(device, "AUTO_LEV_RED_{0}", channelNo, CommsValueAttribute.GetString(priority.AutoLevelReduction));
                    }
                }
            
                if ((voiceService.Mode == eVoiceServiceMode.ARD) || (voiceService.Mode == eVoiceServiceMode.MRD))
                {
                    if ((device is ID100) || (device is ID101) || (device is ID114))
                    {
                        AddChannelTag(device, "RING_TIME_{0}",      channelNo, CommsValueAttribute.GetString(userVoiceService.RingDuration));
                        // Ring volume is converted by UserVoiceService before it is sent, while
                        // the other ring values are sent as stored.
                        AddChannelTag(device, "RING_VOL_{0}",       channelNo, CommsValueAttribute.GetString(UserVoiceService.ConvertRingVolumeToiSeriesRingVolume(userVoiceService.RingVolume)));
                        AddChannelTag(device, "RING_TONE_{0}",      channelNo, CommsValueAttribute.GetString(userVoiceService.RingTone));
                        AddChannelTag(device, "ON_SPKR_{0}",        channelNo, (OnOffBool)userVoiceService.RDOnSpeaker);
                    }
                }
                else if (BusinessProcess.VoiceService.IsHootMode(voiceService.Mode) && !(device is ID100))
                {
                    // Talk rights depend on the user, the voice service and whether the user's
                    // channel is latched. They are passed to AddChannelTag as returned.
                    var talkRights = Domains.HootTalkRights.QueryTalkRights(userId, voiceService, userChannel.Latched);
                    AddChannelTag(device, "TALK_RIGHTS_{0}", channelNo, talkRights);
                }
            }
        }

        /// <summary>
        /// Adds the device-level HANDSET_MODE tag, which carries no channel number. A device that
        /// is not seatable, an empty seat or an Off preference adds nothing.
        /// </summary>
        private void SendCBMicChannelHandsetMode(Device device)
        {
            // CB mic preference only applies to devices that combine a handset with a CB mic.
            if (device is IHandsetProvider handsetProvider 
                && handsetProvider.HandsetType == HandsetType.CBMicrophoneHandset)
            {
                var seatableDevice = device as ISeatable;

                if (seatableDevice != null)
                {
                    User seatedUser = seatableDevice.SeatedUser;
                    if (seatedUser != null && seatedUser.CBMicrophonePreference != HandsetMode.Off)
                    {
                        AddTag(device.Id, "HANDSET_MODE", CommsValueAttribute.GetString(seatedUser.CBMicrophonePreference));
                    }
                }
            }
        }

        /// <summary>
        /// Turns off the WAN that clashes with a given LAN channel, chosen by the device's gateway
        /// mode. The number passed to AddChannelTag picks the WAN, so Relay and
        /// FourVoiceServicesTwoSites with LAN channel 2 turn off WAN_MODE for WAN 2. Devices that
        /// are not gateway capable, gateway mode Off and any mode not listed add no tag.
        /// </summary>
        private void TurnOffEnabledWANChannels(Device device, int lanChannel)
        {
            var mesh = device as I_iSeriesGatewayCapable;
            if (mesh != null)
            {
                switch (mesh.GatewayMode)
                {
                    case GatewayMode.Off:
                        break;

                    case GatewayMode.Relay:
                    case GatewayMode.FourVoiceServicesTwoSites:
                        AddChannelTag(device, "WAN_MODE{0}", lanChannel, "OFF");
                        break;

                    // These need to turn off WAN1 when this is the LAN channel, as 330 network synchronisation 
                    // prevents WAN3 from being valid
                    case GatewayMode.TwoVoiceServicesTwoSitesHub:
                    case GatewayMode.TwoVoiceServicesThreeSitesMesh:
                        // Example: LAN channel 1 turns off WAN1, while any other LAN channel, such
                        // as 2, turns off WAN3.
                        if (lanChannel == 1)
                        {
                            AddChannelTag(device, "WAN_MODE{0}", 1, "OFF");
                            break;
                        }
                        AddChannelTag(device, "WAN_MODE{0}", 3, "OFF");
                        break;


                    //These ones need to ensure all WANs are off that are not used.
                    case GatewayMode.OneVoiceServiceFourSitesHub:
                    case GatewayMode.OneVoiceServiceFiveSitesMesh:
                        // WAN1 is turned off whatever the LAN channel is.
                        AddChannelTag(device, "WAN_MODE{0}", 1, "OFF");
                        break;
                }
            }
        }

        /// <summary>
        /// Adds one voice service's region settings for a LAN channel. A non-empty multicast
        /// address sends the service's mode and the address. An empty one sends only conference
        /// mode Off and no muting mode. Label, port and target delay are sent in both cases.
        /// </summary>
        private void AddRegionVoiceServiceInfo(Device device, LanDeviceChannel channel, RegionVoiceService rvs, VoiceService voiceService)
        {
            int channelNumber = channel.ChannelNumber;

            // If multicast address is empty set the conference mode Off,
            // Otherwise set correct conference mode and multicast address
            if (rvs.MulticastAddress.Length > 0)
            {
                AddChannelTag(device, "CONF_MODE_{0}", channelNumber, CommsValueAttribute.GetString(voiceService.Mode));
                AddChannelTag(device, "CONF_IP_ADDRESS{0}", channelNumber, rvs.MulticastAddress);

                if ((device is ID101) || (device is ID114)) // always ensure outputs linked to global mutes are muted
                {
                    // Only ringdown modes carry the region's global muting mode. Every other mode
                    // gets muting Off, even when the region has a muting mode set.
                    bool isRingingMode = voiceService.Mode == eVoiceServiceMode.ARD || voiceService.Mode == eVoiceServiceMode.MRD;

                    string globalMutingMode = isRingingMode ? 
                                                 RegionVoiceService.GetCommsValueForGlobalMutingMode(rvs.MutingMode) : 
                                                 CommsValueAttribute.GetString(VoiceServiceMutingMode.Off);
                    
                    AddChannelTag(device, "MUTING_MODE_{0}", channelNumber, globalMutingMode);
                }
            }
            else
            {
                AddChannelTag(device, "CONF_MODE_{0}", channelNumber, CommsValueAttribute.GetString(eVoiceServiceMode.Off));
            }

            // Use the VS default mnemonic when the the region has been configured to offer this, else required by build
            // functions to have no mnemonic (i.e "") so that the turret/intercom can use the user_channel mnemonic.
            // The estack tag order must be followed.
            AddChannelTag(device, "CHANNEL_LABEL_{0}", channelNumber, rvs.Mnemonic.Length > 0 ? rvs.Mnemonic : voiceService.DefaultMnemonic);
            AddChannelTag(device, "CONF_PORT_{0}", channelNumber, rvs.Port);

            // The estack tag order must be followed.
            AddChannelTag(device, "TARGET_DELAY_{0}", channelNumber, rvs.TargetDelay);
        }

        /// <summary>
        /// Adds the same tag and value to every device in the region whose type is among the given
        /// types. At least one type is required. Listing a type twice has no extra effect, because
        /// the list is only tested for membership.
        /// </summary>
        private void HandleRegionUpdateForSpecificDeviceTypes(int regionId, string tag, string value, params DeviceType[] deviceTypes)
        {
            if (deviceTypes.Length == 0)
            {
                throw new BadLogicException("No device types specified.");
            }

            List<DeviceType> deviceTypesList = new List<DeviceType>(deviceTypes);

            foreach (var deviceData in _deviceDataAccess.ListDevicesByRegion(regionId))
            {
                if (deviceTypesList.Contains(deviceData.Type))
                {
                    AddTag(deviceData.Id, tag, value);
                }
            }
        }

        /// <summary>
        /// Rebuilds the multicast control channel part of each device's profile in the region. The
        /// contributor is picked per device type, so a region with mixed device types gets the
        /// right contributor for each device.
        /// </summary>
        private void HandleRegionControlChannelUpdate(int regionId)
        {
            foreach (var deviceData in _deviceDataAccess.ListDevicesByRegion(regionId))
            {
                IContributor contributor = _contributorFactory.GetMulticastControlChannelContributor(deviceData.Type, regionId);
                UpdateDeviceProfile(contributor, deviceData.Id);
            }
        }

        /// <summary>
        /// Sends the region's PBX registrar addresses to each IG330 in the region. With no PBX id,
        /// both tags are still sent, as empty strings.
        /// </summary>
        private void HandleRegionControllerUpdate(int regionId, int? pbxId)
        {
            string strRegistrarAddress   = string.Empty;
            string strRegistrarIP6Address  = string.Empty;

            if (pbxId.HasValue)
            {
                PBX pbx                 = Domains.SipPbx.LoadPBX(pbxId.Value);
                strRegistrarAddress     = pbx.RegistrarAddress;
                strRegistrarIP6Address  = Convert.ToString(pbx.RegistrarIP6Address);
            }
                
            // make sure all devices in the region now have the same default control channel
            foreach (var deviceData in _deviceDataAccess.ListDevicesByRegion(regionId))
            {
                if (deviceData.Type == DeviceType.IG330)
                {
                    AddTag(deviceData.Id, "ICS_ADDRESS", strRegistrarAddress);
                    AddTag(deviceData.Id, "ICS_IP6_ADDRESS", strRegistrarIP6Address);
                }
            }
        }

        private void HandleRegionSbRtpMediaUpdate(int regionId, int mediaSbRtpId)
        {
            // The media policy is loaded once before the loop and shared by all IG330s in the
            // region; other device types get nothing.
            BusinessModel.DevicePolicies.MediaSbRtp mediaSbRtp = Domains.DevicePolicies.LoadMediaSbRtp(mediaSbRtpId);

            foreach (var deviceData in _deviceDataAccess.ListDevicesByRegion(regionId))
            {
                if (deviceData.Type == DeviceType.IG330)
                {
                    AddTag(deviceData.Id, "DMVS_SBRTP_PACKET_SIZE_MS", mediaSbRtp.PacketSize.ToString());
                    AddTag(deviceData.Id, "CM_DSP_SSBRTP_INACTIVE_LIFETIME", EnumHelper.ConvertToString(mediaSbRtp.SbRTPInactivityTimeout));
                }
            }
        }

        /// <summary>
        /// Returns null without a lookup for any type other than IDUCX. An IDUCX with no seating
        /// row also returns null instead of throwing; other exceptions from the load still
        /// propagate.
        /// </summary>
        private Device GetThinClientDeviceForIducx(Device device)
        {
            if (device.Type != DeviceType.IDUCX)
            {
                return null;
            }

            try
            {
                var seatingInfo = Domains.Device.LoadDeviceSeatingInformation(device.Id);
                return seatingInfo.ThinClientDevice;
            }
            catch (DataAccess.Exceptions.RowDoesNotExistException)
            {
                return null;
            }
        }

        private delegate void VoiceServiceDelegate(VoiceService voiceService, int channelNumber);
        private delegate void SubVoiceServiceDelegate(RegionVoiceService subVoiceService, int channelNumber);
    }
}
