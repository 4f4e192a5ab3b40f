/*
 * Builds the full configuration profile for an iSeries device as key/value pairs handed to a
 * builder delegate. Build emits device settings first. It then emits either the logged-on user's
 * settings or no-user settings. Finally it runs the contributors collected in the constructor for
 * IP, media, CMS, SNMP and, for DHCP devices, gateway and DNS settings. Device settings are chosen
 * by testing the device against capability interfaces, with per-channel keys formed by appending
 * the channel number, and user channel settings throw when the user's channel and voice service
 * records disagree.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.RequestBuilding.Contributors.Device;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies;
using Velrarix.CMS.RequestBuilding.Contributors.NetworkServices;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RegionVoiceService = Velrarix.CMS.BusinessModel.RegionVoiceService;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    internal class iSeriesProfile : IContributor
    {
        private BusinessProcessFactory _factory;
        private BusinessModel.Device _device;
        private BusinessModel.User _user;
        /// <summary>
        /// The same object as _device, viewed as iSeriesDevice; BuildDeviceSettings reads its
        /// iSeries-only properties from it.
        /// </summary>
        private iSeriesDevice _iSeriesDevice;
        /// <summary>
        /// Filled in the constructor and run in list order at the end of Build, after the device
        /// and user settings.
        /// </summary>
        private List<IContributor> _additionalContributors;

        public iSeriesProfile(BusinessProcessFactory factory, BusinessModel.Device device, BusinessModel.User user)
        {
            _factory = factory;
            _device = device;
            _user = user;

            //Cache the casted Device where appropriate
            _iSeriesDevice = device as iSeriesDevice;

            //Add the contributors that every request needs here
            this._additionalContributors = new List<IContributor>();
            this._additionalContributors.Add(new IPSettingsContributor(device));
            this._additionalContributors.Add(new MediaSbRtpContributor(factory, device.MediaSbRtpId, device.Type));
            // The media gateway contributor takes its id from the device's I_iSeriesGatewayCapable
            // view.
            this._additionalContributors.Add(new MediaRtpGatewayContributor(factory, (device as I_iSeriesGatewayCapable).MediaRtpGatewayId));
            this._additionalContributors.Add(new CMSConnectionContributor(factory, device.CMSConnectionId, device.ClientPolling));
            this._additionalContributors.Add(new CMSCommunicationsServerContributor(device.Id, _factory.Device, factory.NetworkServices, device.Type, device.FirmwareVersion));
            this._additionalContributors.Add(new DevicePolicies.SnmpContributors.SnmpPolicyOneManagerContributor(device.SnmpId, factory, null, device.Type, device.FirmwareVersion));
            // Network service configurations are not included for devices with fixed network settings
            if(device.IPMode == IPAllocationMode.Dhcp)
            {
                // Only Dhcp mode adds these two contributors; any other IPAllocationMode value
                // skips both.
                this._additionalContributors.Add(new DefaultGatewayContributor(device.DefaultGatewayID, factory.NetworkServices, device.Type, device.FirmwareVersion));
                this._additionalContributors.Add(new PrimaryDNSServerContributor(device.DNSServerAddressID, factory.NetworkServices, device.Type, device.FirmwareVersion));
            }
        }

        /// <summary>
        /// Output order is device settings, then user or no-user settings, then the additional
        /// contributors.
        /// </summary>
        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            BuildDeviceSettings(builder);
            if (_user != null)
            {
                BuildUserSettings(builder);
                BuildUserDeviceSettings(builder);
            }
            else
            {
                // With no user, seatable devices get the no-user contributor's keys, while any
                // other device reports its unit name as USER_NAME.
                if (_device is ISeatable)
                {
                    new iSeriesNoUserContributor(_device).Build(builder);
                }
                else
                {
                    builder("USER_NAME", _device.UnitName);
                }
            }
            foreach (IContributor c in _additionalContributors)
            {
                c.Build(builder);
            }
        }

        private void BuildDeviceSettings(ContributorBuilderDelegate builder)
        {
            // Boolean properties are cast to OnOffBool for the builder; LIMIT_WS_TRAFFIC instead
            // maps true to ALWAYS and false to NEVER.
            builder("SERVICE_AUTODISCOVERY", (OnOffBool)_device.EnableAutoDiscovery);
            builder("AUTO_NEGOTIATE", (OnOffBool)_iSeriesDevice.EthernetAutoNegotiateEnabled);
            builder("LOCATION", _iSeriesDevice.Location);
            builder("LIMIT_WS_TRAFFIC", _iSeriesDevice.WebServerLimitTraffic ? "ALWAYS" : "NEVER");
            builder("SERVICE_API", (OnOffBool)_iSeriesDevice.EnableApiService);

            // The user interface, handset, audio and analogue steps each emit nothing when the
            // device lacks their interface. The gateway step always writes its keys, and the two
            // fixed values follow all of them.
            BuildUserInterfaceSettings(builder);
            BuildHandsetSettings(builder);
            BuildAudioCapableSettings(builder);
            BuildGatewayCapableSettings(builder);
            BuildAnalogueCapableSettings(builder);

            builder("WEB_SERVER_READONLY", "ON");
            builder("DEVICE_SYNC", "OK");
        }

        private void BuildUserInterfaceSettings(ContributorBuilderDelegate builder)
        {
            IUserInterfaceProvider provider = _device as IUserInterfaceProvider;

            if (provider != null)
            {
                builder("UNIT_INFO_MENU", (OnOffBool)provider.SubMenuEnabled);
            }
        }

        private void BuildHandsetSettings(ContributorBuilderDelegate builder)
        {
            IHandsetProvider provider = _device as IHandsetProvider;

            if (provider != null)
            {
                builder("HANDSET_TYPE", CommsValueAttribute.GetString(provider.HandsetType));
                builder("HANDSET_SIDE_TONE", (OnOffBool)provider.SideToneEnabled);
            }
        }

        private void BuildAudioCapableSettings(ContributorBuilderDelegate builder)
        {
            IAudioCapable audioCapableDevice = _device as IAudioCapable;

            if (audioCapableDevice != null)
            {
                builder("IGMP_QUERYING", (OnOffBool)audioCapableDevice.IgmpQueryEnabled);
                // A LAN channel with a nonzero sub voice service id is configured; id 0 means no
                // sub voice service, so that channel gets removal settings instead.
                ReadOnlyCollection<LanDeviceChannel> lanChannels = audioCapableDevice.LanChannels;
                for (int i = 0; i < lanChannels.Count; i++)
                {
                    LanDeviceChannel channel = lanChannels[i];
                    //Does this channel have a sub voice service configured
                    if (channel.SubVoiceServiceId != 0)
                    {
                        BuildLANChannelSettings(builder, channel);
                    }
                    else
                    {
                        new RemoveLanChannelContributor(_device, channel.ChannelNumber).Build(builder);
                    }
                }
            }
        }

        /// <summary>
        /// Add settings to the profile for the specified channel number
        /// </summary>
        private void BuildLANChannelSettings(ContributorBuilderDelegate builder, LanDeviceChannel audioChannel)
        {
            // A channel numbered above the device's allowed maximum emits nothing at all, not even
            // removal settings; only this channel is skipped, and the caller's loop carries on.
            if (audioChannel.ChannelNumber > BusinessProcess.Device.GetMaxChannelsAllowedForDevice(_device))
            {
                return;
            }

            BusinessModel.VoiceService inService = audioChannel.VoiceService;
            RegionVoiceService lanRegionVoiceService = audioChannel.RegionVoiceService;
            int channelNo = audioChannel.ChannelNumber;

            // A missing voice service or region voice service turns the channel into a removal,
            // the same outcome as a zero sub voice service id in the caller.
            if (lanRegionVoiceService == null || inService == null)
            {
                new RemoveLanChannelContributor(_device, channelNo).Build(builder);
                return;
            }

            // IG124 devices take one of three outcomes and return before SBRTP_TRANSMIT_n is
            // written. LAN mixing, or a WAN channel sourcing this LAN channel, gives the full
            // voice service settings; otherwise only CONF_MODE_n is set OFF.
            if (_device is IG124)
            {
                IG124 iSiG124Device = _device as IG124;
                if (iSiG124Device.IsLanMixing)
                {
                    //Always configure the lan channel parts as the iSeries WAN mode
                    //determines what to do with the lan channel audio
                    new LanChannelRegionVoiceServiceContributor(_device, inService, lanRegionVoiceService, channelNo).Build(builder);
                    return;
                }

                // Is it used as an audio source by any of the wan channels?
                // only in this mode is the audio being directly diverted to the port.
                bool isConfMode = false;
                // One matching WAN channel is enough. For example, if WAN channels source LAN 1
                // and 2, channel 2 is in conference mode, while channel 3 gets CONF_MODE_3 OFF.
                foreach (WanDeviceChannel wanChan in iSiG124Device.WanChannels)
                {
                    if (wanChan.LanChannelNumber == channelNo)
                    {
                        isConfMode = true;
                        break;
                    }
                }

                if (isConfMode)
                {
                    new LanChannelRegionVoiceServiceContributor(_device, inService, lanRegionVoiceService, channelNo).Build(builder);
                    return;
                }
                else
                {
                    builder(string.Format("CONF_MODE_{0}", channelNo), "OFF");
                    return;
                }
            }

            // The D100 does not support the SbRtp send channel functionality
            if ((_device is ID100) == false)
            {
                // SBRTP_TRANSMIT_n is written from the channel's SbRtpLanEnabled flag before the
                // voice service settings.
                builder(string.Format("SBRTP_TRANSMIT_{0}", channelNo), (OnOffBool)audioChannel.SbRtpLanEnabled);
            }

            new LanChannelRegionVoiceServiceContributor(_device, inService, lanRegionVoiceService, channelNo).Build(builder);
        }

        private void BuildGatewayCapableSettings(ContributorBuilderDelegate builder)
        {
            // The as result is used without a null test, so this step relies on the device
            // implementing I_iSeriesGatewayCapable.
            I_iSeriesGatewayCapable audioCapableDevice = _device as I_iSeriesGatewayCapable;
            builder("RECEIVE_MUTE", (OnOffBool)audioCapableDevice.ReceiveAudioMuted);
            builder("AVERAGE_STATS", (OnOffBool)audioCapableDevice.StatsAveragingEnabled);
            builder("TRANSMIT_MUTE", (OnOffBool)audioCapableDevice.TransmitAudioMuted);
            //Gateway mode on the WAN
            builder("IPGW_MODE", CommsValueAttribute.GetString(audioCapableDevice.GetGatewayModeForProfile()));

            // D114/101 and iG-124 LAN MIX being OFF on their W channels does not affect LAN mixer mode, so omit
            if ((_device is ID114) == false &&
                (_device is ID101) == false &&
                (_device is ID100) == false)
            {
                // ID100 gets neither LAN_MIXER_MODE nor MANUAL_PORT_NUMBERING, while ID114 and
                // ID101 lose only LAN_MIXER_MODE.
                builder("LAN_MIXER_MODE", CommsValueAttribute.GetString(audioCapableDevice.LanMixerMode));
            }

            // Port numbers are set manually (unlike the D100)
            if ((_device is ID100) == false)
            {
                builder("MANUAL_PORT_NUMBERING", "ON");
            }

            ReadOnlyCollection<WanDeviceChannel> wanChannels = audioCapableDevice.WanChannels;
            for (int i = 0; i < wanChannels.Count; i++)
            {
                WanDeviceChannel channel = wanChannels[i];
                // The IG124 test is passed down so BuildWANChannelSettings can skip the
                // source-channel keys for that device.
                BuildWANChannelSettings(builder, channel, audioCapableDevice.GatewayMode, audioCapableDevice is IG124);
            }
        }


        private void BuildWANChannelSettings(ContributorBuilderDelegate builder, WanDeviceChannel audioChannel, GatewayMode gatewayMode, bool iSiG124)
        {
            // A channel with no WAN link only gets WAN_MODEn set OFF, keyed by its WAN channel
            // number.
            int wanChannel = audioChannel.WanChannelNumber;
            if (audioChannel == null || audioChannel.WanLink == null)
            {
                builder(string.Format("WAN_MODE{0}", wanChannel), "OFF");
                return;
            }

            DeviceWanLink wanLink = audioChannel.WanLink;

            if (!iSiG124)
            {
                // For non-IG124 devices the source LAN channel key is written before the WAN_MODE,
                // port and address keys.
                ConfigureWanChannelSource(builder, gatewayMode, wanChannel, audioChannel.LanChannelNumber);
            }

            builder(string.Format("WAN_MODE{0}", wanChannel), "ON");
            // Key spellings differ: WAN_MODE and DNS_WAN_IP_ADDRESS have no underscore before the
            // number, while WAN_PORT and GATEWAY_TYPE do, so channel 2 yields WAN_MODE2 and
            // WAN_PORT_2.
            builder(string.Format("WAN_PORT_{0}", wanChannel), wanLink.PortNumber.ToString());

            // Third-party links take their address from the link's RTP connection address record;
            // every other link type uses CommsHelper to derive the destination from the device and
            // the link.
            if (wanLink.LinkType == WanLinkType.ThirdParty)
            {
                builder(string.Format("DNS_WAN_IP_ADDRESS{0}", wanChannel), _factory.NetworkServices.GetRTPConnectionAddress(wanLink.RtpConnectionAddressId));
            }
            else
            {
                builder(string.Format("DNS_WAN_IP_ADDRESS{0}", wanChannel), CommsHelper.GetWanDestinationAddress(_device, wanLink));
            }

            // The D100's WAN configuration does not include the control (gateway) type
            if ((_device is ID100) == false)
            {
                builder(string.Format("GATEWAY_TYPE_{0}", wanChannel), CommsValueAttribute.GetString(wanLink.RingGroup));
            }
        }

        /// <summary>
        /// Called once per WAN channel, so in the one-voice-service modes FIRST_WAN_CHANNEL is
        /// written once for each WAN channel, with that channel's source number.
        /// </summary>
        private void ConfigureWanChannelSource(ContributorBuilderDelegate builder, GatewayMode gatewayMode, int wanChannel, int sourceChannel)
        {
            switch (gatewayMode)
            {
                //All the wan channels get the same source audio
                case GatewayMode.OneVoiceServiceFourSitesHub:
                case GatewayMode.OneVoiceServiceFiveSitesMesh:
                    builder("FIRST_WAN_CHANNEL", sourceChannel.ToString());
                    break;

                // For example, WAN channels 1 and 2 write FIRST_WAN_CHANNEL and WAN channels 3 and
                // 4 write SECOND_WAN_CHANNEL, each with its own LanChannelNumber.
                case GatewayMode.TwoVoiceServicesThreeSitesMesh:
                case GatewayMode.TwoVoiceServicesTwoSitesHub:
                    //The first WAN channels get the first channel and the same with the second
                    if (wanChannel < 3)
                    {
                        builder("FIRST_WAN_CHANNEL", sourceChannel.ToString());
                    }
                    else
                    {
                        builder("SECOND_WAN_CHANNEL", sourceChannel.ToString());
                    }
                    break;

                // These two modes, and any mode without a case, write no source key.
                case GatewayMode.FourVoiceServicesTwoSites:

                case GatewayMode.Relay:
                    //4v2s doesn't let you choose wan channel->lan channel. However wan1-2 always get lan3 and wan3-4 always get lan4
                    break;
            }
        }

        private void BuildAnalogueCapableSettings(ContributorBuilderDelegate builder)
        {
            IAnalogueCapable analogueCapableDevice = _device as IAnalogueCapable;

            if (analogueCapableDevice != null)
            {
                // channelNo runs from 1 to Count and indexes the list at channelNo - 1, so the
                // first analogue channel gives keys ending in 1, such as ANALOGUE_PORT_1.
                for (int channelNo = 1; channelNo <= analogueCapableDevice.AnalogueChannels.Count; channelNo++)
                {
                    AnalogueDeviceChannel analogueChannel = analogueCapableDevice.AnalogueChannels[channelNo - 1];
                    BuildAnalogueChannelSettings(builder, analogueChannel, channelNo);
                }
            }
        }

        private void BuildAnalogueChannelSettings(ContributorBuilderDelegate builder, AnalogueDeviceChannel analogueChannel, int channelNo)
        {
            AnalogueChannelType channelType = analogueChannel.ChannelType;
            AnalogueRingDownChannel ardChannelType;
            // Ring-down channel types add port mode and gateway type keys, whatever their settings
            // hold.
            if ((ardChannelType = channelType as AnalogueRingDownChannel) != null)
            {
                builder(string.Format("ANALOGUE_PORT_{0}", channelNo), CommsValueAttribute.GetString(ardChannelType.PortMode));
                builder(string.Format("ANALOGUE_GATEWAY_TYPE_{0}", channelNo), CommsValueAttribute.GetString(ardChannelType.RingGroup));
            }

            // Null settings add nothing more. Otherwise the types below are tested in order, the
            // first match writes its keys and returns, and a settings object matching none throws
            // BadLogicException.
            if (channelType.Settings != null)
            {
                AnalogueChannelSettings settings = channelType.Settings;

                //4-Wire
                FourWireAnalogueSettings fourWireAnalogueSettings;
                if ((fourWireAnalogueSettings = settings as FourWireAnalogueSettings) != null)
                {
                    BuildWireAnalogueChannelSettings(builder, fourWireAnalogueSettings.WireAnalogueSettings, channelNo);
                    return;
                }

                //2-Wire
                TwoWireAnalogueSettings twoWireAnalogueSettings;
                if ((twoWireAnalogueSettings = settings as TwoWireAnalogueSettings) != null)
                {
                    BuildWireAnalogueChannelSettings(builder, twoWireAnalogueSettings.WireAnalogueSettings, channelNo);
                    return;
                }

                //FXO - LS Telephone Line Port
                FXO_LS_TelephoneLinePort fxo_lsTelephonePort;
                if ((fxo_lsTelephonePort = settings as FXO_LS_TelephoneLinePort) != null)
                {
                    // FXO line ports write three port-specific keys, then the five shared audio
                    // keys from their wire settings.
                    builder(string.Format("GLITCH_FILTER_{0}", channelNo), CommsValueAttribute.GetString(fxo_lsTelephonePort.GlitchFilter));
                    builder(string.Format("HOOK_FLASH_FILTER_{0}", channelNo), (OnOffBool)fxo_lsTelephonePort.HookFlashFilterEnabled);
                    builder(string.Format("RING_MUTE_PERIOD_{0}", channelNo), CommsValueAttribute.GetString(fxo_lsTelephonePort.RingingMutePeriod));

                    BuildWireAnalogueChannelSettings(builder, fxo_lsTelephonePort.WireAnalogueSettings, channelNo);
                    return;
                }

                //FXO - LS Telephone Terminal
                FXO_LS_TelephoneTerminalSettings fxo_lsTelephoneTerminal;
                if ((fxo_lsTelephoneTerminal = settings as FXO_LS_TelephoneTerminalSettings) != null)
                {
                    // FXO terminals write five terminal-specific keys, then the same five shared
                    // audio keys.
                    builder(string.Format("CONNECTION_DELAY_{0}", channelNo), CommsValueAttribute.GetString(fxo_lsTelephoneTerminal.ConnectionDelay));
                    builder(string.Format("DISCONNECTION_DELAY_{0}", channelNo), CommsValueAttribute.GetString(fxo_lsTelephoneTerminal.DisconnectionDelay));
                    builder(string.Format("GLITCH_FILTER_{0}", channelNo), CommsValueAttribute.GetString(fxo_lsTelephoneTerminal.GlitchFilter));
                    builder(string.Format("RING_CADENCE_GAP_{0}", channelNo), CommsValueAttribute.GetString(fxo_lsTelephoneTerminal.RingingCadenceGap));
                    builder(string.Format("RING_MUTE_PERIOD_{0}", channelNo), CommsValueAttribute.GetString(fxo_lsTelephoneTerminal.RingingMutePeriod));

                    BuildWireAnalogueChannelSettings(builder, fxo_lsTelephoneTerminal.WireAnalogueSettings, channelNo);
                    return;
                }

                //E&M 4-Wire Analogue Settings
                E_M_FourWireAnalogueSettings e_mFourWireSettings;
                if ((e_mFourWireSettings = settings as E_M_FourWireAnalogueSettings) != null)
                {
                    BuildE_M_WireAnalogueChannelSettings(builder, e_mFourWireSettings.E_M_WireAnalogueSettings, channelNo);
                    return;
                }

                //E&M 2-Wire Analogue Settings
                E_M_TwoWireAnalogueSettings e_mTwoWireSettings;
                if ((e_mTwoWireSettings = settings as E_M_TwoWireAnalogueSettings) != null)
                {
                    BuildE_M_WireAnalogueChannelSettings(builder, e_mTwoWireSettings.E_M_WireAnalogueSettings, channelNo);
                    return;
                }

                //Voice Recording Output
                VoiceRecordingOutputSettings voiceRecordingOutputSettings;
                if ((voiceRecordingOutputSettings = settings as VoiceRecordingOutputSettings) != null)
                {
                    builder(string.Format("ANALOGUE_VOICE_RECORDER_{0}", channelNo), "ON");
                    // Voice recorder output writes only AUDIO_OUTPUT_GAINn, plus
                    // AUDIO_OUTPUT_FILTERn on IG114 devices, and none of the input keys.
                    builder(string.Format("AUDIO_OUTPUT_GAIN{0}", channelNo), CommsValueAttribute.GetString(voiceRecordingOutputSettings.AudioOutputGain));

                    if (_device is IG114)
                    {
                        builder(string.Format("AUDIO_OUTPUT_FILTER{0}", channelNo), CommsValueAttribute.GetString(voiceRecordingOutputSettings.AudioOutputFilter));
                    }
                    return;
                }
                else
                {
                    throw new BadLogicException("Unknown analogue settings instance");
                }
            }
        }


        /// <summary>
        /// Writes five E&amp;M keys, then the five audio keys from the nested wire settings, so an
        /// E&amp;M channel gets ten keys in all.
        /// </summary>
        private void BuildE_M_WireAnalogueChannelSettings(ContributorBuilderDelegate builder, E_M_WireAnalogueSettings settings, int channelNo)
        {
            builder(string.Format("E_M_DIRECTION_{0}", channelNo), CommsValueAttribute.GetString(settings.Direction));
            builder(string.Format("GLITCH_FILTER_{0}", channelNo), CommsValueAttribute.GetString(settings.GlitchFilter));
            builder(string.Format("HOOK_FLASH_FILTER_{0}", channelNo), (OnOffBool)settings.HookFlashFilterEnabled);
            builder(string.Format("E_M_OPERATION_{0}", channelNo), CommsValueAttribute.GetString(settings.Operation));
            builder(string.Format("E_M_TYPE_{0}", channelNo), CommsValueAttribute.GetString(settings.Type));

            BuildWireAnalogueChannelSettings(builder, settings.WireAudioSettings, channelNo);
        }

        /// <summary>
        /// Shared by every wire-based settings type; these keys put the channel number straight
        /// after the name, so channel 3 gets AUDIO_INPUT_GAIN3.
        /// </summary>
        private void BuildWireAnalogueChannelSettings(ContributorBuilderDelegate builder, WireAnalogueSettings settings, int channelNo)
        {
            builder(string.Format("AUDIO_INPUT_FILTER{0}", channelNo), CommsValueAttribute.GetString(settings.AudioInputFilter));
            builder(string.Format("AUDIO_INPUT_GAIN{0}", channelNo), CommsValueAttribute.GetString(settings.AudioInputGain));
            builder(string.Format("AUDIO_INPUT_SQUELCH{0}", channelNo), CommsValueAttribute.GetString(settings.AudioInputSquelch));
            builder(string.Format("AUDIO_OUTPUT_FILTER{0}", channelNo), CommsValueAttribute.GetString(settings.AudioOutputFilter));
            builder(string.Format("AUDIO_OUTPUT_GAIN{0}", channelNo), CommsValueAttribute.GetString(settings.AudioOutputGain));
        }

        private void BuildUserSettings(ContributorBuilderDelegate builder)
        {
            // The user contributor's keys come before the per-channel user values.
            new iSeriesUserContributor(_factory, _device, _user).Build(builder);
            BuildUserChannelSettings(builder);
        }

        private void BuildUserChannelSettings(ContributorBuilderDelegate builder)
        {
            IAudioCapable audioCapableDevice = _device as IAudioCapable;

            // Same filter as BuildAudioCapableSettings: only channels with a nonzero sub voice
            // service id get user values.
            foreach (LanDeviceChannel m in audioCapableDevice.LanChannels)
            {
                //Does this channel have a voice service and sub voice service configured
                if (m.SubVoiceServiceId != 0)
                {
                    int chanNo = m.ChannelNumber;

                    // The voice service is read by list position chanNo - 1, so channel 2 reads
                    // LanChannels[1] rather than m itself.
                    BusinessModel.VoiceService inService = audioCapableDevice.LanChannels[chanNo - 1].VoiceService;
                    if (inService != null)
                    {
                        UserChannel userChannel = _factory.User.LoadUserChannel(_user.Id, chanNo);
                        UserVoiceService userVoiceService = _factory.User.LoadUserVoiceService(_user.Id, inService);

                        //Should not happen
                        if (!userChannel.VoiceServiceID.HasValue || userChannel.VoiceServiceID.Value != inService.Id)
                        {
                            // Thrown when the user's channel has no voice service id, or one other
                            // than the LAN channel's, before any key for that channel is written.
                            throw new BadLogicException("Unexpected voice service and channel number combination");
                        }

                        //Priority doesn't apply to legacy devices
                        if (_device is ID114 || _device is ID100)
                        {
                            //Priority set on the channel and not the voice
                            SpeakerPriority sp = userChannel.Priority;
                            // Only ID114 and ID100 devices receive PRIORITY_n, and they receive
                            // AUTO_LEV_RED_n only when the speaker priority reports auto level
                            // reduction as active.
                            builder(string.Format("PRIORITY_{0}", chanNo), CommsValueAttribute.GetString(sp.Priority));
                            if (sp.IsAutoLevelReductionActive())
                            {
                                builder(string.Format("AUTO_LEV_RED_{0}", chanNo), CommsValueAttribute.GetString(sp.AutoLevelReduction));
                            }
                        }

                        // 9.3.0 - Only specific voice service types need these configured on the iSeries.
                        // This prevents D700 rejects.
                        if (inService.Mode == eVoiceServiceMode.ARD ||
                            inService.Mode == eVoiceServiceMode.MRD)
                        {
                            // ARD and MRD modes get the four ring keys; the ring volume is
                            // converted with ConvertRingVolumeToiSeriesRingVolume before it is
                            // written.
                            builder(string.Format("RING_TIME_{0}", chanNo), CommsValueAttribute.GetString(userVoiceService.RingDuration));
                            builder(string.Format("RING_VOL_{0}", chanNo), CommsValueAttribute.GetString(UserVoiceService.ConvertRingVolumeToiSeriesRingVolume(userVoiceService.RingVolume)));
                            builder(string.Format("RING_TONE_{0}", chanNo), CommsValueAttribute.GetString(userVoiceService.RingTone));
                            builder(string.Format("ON_SPKR_{0}", chanNo), (OnOffBool)userVoiceService.RDOnSpeaker);
                        }
                        else if (BusinessProcess.VoiceService.IsHootMode(inService.Mode))
                        {
                            // Hoot modes get TALK_RIGHTS_n except on ID100; modes that are neither
                            // ring-down nor hoot write nothing here beyond the priority keys.
                            if ((_device is ID100) == false)
                            {
                                string rights = _factory.HootTalkRights.QueryTalkRights(_user.Id, inService, userChannel.Latched);
                                builder(string.Format("TALK_RIGHTS_{0}", chanNo), rights);
                            }
                        }
                    }
                }
            }
        }

        private void BuildUserDeviceSettings(ContributorBuilderDelegate builder)
        {
            new iSeriesUserDeviceContributor(_device, _user).Build(builder);
        }
    }
}
