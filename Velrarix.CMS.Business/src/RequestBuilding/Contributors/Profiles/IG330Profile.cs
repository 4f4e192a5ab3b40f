/*
 * Assembles the full set of key/value settings for an IG330 device request. The constructor reads
 * the device's stored records and fixes an ordered list of child contributors, choosing trunk,
 * addressing, CAS signalling and per-channel contributors from that data. Build then sends the
 * device-level settings, then the region settings, then each child contributor's settings to the
 * same builder delegate, in that order. Every CAS variant and every channel number in the fixed
 * ranges receives either stored-record contributors or a default contributor, so the request
 * covers whole ranges even when no records exist.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.RequestBuilding.Contributors.Device;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors;
using Velrarix.CMS.RequestBuilding.Contributors.NetworkServices;
using Velrarix.CMS.RequestBuilding.Contributors.Region;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    /// <summary>
    /// The CAS and channel record lists are read once, in the constructor, while the region, PBX
    /// and SIP port lookups run on every Build, so building one instance twice can give different
    /// region values but the same child contributor list.
    /// </summary>
    class IG330Profile : IContributor
    {
        private BusinessProcessFactory _factory;
        private BusinessModel.Device _device;
        /// <summary>
        /// The same device cast to IG330; null when the device is of another type.
        /// </summary>
        private IG330 _ig330Device;
        private List<IContributor> _additionalContributors;

        /// <summary>
        /// The device must be an IG330: the cast leaves _ig330Device null for any other type, and
        /// the first member read from it (EthernetId) then throws NullReferenceException. Which
        /// child contributors exist, and their order, is fixed here.
        /// </summary>
        public IG330Profile(BusinessProcessFactory factory, BusinessModel.Device device)
        {
            _factory = factory;
            _device = device;
            _ig330Device = device as IG330;

            _additionalContributors = new List<IContributor>();

            _additionalContributors.Add(new IPSettingsContributor(device));
            _additionalContributors.Add(new VLANContributor(factory, _ig330Device));
            _additionalContributors.Add(new DigitalTrunkContributor(factory, _ig330Device));

            _additionalContributors.Add(new EthernetContributor(factory, _ig330Device.EthernetId, device.Type, _ig330Device.FirmwareVersion));
            _additionalContributors.Add(new MediaRtpSipContributor(factory, _ig330Device.MediaRtpSipId, device.Type, _ig330Device.Id));
            _additionalContributors.Add(new CMSConnectionContributor(factory, device.CMSConnectionId, device.ClientPolling));

            _additionalContributors.Add(new CMSCommunicationsServerContributor(device.Id, _factory.Device, factory.NetworkServices, device.Type, device.FirmwareVersion));

            _additionalContributors.Add(new PrimaryNTPServerContributor(_ig330Device.NTPServerAddressID, factory.NetworkServices, device.Type, device.FirmwareVersion));
            _additionalContributors.Add(new BackupNTPServerContributor(_ig330Device.BackupNTPServerAddressID, factory.NetworkServices, device.Type, device.FirmwareVersion));

            _additionalContributors.Add(new SnmpPolicyAllManagersContributor(_ig330Device.SnmpId, factory, null, _ig330Device.Type, _ig330Device.FirmwareVersion, _ig330Device.IP6Address));
            _additionalContributors.Add(new IG330DiagnosticsContributor(factory, _ig330Device));
            _additionalContributors.Add(new DeviceRedundancyContributor(factory, _ig330Device));

            // T1 or E1 Trunk Contributors
            if (_ig330Device.DigitalTrunkType == eTrunkType.E1)
            {
                // Only E1 selects the E1 trunk contributor; T1 and Disabled both use the T1 trunk
                // contributor, and any other trunk type adds neither.
                _additionalContributors.Add(new E1TrunkContributor(factory, _ig330Device.E1_TrunkId));
            }
            else if (_ig330Device.DigitalTrunkType == eTrunkType.T1 || _ig330Device.DigitalTrunkType == eTrunkType.Disabled) 
            {
                _additionalContributors.Add(new T1TrunkContributor(factory, _ig330Device.T1_TrunkId));
            }

            // Gateway and DNS contributors are added only for static addressing; in any other IP
            // mode those contributors are left out of the request entirely.
            if (_ig330Device.IPMode == IPAllocationMode.Static)
            {
                _additionalContributors.Add(new DefaultGatewayContributor(device.DefaultGatewayID, factory.NetworkServices, device.Type, device.FirmwareVersion));
                _additionalContributors.Add(new PrimaryDNSServerContributor(device.DNSServerAddressID, factory.NetworkServices, device.Type, device.FirmwareVersion));
                _additionalContributors.Add(new BackupDNSServerContributor(device.BackupDNSServerAddressID, factory.NetworkServices, device.Type, device.FirmwareVersion));
            }
            
            _additionalContributors.Add(new MulticastControlChannelContributor(factory, device.Type, _ig330Device.RegionId));

            // The allocations are listed once and rescanned for every variant number, so the cost
            // grows as variants times allocations.
            ReadOnlyCollection<DeviceCASPolicyAllocation> cASPolicyAllocationList = factory.Device.ListDeviceCASPolicyAllocationByDeviceId(_ig330Device.Id);

            // For each variant in the inclusive range, a matching D4 PLAR or Ringdown custom
            // allocation adds a signalling contributor for its stored signalling id, and a type
            // with no match gets a default contributor instead. Example: if variant 1 has only a
            // D4 custom allocation, it yields one CAS_SignallingContributor plus a Ringdown
            // default. Two allocations of the same type for one variant add two contributors, and
            // allocations of other CAS types add nothing.
            for (int variantNumber = DeviceCASPolicyAllocation.k_MinVariantNumber; variantNumber <= DeviceCASPolicyAllocation.k_MaxVariantNumber; variantNumber++)
            {
                bool hasD4Custom = false;
                bool hasRingdownCustom = false;
                foreach (DeviceCASPolicyAllocation cASPolicyAllocation in cASPolicyAllocationList)
                {
                    if (cASPolicyAllocation.VariantNumber == variantNumber)
                    {
                        if (cASPolicyAllocation.CustomCASType == CAS_Type.D4_PLAR_Custom)
                        {
                            hasD4Custom = true;
                            _additionalContributors.Add(new CAS_SignallingContributor(factory, cASPolicyAllocation.CustomCASSignallingID, cASPolicyAllocation.VariantNumber));
                        }
                        else if (cASPolicyAllocation.CustomCASType == CAS_Type.Ringdown_Custom)
                        {
                            hasRingdownCustom = true;
                            _additionalContributors.Add(new CAS_SignallingContributor(factory, cASPolicyAllocation.CustomCASSignallingID, cASPolicyAllocation.VariantNumber));
                        }
                    }
                }
                if (!hasD4Custom)
                {
                    _additionalContributors.Add(new CAS_SignallingDefaultContributor(CAS_Type.D4_PLAR_Custom, variantNumber));
                }
                if (!hasRingdownCustom)
                {
                    _additionalContributors.Add(new CAS_SignallingDefaultContributor(CAS_Type.Ringdown_Custom, variantNumber));
                }
            }

            // The factory is used only to pick each channel group's contributor; the other channel
            // kinds are constructed directly below.
            ContributorFactory contributorFactory = new ContributorFactory(factory);

            ReadOnlyCollection<DeviceChannelGroup> deviceChannelGroups = factory.Device.ListDeviceChannelGroupByDevice(_ig330Device.Id);
            ReadOnlyCollection<DigitalChannel> digitalChannels = factory.Device.ListDigitalChannelByDevice(_ig330Device.Id);
            ReadOnlyCollection<SbRtpChannel> sbRtpChannels = factory.Device.ListSbRtpChannelByDevice(_ig330Device.Id);
            ReadOnlyCollection<RtpChannel> rtpChannels = factory.Device.ListRtpChannelByDevice(_ig330Device.Id);
            bool hasValue;

            // Each channel number gets entries in a fixed order: channel group, digital, SB-RTP,
            // then RTP. For each kind, every record whose number equals the channel adds a
            // contributor; if none match, a default for that number is added. Groups are matched
            // on GroupNumber, the others on ChannelNumber, and records numbered outside the range
            // are never used.
            for (int channelNumber = IG330DeviceChannel.kMinChannelNumber; channelNumber <= IG330DeviceChannel.kMaxChannelNumber; channelNumber++)
            {
                // hasValue is reset before each of the four scans so that a match for one kind
                // cannot suppress another kind's default.
                hasValue = false;
                foreach (DeviceChannelGroup g in deviceChannelGroups)
                {
                    if (g.GroupNumber == channelNumber)
                    {
                        hasValue = true;
                        _additionalContributors.Add(contributorFactory.GetDeviceChannelGroupContributor(device, g));
                    }
                }
                if (!hasValue)
                {
                    _additionalContributors.Add(new DeviceChannelGroupDefaultContributor(channelNumber));
                }

                hasValue = false;
                foreach (DigitalChannel d in digitalChannels)
                {
                    if (d.ChannelNumber == channelNumber)
                    {
                        hasValue = true;
                        _additionalContributors.Add(new DigitalChannelContributor(factory, d));
                    }
                }
                if (!hasValue)
                {
                    _additionalContributors.Add(new DigitalChannelDefaultContributor(channelNumber));
                }

                hasValue = false;
                foreach (SbRtpChannel s in sbRtpChannels)
                {
                    if (s.ChannelNumber == channelNumber)
                    {
                        hasValue = true;
                        // RegionId.Value throws InvalidOperationException when the device has no
                        // region but has an SB-RTP record for this channel; channels without
                        // records never reach it.
                        _additionalContributors.Add(new SbRtpChannelContributor(factory, s, null, device.RegionId.Value));
                    }
                }
                if (!hasValue)
                {
                    _additionalContributors.Add(new SbRtpChannelDefaultContributor(channelNumber));
                }

                hasValue = false;
                foreach (RtpChannel r in rtpChannels)
                {
                    if (r.ChannelNumber == channelNumber)
                    {
                        hasValue = true;
                        _additionalContributors.Add(new RtpChannelContributor(factory, r, null));
                    }
                }
                if (!hasValue)
                {
                    _additionalContributors.Add(new RtpChannelDefaultContributor(channelNumber));
                }
            }
        }

        /// <summary>
        /// Device settings go first, then region settings, then each child contributor in the order
        /// the constructor added it.
        /// </summary>
        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            BuildDeviceSettings(builder);
            BuildRegionSettings(builder);

            foreach (IContributor c in _additionalContributors)
            {
                c.Build(builder);
            }
        }

        /// <summary>
        /// WEB_INTERFACE_LOCKED is always sent as TRUE, whatever the device record holds. Boolean
        /// flags are turned into text through the OnOffBool cast, except the out-of-service tone
        /// flag, which goes through TrueFalseBool.
        /// </summary>
        private void BuildDeviceSettings(ContributorBuilderDelegate builder)
        {
            builder("WEB_INTERFACE_LOCKED", "TRUE");
            builder("SIP_ENABLED", (string)(OnOffBool)_ig330Device.EnableDMVS);
            builder("ICS_AUTH_NAME", _ig330Device.AuthenticationName);
            builder("ICS_AUTH_PASSWORD", _ig330Device.AuthenticationPassword);

            builder("UNIT_NAME", _device.UnitName);
            builder("UNIT_LOCATION", _device.Location);

            builder("SERVICE_AUTODISCOVERY", (string)(OnOffBool)_device.EnableAutoDiscovery);
            builder("SERVICE_SSH", (string)(OnOffBool)_device.EnableSSHAccess);

            builder("TIMEZONE", CommsValueAttribute.GetString(_device.NTPTimezone));
            builder("CM_DSP_DIALTONE_COUNTRY", CommsValueAttribute.GetString(_device.Locale));

            builder("SBRTP_TTL_VALUE", _ig330Device.TimeToLive.ToString());
            builder("SBRTP_DSCP_VALUE", _ig330Device.RtpDscp.ToString());
            builder("SBRTCP_DSCP_VALUE", _ig330Device.RtcpDscp.ToString());
            builder("SBRTP_PAYLOAD_CODE", _ig330Device.RtpPayloadCode.ToString());

            builder("CM_DSP_OOS_TONE_ENABLED", (string)(TrueFalseBool)_ig330Device.GenerateTrunkTones);

            // The trunk type text comes from FirmwareCompatability, which receives the whole
            // device as well as its trunk type.
            string trunkType = FirmwareCompatability.GetTrunkTypeCommsValue(_ig330Device, _ig330Device.DigitalTrunkType);
            builder("LINE_INTERFACE_TYPE_1", trunkType);

            BuildLoggingSettings(builder);

            BuildSipPortNumber(builder);

            // DEVICE_SYNC is sent as OK after the logging and SIP port keys, making it the last
            // device-level key before the region settings.
            builder("DEVICE_SYNC", "OK");
        }

        private void BuildLoggingSettings(ContributorBuilderDelegate builder)
        {
            builder("NETWORK_TRACE", (string)(OnOffBool)_device.NetworkTrace);
        }

        /// <summary>
        /// The port comes from the first PBX in the full PBX list, not from the region's PBX used
        /// in BuildRegionSettings; with no PBX records it falls back to 5060, the standard SIP
        /// port.
        /// </summary>
        private void BuildSipPortNumber(ContributorBuilderDelegate builder)
        {
            ReadOnlyCollection<PBX> pbxs = _factory.SipPbx.ListPBXs();
            string port = pbxs.Count == 0 ? "5060" : pbxs[0].Port.ToString();
            builder("MTFIF_SIP_IC_MSG_PORT", port);
        }

        /// <summary>
        /// Looks up the region, then its PBX, then that PBX's media RTP SIP policy, plus the
        /// region's SB-RTP media policy. Each lookup returns null when its input is missing, so a
        /// device without a region still emits every key here, as empty strings or column defaults.
        /// </summary>
        private void BuildRegionSettings(ContributorBuilderDelegate builder)
        {
            BusinessModel.Region region = IG330ProfileRegionSettings.GetRegion(_ig330Device, _factory);
            PBX pbx = IG330ProfileRegionSettings.GetPbx(region, _factory);
            MediaRtpSipPolicy mediaRtpSipPolicy = IG330ProfileRegionSettings.GetSipPolicy_MediaRtpSip(pbx, _factory);
            MediaSbRtp mediaSbRtp = IG330ProfileRegionSettings.GetMediaSbRtp(region, _factory);

            builder("ICS_ADDRESS", IG330ProfileRegionSettings.GetCommsRegistrarAddress(pbx));
            builder("ICS_IP6_ADDRESS", IG330ProfileRegionSettings.GetCommsRegistrarIP6Address(pbx));

            builder("SB_REGION_ID", IG330ProfileRegionSettings.GetCommsRegionId(region));
            builder("DMVS_SBRTP_PACKET_SIZE_MS", IG330ProfileRegionSettings.GetCommsDmvsSbRtpPacketSize(mediaSbRtp));

            builder("ICS_SIP_TRANSPORT_USE_UDP", IG330ProfileRegionSettings.GetCommsPbxSipSignallingProtocol(mediaRtpSipPolicy));

            builder("CM_DSP_SSBRTP_INACTIVE_LIFETIME", IG330ProfileRegionSettings.GetCommsSbRtpInactivityTimeout(mediaSbRtp));

            builder("UI_SIP_REGISTRATION_PERIOD", IG330ProfileRegionSettings.GetCommsPbxRegistrationPeriod(pbx));
            builder("ICS_REGISTRATION_DELAY", IG330ProfileRegionSettings.GetCommsPbxRegistrationDelay(pbx));
            builder("ICS_REGISTRATION_TIMEOUT", IG330ProfileRegionSettings.GetCommsPbxRegistrationTimeout(pbx));
        }
    }
}
