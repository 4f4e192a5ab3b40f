/*
 * Turns business update events and device data into queued comms tags for devices. Handlers
 * receive an update's tag and value, decide whether a given device type takes it, and pass it on
 * to AddTag, AddProfileSection, AddTagToParent or the channel-tag helpers. Contributors are walked
 * with delegates that route each tag/value pair to the right helper. Voice-service changes are
 * fanned out across a device's LAN channels by ProcessVoiceService and ProcessSubVoiceService,
 * which stop once a channel number exceeds the device's allowed channel count. The LAN, gateway
 * and analogue helpers add per-channel settings, and most of them choose tags by the device's
 * concrete type.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.Text;
using Velrarix.CMS.Business.RequestBuilding.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.RequestBuilding.Contributors;
using Device = Velrarix.CMS.BusinessModel.Device;
using VoiceService = Velrarix.CMS.BusinessModel.VoiceService;
using RegionVoiceService = Velrarix.CMS.BusinessModel.RegionVoiceService;

namespace Velrarix.CMS.RequestBuilding
{ 
    internal partial class CommsRequestBuilder
    {
        /// <summary>
        /// Hands the contributor a delegate that it calls with tag/value pairs. Four listed tags
        /// are sent as plain device tags and every other tag is written as a profile section of the
        /// device.
        /// </summary>
        private void UpdateDeviceProfileSection(IContributor contributor, int deviceId)
        {
            ContributorBuilderDelegate profileSectionBuilderMethod = delegate(string tag, string value)
                                                                         {
                                                                             // These tags go out as plain tags rather than
                                                                             // profile sections, so any other tag that must not
                                                                             // be wrapped in a section has to be added to this
                                                                             // list.
                                                                             if (tag == "HANDSET_GROUP" ||
                                                                                 tag == "LINE_INTERFACE_T1_NET_LPBK_ENABLE_1" ||
                                                                                 tag == "LINE_INTERFACE_LOOPBACK_1" ||
                                                                                 tag == "CHANNEL_LOOPBACK_MASK_1")
                                                                             {
                                                                                 AddTag(deviceId, tag, value);

                                                                                 // Returning here stops the same pair from also being
                                                                                 // written as a profile section.
                                                                                 return;
                                                                             }

                                                                             AddProfileSection(deviceId, tag, value);
                                                                         };

            contributor.Build(profileSectionBuilderMethod);
        }

        /// <summary>
        /// Routes the contributor's speaker page tags. The read-only flag becomes a plain tag, and
        /// each numbered page tag becomes a TITLE child of the SPEAKER_PAGE parent for that page.
        /// </summary>
        private void UpdateDevicePageProfile(IContributor contributor, int deviceId)
        {
            ContributorBuilderDelegate speakerPagesBuilder = delegate(string tag, string value)
                {
                    if (tag == "SPEAKER_PAGES_READONLY")
                    {
                        AddTag(deviceId, tag, value);

                        return;
                    }

                    // Only tags made of the SPEAKER_PAGE prefix plus exactly one more character
                    // are accepted. A two-character suffix or any unexpected tag throws
                    // BadLogicException, which aborts the contributor's build.
                    if (!tag.StartsWith(Tags.SPEAKER_PAGE) || tag.Length != Tags.SPEAKER_PAGE.Length + 1)
                    {
                        throw new BadLogicException("UpdateDevicePageProfile has invalid tag");
                    }

                    // The level is the single trailing character. For example, the prefix followed
                    // by "3" gives "3", which selects the SPEAKER_PAGE parent that receives the
                    // title.
                    var level = tag.Substring(Tags.SPEAKER_PAGE.Length);

                    AddTagToParent(deviceId, Tags.TITLE, value, Tags.SPEAKER_PAGE, level);
                };

            contributor.Build(speakerPagesBuilder);
        }

        /// <summary>
        /// Calls the callback with the region voice service and channel number of each LAN channel
        /// that has a sub voice service (id above zero) and belongs to the given voice service.
        /// Devices that are not IAudioCapable produce no calls.
        /// </summary>
        private void ProcessSubVoiceService(Device device, int voiceServiceId,
                                            SubVoiceServiceDelegate processSubVoiceService)
        {
            var audioCapableDevice = device as IAudioCapable;
            if (audioCapableDevice != null)
            {
                ReadOnlyCollection<LanDeviceChannel> lanChannels = audioCapableDevice.LanChannels;
                for (int i = 0; i < lanChannels.Count; i++)
                {
                    LanDeviceChannel channel = lanChannels[i];
                    if (channel.SubVoiceServiceId > 0 && channel.VoiceService.Id == voiceServiceId)
                    {
                        // only send voice service information if it exists
                        RegionVoiceService rvs = channel.RegionVoiceService;
                        // A channel without a region voice service is skipped, but the scan goes
                        // on to later channels.
                        if (rvs == null)
                        {
                            continue;
                        }

                        // Unlike the skip above, this ends the whole scan. For example, with an
                        // allowed maximum of 4, a matching channel numbered 5 returns, and no
                        // later channel in the list is processed.
                        if (channel.ChannelNumber > BusinessProcess.Device.GetMaxChannelsAllowedForDevice(device))
                        {
                            return;
                        }

                        processSubVoiceService(rvs, channel.ChannelNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Works like ProcessSubVoiceService but is keyed by sub voice service id and hands the
        /// callback the channel's voice service. There is no above-zero check, so an id of 0
        /// matches channels that have no sub voice service.
        /// </summary>
        private void ProcessVoiceService(Device device, int subVoiceServiceId, VoiceServiceDelegate processVoiceService)
        {
            var audioCapableDevice = device as IAudioCapable;
            if (audioCapableDevice != null)
            {
                ReadOnlyCollection<LanDeviceChannel> lanChannels = audioCapableDevice.LanChannels;
                for (int i = 0; i < lanChannels.Count; i++)
                {
                    LanDeviceChannel channel = lanChannels[i];
                    if (channel.SubVoiceServiceId == subVoiceServiceId)
                    {
                        // only send voice service information if it exists
                        VoiceService vs = channel.VoiceService;
                        // A channel without a voice service is skipped while the scan continues.
                        if (vs == null)
                        {
                            continue;
                        }

                        // Returns at the first matching channel numbered above the device's
                        // allowed maximum, so later channels are left out.
                        if (channel.ChannelNumber > BusinessProcess.Device.GetMaxChannelsAllowedForDevice(device))
                        {
                            return;
                        }

                        processVoiceService(vs, channel.ChannelNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Sends a voice service mnemonic change only to channels whose region voice service has an
        /// empty mnemonic. A channel with a non-empty region mnemonic keeps it, because that
        /// mnemonic takes precedence.
        /// </summary>
        private void HandleVoiceServiceMnemonicUpdate(VoiceServiceUpdateEventArgs e, Device device)
        {
            SubVoiceServiceDelegate processSubVoiceService = delegate(RegionVoiceService rvs, int channelNumber)
                {
                    if (rvs.Mnemonic.Length == 0)
                    {
                        AddVoiceServiceChannelTag(device.Id, channelNumber, e.Tag, e.Value);
                    }
                };

            ProcessSubVoiceService(device, e.VoiceServiceId, processSubVoiceService);
        }

        private void HandleRegionVoiceServiceMnemonicUpdate(RegionVoiceServiceUpdateEventArgs e, Device device)
        {
            // An empty region mnemonic falls back to the voice service's DefaultMnemonic. Clearing
            // the region mnemonic therefore sends the default rather than a blank value.
            VoiceServiceDelegate processVoiceService = delegate(VoiceService voiceService, int channelNumber)
                {
                    AddVoiceServiceChannelTag(device.Id, channelNumber, e.Tag,
                                              e.Value.Length > 0 ? e.Value : voiceService.DefaultMnemonic);
                };

            ProcessVoiceService(device, e.SubVoiceServiceId, processVoiceService);
        }

        private void HandleRegionVoiceServiceMulticastAddressUpdate(RegionVoiceServiceUpdateEventArgs e, Device device)
        {
            IPAddress address;

            IPAddress.TryParse(e.Value, out address);
            // An empty or IPv6 multicast address is not sent. Instead, conference mode Off is sent
            // for the sub voice service's channels, and the method returns.
            if (e.Value.Length == 0 || e.Value.IsIP6Address())
            {
                string value = CommsValueAttribute.GetString(eVoiceServiceMode.Off);
                AddSubVoiceServiceChannelTag(device, e.SubVoiceServiceId, Tags.CONF_MODE, value);
                return;
            }
            // For a usable address, each matching channel gets the address. When the old address
            // was empty, each channel also gets CONF_MODE from its voice service's Mode, which
            // replaces the Off sent while the address was empty.
            VoiceServiceDelegate processVoiceService = delegate(VoiceService voiceService, int channelNumber)
                {
                    AddVoiceServiceChannelTag(device.Id, channelNumber, e.Tag, e.Value);

                    if (e.OldValue.Length == 0)
                    {
                        var modeValue = CommsValueAttribute.GetString(voiceService.Mode);
                        AddVoiceServiceChannelTag(device.Id, channelNumber, Tags.CONF_MODE, modeValue);
                    }
                };

            ProcessVoiceService(device, e.SubVoiceServiceId, processVoiceService);
        }

        private void HandleMutingModeUpdate(RegionVoiceServiceUpdateEventArgs e, Device device)
        {
            // Muting mode reaches only ID101 and ID114 devices. For any other device type the
            // update adds nothing.
            if (device is ID101 || device is ID114)
            {
                VoiceServiceDelegate processVoiceService = delegate(VoiceService voiceService, int channelNumber)
                    {
                        AddVoiceServiceChannelTag(device.Id, channelNumber, e.Tag, e.Value);
                    };

                ProcessVoiceService(device, e.SubVoiceServiceId, processVoiceService);
            }
        }

        /// <summary>
        /// Decides whether a network service tag change applies to a device. The IPv6 gateway tag
        /// goes only to types that support IPv6. The log TFTP port tags for an SFTP server go only
        /// to type and firmware combinations that support SFTP. Every other case returns true.
        /// </summary>
        private bool NetworkServiceUpdate_DeviceRequiresUpdating(NetworkServiceUpdateEventArgs e,
                                                                 DeviceDataAccess.NetworkServiceDevice device)
        {
            switch (e.Tag)
            {
                case Tags.GATEWAY_ROUTER_IP6:
                    return device.Type.SupportsIPv6();

                case Tags.LOGS_TFTP_PORT:
                case Tags.LOGS_TFTP_PORT_IP6:
                    if (e.Type == NetworkServiceType.SFTPServer)
                    {
                        return FirmwareCompatability.DoesDeviceSupportSFTPProtocol(device.Type, device.FirmwareVersion);
                    }
                    // Port tags for service types other than SFTPServer leave the switch and fall
                    // through to the send-to-all result.
                    break;
            }

            // Can't filter this based on device so send to all
            // if we add new port tags then we need to add the above switch statement

            return true;
        }

        /// <summary>
        /// Address changes are filtered only for SFTP servers, by the device's type and firmware.
        /// Every other service type is sent to all devices.
        /// </summary>
        private bool NetworkServiceAddressUpdate_DeviceRequiresUpdating(NetworkServiceAddressUpdateEventArgs e,
                                                                        DeviceDataAccess.NetworkServiceDevice device)
        {
            if (e.Type == NetworkServiceType.SFTPServer)
            {
                return FirmwareCompatability.DoesDeviceSupportSFTPProtocol(device.Type, device.FirmwareVersion);
            }
            return true;
        }

        /// <summary>
        /// Filters user setting tags by device type. The group button latching and label tags are
        /// recognised by iE801User helpers rather than constants, so they are checked before the
        /// switch. Any tag not listed returns false, which means a new user tag reaches no device
        /// until a case is added here.
        /// </summary>
        private bool DeviceRequiresUpdating(UserUpdateEventArgs e, Device device)
        {
            if (iE801User.IsCommsTagForGroupButtonLatching(e.Tag))
            {
                return (device is ID808 || device is iDUCX);
            }
            if (iE801User.IsCommsTagForGroupButtonLabel(e.Tag))
            {
                return (device is ID808 || device is iDUCX);
            }
            switch (e.Tag)
            {
                case Tags.USER_NAME:
                    return (device is iSeriesDevice);

                case Tags.UI_USER_NAME:
                case Tags.UI_INTERCOM_LATCHING:
                    return !(device is iSeriesDevice);

                // Intercom fields go to any type that Device.IsIntercomDeviceType accepts,
                // whatever its concrete class.
                case Tags.IntercomNumber:
                case Tags.IntercomInterface:
                case Tags.IntercomPassword:
                    return Device.IsIntercomDeviceType(device.Type);

                case Tags.UI_QUIET_OFFICE_MODE:
                    return (Device.IsIntercomDeviceType(device.Type) || (device is ID808));

                case Tags.UI_DEFAULT_APPEARANCE_ENTRY:
                case Tags.UI_CURRENT_USER_CISCO_ID:
                    return ((device is SE708) || (device is ID808) || (device is iDUCX));

                case Tags.LOCAL_MUTING:
                    return !(device is ID712);

                case Tags.UI_LOCAL_MUTING_DIP_LEVEL:
                case Tags.UI_LOCAL_MUTING_RESTORE_DELAY:
                    return (device is ID808 || device is iDUCX || device is SE708 || device is ID704);

                case Tags.UI_RECORDING_MODE:
                    return (device is nGenDeskstationDevice);

                case Tags.USER_ID:
                case Tags.USER_PIN:
                    return (device is iSeriesDevice);

                case Tags.UI_CURRENT_USER_ID:
                    return (device is ID808 || device is iDUCX || device is ID924);

                case Tags.UI_AUTO_HANDSET_MUTE:
                case Tags.UI_SHOW_APPEARANCE_NUMBER:
                case Tags.UI_DIRECTORY_VIEW:
                case Tags.UI_SHOW_TEMP_MUTE:
                case Tags.UI_AUTO_HIDE_MENU:
                case Tags.UI_KEY_PRESS_TONES:
                case Tags.UI_CALL_REG_VIEW:
                case Tags.UI_QUIET_OFFICE_DEVICE:
                    return (device is ID808);

                case Tags.UI_HANDSET_MODE:
                    return (device is ID808 || device is ID712 || device is SE708 || device is ID704 ||
                            device is iDUCX);


                case Tags.UI_DEFAULT_ALERT_PROFILE:
                case Tags.UI_INTERCOM_AUDIO_DEVICE:
                case Tags.UI_COMPLIANT_CALL_FORWARD:
                case Tags.UI_ANSWER_ON_IDLE_HANDSET:
                case Tags.UI_RECORDING_WARNING_TONE:
                case Tags.UI_CURRENT_USER_PASSWORD_HASH:
                case Tags.UI_AUTO_SPEAKER_ANNOUNCE_TONE:
                case Tags.UI_DO_NOT_DISTURB:
                case Tags.UI_AUTO_HOLD_MODE:
                case Tags.UI_DBL_TAP_DELAY:
                case Tags.UI_ALWAYS_CALL_FORWARD:
                case Tags.UI_ALERT_OVERRIDE_MODE:
                case Tags.UI_RECORDING_TONE_TELE:
                case Tags.UI_RECORDING_TONE_HOOT:
                case Tags.UI_DEFAULT_APPEARANCE_DIRECTORY:
                case Tags.UI_CALL_FORWARD_ADDRESS:
                case Tags.UI_CALL_FORWARD_ON_BUSY:
                case Tags.UI_TRANSMIT_GAIN_OFFSET:
                case Tags.UI_MOVE_TO_IDLE_HANDSET:
                case Tags.UI_CALL_FORWARD_ON_NO_ANSWER:
                case Tags.UI_ALERT_RING_DISPLAYED_PAGE:
                case Tags.UI_CALL_FORWARD_NO_ANSWER_PERIOD:
                case Tags.UI_VOICE_MAIL_ADDRESS:
                case Tags.UI_RECORDING_TONE_ARD:
                case Tags.UI_RECORDING_TONE_MRD:
                case Tags.UI_INTERCOM_PRIVACY:
                case Tags.UI_LOUD_LISTEN:
                case Tags.UI_HANDSET_PRIVACY_DEFAULT:
                    return (device is ID808 || device is iDUCX);

                // These tags go to every iSeries device except ID100.
                case Tags.CALL_WAIT:
                case Tags.HANDSET_MODE:
                    return (device is iSeriesDevice && !(device is ID100));

                case Tags.UI_ALERT_RING_ON_BUSY:
                case Tags.UI_LATCHING:
                    return (device is ID808 || device is iDUCX || device is SE708 || device is ID704);

                default:
                    return false;
            }
        }

        /// <summary>
        /// LOCAL_MUTING is renamed to UI_LOCAL_MUTING. A default appearance entry change first
        /// updates the meet-me availability tag and then sends the entry itself. Other tags pass
        /// through unchanged.
        /// </summary>
        private void HandleUserUpdate_ID808(UserUpdateEventArgs e, Device device)
        {
            switch (e.Tag)
            {
                case Tags.LOCAL_MUTING:
                    AddTag(device.Id, Tags.UI_LOCAL_MUTING, e.Value);
                    break;

                case Tags.UI_DEFAULT_APPEARANCE_ENTRY:
                    HandleMeetMeUpdate(e, device);
                    AddTag(device.Id, e.Tag, e.Value);
                    break;

                default:
                    AddTag(device.Id, e.Tag, e.Value);
                    break;
            }
        }

        /// <summary>
        /// Derives UI_CISCO_MEETME_AVAILABLE from the default appearance id. An id of 0 gives OFF.
        /// Any other id loads that appearance, then its PBX, and sends the PBX's MeetMeEnabled flag
        /// through OnOffBool. For example, id 42 whose PBX has MeetMeEnabled true sends the
        /// OnOffBool string for true.
        /// </summary>
        private void HandleMeetMeUpdate(UserUpdateEventArgs e, Device device)
        {
            // int.Parse throws on an empty or non-numeric value, so e.Value must be an integer
            // string here.
            int value = int.Parse(e.Value);

            if (value == 0)
            {
                AddTag(device.Id, Tags.UI_CISCO_MEETME_AVAILABLE, "OFF");
            }
            else
            {
                PBXAppearance owner = Domains.SipPbx.LoadPBXAppearance(value);
                PBX pbx = Domains.SipPbx.LoadPBX(owner.PBX_Id);

                AddTag(device.Id, Tags.UI_CISCO_MEETME_AVAILABLE, (string)(OnOffBool)pbx.MeetMeEnabled);
            }
        }

        /// <summary>
        /// Maps user-level intercom fields onto device tags. The number itself is not sent.
        /// </summary>
        private void HandleUserUpdate_Intercom(UserUpdateEventArgs e, Device device)
        {
            switch (e.Tag)
            {
                case Tags.IntercomNumber:
                    // Clearing the number sends SERVICE_ICS OFF, and setting a number where there
                    // was none sends ON. Changing one non-empty number to another sends nothing.
                    if (e.Value == string.Empty)
                    {
                        AddTag(device.Id, Tags.SERVICE_ICS, "OFF");
                    }
                    else if (e.OldValue == string.Empty)
                    {
                        AddTag(device.Id, Tags.SERVICE_ICS, "ON");
                    }

                    break;

                case Tags.LOCAL_MUTING:
                    AddTag(device.Id, Tags.UI_LOCAL_MUTING, e.Value);
                    break;

                // The intercom interface and password are sent under the current user id and
                // password hash tags.
                case Tags.IntercomInterface:
                    AddTag(device.Id, Tags.UI_CURRENT_USER_ID, e.Value);
                    break;

                case Tags.IntercomPassword:
                    AddTag(device.Id, Tags.UI_CURRENT_USER_PASSWORD_HASH, e.Value);
                    break;

                default:
                    AddTag(device.Id, e.Tag, e.Value);
                    break;
            }
        }

        /// <summary>
        /// ID712 uses the generic intercom mapping without changes.
        /// </summary>
        private void HandleUserUpdate_ID712(UserUpdateEventArgs e, Device device)
        {
            HandleUserUpdate_Intercom(e, device);
        }

        /// <summary>
        /// SE708 adds the meet-me handling for the default appearance entry and uses the intercom
        /// mapping for every other tag.
        /// </summary>
        private void HandleUserUpdate_SE708(UserUpdateEventArgs e, Device device)
        {
            if (e.Tag == Tags.UI_DEFAULT_APPEARANCE_ENTRY)
            {
                HandleMeetMeUpdate(e, device);
                AddTag(device.Id, e.Tag, e.Value);
            }
            else
            {
                HandleUserUpdate_Intercom(e, device);
            }
        }

        private void HandleUserUpdate_iSeriesDevice(UserUpdateEventArgs e, Device device)
        {
            string value;
            switch (e.Tag)
            {
                case Tags.USER_NAME:
                    // Within iSeries devices, USER_NAME is sent only for the ID808, ID101 and
                    // ID100 types, after conversion by GetUserName_iSeriesDevice. For other types
                    // the change adds nothing.
                    if ((device.Type == DeviceType.ID808 || device.Type == DeviceType.ID101 ||
                         device.Type == DeviceType.ID100))
                    {
                        value = GetUserName_iSeriesDevice(e.Value);

                        AddTag(device.Id, e.Tag, value);
                    }
                    break;

                case Tags.PIN_MODE:
                    // Turning PIN mode off is not queued as an ordinary tag. The pair is wrapped
                    // as <M_PROFILE><tag>value</tag></M_PROFILE> and passed to CreateLogOnRequest.
                    // Any other PIN mode value is added as a normal tag.
                    if (e.Value == (string)(OnOffBool) false)
                    {
                        string tagValue = string.Format("<{0}><{1}>{2}</{1}></{0}>", "M_PROFILE", e.Tag, e.Value);
                        Domains.CommsRequest.CreateLogOnRequest(device, tagValue);
                    }
                    else
                    {
                        AddTag(device.Id, e.Tag, e.Value);
                    }
                    break;

                case Tags.HANDSET_MODE:
                    // The handset mode value is converted for the specific device by CommsHelper
                    // before it is sent.
                    value = CommsHelper.GetHandsetModeValueForDevice(e.Value, device);
                    AddTag(device.Id, e.Tag, value);
                    break;

                default:
                    AddTag(device.Id, e.Tag, e.Value);
                    break;
            }
        }

        /// <summary>
        /// For the DHCP, subnet mask, IP address and first or second IE801 IP address tags, the
        /// device is loaded. If it is an nGenDeskstationDevice with a seated user (id above zero),
        /// SeatedDeviceCantUpdateIPException is thrown. Other tags return without loading the
        /// device.
        /// </summary>
        private void EnsureNetworkDetailsCanBeChanged(DeviceUpdateEventArgs e)
        {
            if (e.Tag == Tags.DHCP_ON || e.Tag == Tags.SUBNET_MASK || e.Tag == Tags.IP_ADDRESS ||
                e.Tag == string.Format(Tags.IE801Group.IE801_n_IP_ADDRESS, 1) ||
                e.Tag == string.Format(Tags.IE801Group.IE801_n_IP_ADDRESS, 2))
            {
                var device = Domains.Device.LoadByID(e.DeviceId);
                if (device is nGenDeskstationDevice && device.SeatedUserId > 0)
                {
                    throw new SeatedDeviceCantUpdateIPException();
                }
            }
        }

        /// <summary>
        /// VLAN settings are rebuilt through a VLAN contributor only for ID808 and IG330 devices.
        /// Other device types get nothing from this handler.
        /// </summary>
        private void HandleDeviceVLANUpdate(DeviceUpdateEventArgs e)
        {
            Device device = Domains.Device.LoadByID(e.DeviceId);

            if (device is ID808)
            {
                var id808 = device as ID808;
                if (id808 != null)
                {
                    IContributor contributor = _contributorFactory.GetVLANContributor(id808);

                    UpdateDeviceProfile(contributor, e.DeviceId);
                }
            }
            else if (device is IG330)
            {
                var ig330 = device as IG330;
                if (ig330 != null)
                {
                    IContributor contributor = _contributorFactory.GetVLANContributor(ig330);
                    UpdateDeviceProfile(contributor, e.DeviceId);
                }
            }
        }

        private void HandleIPModeChange(DeviceUpdateEventArgs e)
        {
            var device = Domains.Device.LoadByID(e.DeviceId);

            // In static IP mode, the default gateway and DNS server profiles are rebuilt from the
            // device's stored service ids. An ID808 also gets its backup DNS server rebuilt.
            if (device.IPMode == IPAllocationMode.Static)
            {
                var contributor = _contributorFactory.GetNetworkServiceContributor(
                    DeviceNetworkServiceType.DefaultGateway,
                    device.DefaultGatewayID,
                    device.Type,
                    device.FirmwareVersion);

                UpdateDeviceProfile(contributor, e.DeviceId);

                var dnsContributor = _contributorFactory.GetNetworkServiceContributor(
                    DeviceNetworkServiceType.DNSServer,
                    device.DNSServerAddressID,
                    device.Type,
                    device.FirmwareVersion);

                UpdateDeviceProfile(dnsContributor, e.DeviceId);

                var id808Device = device as ID808;
                if (id808Device != null)
                {
                    var backupDnsContributor = _contributorFactory.GetNetworkServiceContributor(
                        DeviceNetworkServiceType.BackupDNSServer,
                        id808Device.BackupDNSServerAddressID,
                        id808Device.Type,
                        id808Device.FirmwareVersion);


                    UpdateDeviceProfile(backupDnsContributor, e.DeviceId);
                }
            }

            // The IP mode tag itself is added whatever the mode, after any service profiles.
            AddTag(e.DeviceId, e.Tag, e.Value);
        }

        /// <summary>
        /// Only ring-down analogue channels get settings here. They receive their port mode, plus
        /// the E_M operation when the settings are two-wire or four-wire E_M. Other settings types
        /// add no operation tag.
        /// </summary>
        private void AddAnalogueChannelSettings(Device device, AnalogueDeviceChannel analogueChannel)
        {
            int channelNumber = analogueChannel.ChannelType.ChannelNumber;
            if (analogueChannel.ChannelType is AnalogueRingDownChannel)
            {
                var analogueRD = analogueChannel.ChannelType as AnalogueRingDownChannel;
                AddChannelTag(device, Tags.ANALOGUE_PORT, channelNumber,
                              CommsValueAttribute.GetString(analogueRD.PortMode));

                AnalogueChannelSettings settings = analogueChannel.ChannelType.Settings;
                E_M_WireAnalogueSettings emWireSettings = null;
                if (settings is E_M_TwoWireAnalogueSettings)
                {
                    emWireSettings = (settings as E_M_TwoWireAnalogueSettings).E_M_WireAnalogueSettings;
                }
                else if (settings is E_M_FourWireAnalogueSettings)
                {
                    emWireSettings = (settings as E_M_FourWireAnalogueSettings).E_M_WireAnalogueSettings;
                }
                if (emWireSettings != null)
                {
                    AddChannelTag(device, Tags.E_M_OPERATION, channelNumber,
                                  CommsValueAttribute.GetString(emWireSettings.Operation));
                }
            }
        }

        /// <summary>
        /// Adds settings for each LAN channel of an audio-capable device in list order. It returns
        /// at the first channel numbered above the device's allowed maximum, so later channels are
        /// not added.
        /// </summary>
        private void AddLANSettings(Device device)
        {
            var audioCapableDevice = device as IAudioCapable;

            if (audioCapableDevice != null)
            {
                // now add lan channels
                foreach (LanDeviceChannel channel in audioCapableDevice.LanChannels)
                {
                    if (channel.ChannelNumber > BusinessProcess.Device.GetMaxChannelsAllowedForDevice(device))
                    {
                        return;
                    }
                    AddLANChannelSettings(device, channel);
                }
            }
        }

        private void AddLANChannelSettings(Device device, LanDeviceChannel channel)
        {
            // A channel missing its sub voice service, voice service or region voice service gets
            // SBRTP_TRANSMIT ON (except on IG124 and ID100) and conference mode off, and no voice
            // service info.
            if (channel.SubVoiceServiceId == 0 || channel.VoiceService == null || channel.RegionVoiceService == null)
            {
                if (!(device is IG124 || device is ID100))
                {
                    AddChannelTag(device, Tags.SBRTP_TRANSMIT, channel.ChannelNumber, (string)(OnOffBool)true);
                }
                AddChannelTag(device, Tags.CONF_MODE, channel.ChannelNumber, Tags.CONF_MODE_OFF);
                return;
            }
            else
            {
                if (device is IG124)
                {
                    var ig124 = device as IG124;
                    // With the IG124 LAN mixer off, the channel gets conference mode off. Its
                    // region voice service info is added only when a WAN channel maps to this LAN
                    // channel number, so an unmapped channel ends up with just the off mode.
                    if (ig124.LanMixerMode == eVoiceServiceMode.Off)
                    {
                        AddChannelTag(device, Tags.CONF_MODE, channel.ChannelNumber, Tags.CONF_MODE_OFF);
                        foreach (WanDeviceChannel wanChannel in ig124.WanChannels)
                        {
                            if (wanChannel.LanChannelNumber == channel.ChannelNumber)
                            {
                                AddRegionVoiceServiceInfo(device, channel, channel.RegionVoiceService,
                                                          channel.VoiceService);
                                return;
                            }
                        }
                    }
                    else
                    {
                        AddRegionVoiceServiceInfo(device, channel, channel.RegionVoiceService, channel.VoiceService);
                    }
                }
                else
                {
                    // Devices other than IG124 and ID100 send SBRTP_TRANSMIT from the channel's
                    // SbRtpLanEnabled flag before the voice service info.
                    if (!(device is ID100))
                    {
                        AddChannelTag(device, Tags.SBRTP_TRANSMIT, channel.ChannelNumber,
                                      (string)(OnOffBool)channel.SbRtpLanEnabled);
                    }
                    AddRegionVoiceServiceInfo(device, channel, channel.RegionVoiceService, channel.VoiceService);
                }
            }
        }

        /// <summary>
        /// For gateway-capable devices, adds the gateway mode, manual port numbering (except on
        /// ID100), LAN mixer mode (except on ID114, ID101 and ID100) and settings for every WAN
        /// channel. IPGW_MODE takes its value from GetGatewayModeForProfile, whereas each WAN
        /// channel is given the GatewayMode property.
        /// </summary>
        private void AddGatewaySettings(Device device)
        {
            var gatewayCapableDevice = device as I_iSeriesGatewayCapable;

            if (gatewayCapableDevice != null)
            {
                AddTag(device.Id, Tags.IPGW_MODE,
                       CommsValueAttribute.GetString(gatewayCapableDevice.GetGatewayModeForProfile()));

                if (!(device is ID100))
                {
                    AddTag(device.Id, Tags.MANUAL_PORT_NUMBERING, "ON");
                }

                if (!(device is ID114 || device is ID101 || device is ID100))
                {
                    AddTag(device.Id, Tags.LAN_MIXER_MODE,
                           CommsValueAttribute.GetString(gatewayCapableDevice.LanMixerMode));
                }

                foreach (WanDeviceChannel channel in gatewayCapableDevice.WanChannels)
                {
                    AddWANChannelSettings(device, channel, gatewayCapableDevice.GatewayMode);
                }
            }
        }

        /// <summary>
        /// Records which source channel feeds a WAN channel, as a FIRST_WAN_CHANNEL or
        /// SECOND_WAN_CHANNEL device tag. IG124 devices get neither tag.
        /// </summary>
        private void AddWanChannelSource(Device device, GatewayMode gatewayMode, int wanChannel, int sourceChannel)
        {
            if (device is IG124)
            {
                return;
            }

            switch (gatewayMode)
            {
                case GatewayMode.OneVoiceServiceFourSitesHub:
                case GatewayMode.OneVoiceServiceFiveSitesMesh:
                    AddTag(device.Id, "FIRST_WAN_CHANNEL", sourceChannel.ToString());

                    break;

                case GatewayMode.TwoVoiceServicesThreeSitesMesh:
                case GatewayMode.TwoVoiceServicesTwoSitesHub:
                    // WAN channel numbers below 3 set the first tag and higher numbers set the
                    // second. For example, WAN channel 3 with source 5 adds SECOND_WAN_CHANNEL 5.
                    if (wanChannel < 3)
                    {
                        AddTag(device.Id, "FIRST_WAN_CHANNEL", sourceChannel.ToString());
                    }
                    else
                    {
                        AddTag(device.Id, "SECOND_WAN_CHANNEL", sourceChannel.ToString());
                    }
                    break;

                // These modes add no source tag.
                case GatewayMode.FourVoiceServicesTwoSites:
                case GatewayMode.Relay:
                    break;


                // Any other mode throws BadLogicException, so a new GatewayMode value must be
                // given a case here before it reaches this method.
                default:
                    throw new BadLogicException(string.Format("Unrecognised GatewayMode {0}", gatewayMode));
            }
        }
    }
}
