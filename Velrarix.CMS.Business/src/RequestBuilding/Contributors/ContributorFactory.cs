/*
 * Builds the IContributor object that adds one area of settings to a device request. It picks a
 * concrete contributor from the device type, policy type, trunk type or runtime device class
 * passed in. The BusinessProcessFactory given at construction is shared with many of the
 * contributors created, whole or as one of its members such as NetworkServices. Tag contributors
 * take a raw tag and value pair, and default contributors take only a number. Many methods return
 * a BuildNothingContributor for the IDUCX device type, or for a tag that fails its IsValidTag
 * check, so an unsupported area is handled like any other contributor. Most selectors throw
 * BadLogicException for an enum value or device class they do not match, but the IPv6 network
 * service selector falls back to building nothing.
 */
using System.Net;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.RequestBuilding.Contributors.Device;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors;
using Velrarix.CMS.RequestBuilding.Contributors.NetworkServices;
using Velrarix.CMS.RequestBuilding.Contributors.Profiles;
using Velrarix.CMS.RequestBuilding.Contributors.Region;
using Velrarix.CMS.RequestBuilding.Contributors.User;
using Velrarix.CMS.RequestBuilding.Contributors.UserPolicies;

namespace Velrarix.CMS.RequestBuilding.Contributors
{

    /// <summary>
    /// Each Get method creates a new contributor on every call, and nothing is cached between
    /// calls; the only instance state is the shared factory.
    /// </summary>
    internal class ContributorFactory
    {

        /// <summary>
        /// Assigned only in the constructor, and passed to contributors either whole or through a
        /// member such as Device, NetworkServices or NetworkService_FileServer.
        /// </summary>
        Velrarix.CMS.BusinessProcess.BusinessProcessFactory _factory;

        /// <summary>
        /// The factory is stored as given, with no null check.
        /// </summary>
        public ContributorFactory(BusinessProcessFactory factory)
        {
            _factory = factory;
        }

        #region Device

        /// <summary>
        /// Built from the device object alone; unlike the VLAN and diagnostics contributors it is
        /// not given the factory.
        /// </summary>
        public IContributor GetIPSettingsContributor(Velrarix.CMS.BusinessModel.Device device)
        {
            return new IPSettingsContributor(device);
        }

        /// <summary>
        /// The ID808 and IG330 overloads build the same VLANContributor class, and overload
        /// resolution picks the constructor that matches the static device type.
        /// </summary>
        public IContributor GetVLANContributor(ID808 device)
        {
            return new VLANContributor(_factory, device);
        }

        /// <summary>
        /// Same as the ID808 overload but bound to the IG330 constructor; an argument typed only as
        /// the base Device class matches neither overload.
        /// </summary>
        public IContributor GetVLANContributor(IG330 device)
        {
            return new VLANContributor(_factory, device);
        }

        /// <summary>
        /// The parameter type limits diagnostics contributors to IG330 devices.
        /// </summary>
        public IContributor GetIG330DiagnosticsContributor(IG330 ig330Device)
        {
            return new IG330DiagnosticsContributor(_factory, ig330Device);
        }
        #endregion

        #region Device Channel Groups

        /// <summary>
        /// A group reserved for DMVS on a device whose firmware FirmwareCompatability says cannot
        /// take such channels is sent as the defaults for its group number instead of its stored
        /// settings. For example, a reserved group 3 on such a device yields
        /// DeviceChannelGroupDefaultContributor(3).
        /// </summary>
        public IContributor GetDeviceChannelGroupContributor(Velrarix.CMS.BusinessModel.Device device, DeviceChannelGroup deviceChannelGroup)
        {
            if (deviceChannelGroup.ReservedForDMVS && !FirmwareCompatability.IG330SupportsReservedForDMVSChannels(device))
                return this.GetDeviceChannelGroupDefaultContributor(deviceChannelGroup.GroupNumber);
            else
                return new DeviceChannelGroupContributor(_factory, deviceChannelGroup);
        }
        
        /// <summary>
        /// Applies the same firmware check as the two-argument overload; dmvsChannel is forwarded
        /// only when the real group contributor is built and has no effect on the default path.
        /// </summary>
        public IContributor GetDeviceChannelGroupContributor(Velrarix.CMS.BusinessModel.Device device, DeviceChannelGroup deviceChannelGroup, bool dmvsChannel)
        {
            if (deviceChannelGroup.ReservedForDMVS && !FirmwareCompatability.IG330SupportsReservedForDMVSChannels(device))
                return this.GetDeviceChannelGroupDefaultContributor(deviceChannelGroup.GroupNumber);
            else
                return new DeviceChannelGroupContributor(_factory, deviceChannelGroup, dmvsChannel);
        }

        /// <summary>
        /// Needs only the group number, so it can reset a group that has no model object.
        /// </summary>
        public IContributor GetDeviceChannelGroupDefaultContributor(int groupNumber)
        {
            return new DeviceChannelGroupDefaultContributor(groupNumber);
        }
        #endregion

        #region Device Channels

        /// <summary>
        /// Builds a digital channel contributor from the full channel model together with the
        /// factory.
        /// </summary>
        public IContributor GetDigitalChannelContributor(DigitalChannel digitalChannel)
        {
            return new DigitalChannelContributor(_factory, digitalChannel);
        }

        /// <summary>
        /// Default contributors take only the channel number, so a channel can be reset without a
        /// model.
        /// </summary>
        public IContributor GetDigitalChannelDefaultContributor(int channelNumber)
        {
            return new DigitalChannelDefaultContributor(channelNumber);
        }

        /// <summary>
        /// Carries one tag and value pair for a single channel number rather than a whole channel
        /// model.
        /// </summary>
        public IContributor GetDigitalChannelTagContributor(string tag, string value, int channelNumber)
        {
            return new DigitalChannelTagContributor(tag, value, channelNumber);
        }


        /// <summary>
        /// The nullable new media policy id and the region id are passed through unchanged; no
        /// check is made on either here.
        /// </summary>
        public IContributor GetSbRtpChannelContributor(SbRtpChannel sbRtpChannel, int? newSbRtpMediaPolicyId, int regionId)
        {
            return new SbRtpChannelContributor(_factory, sbRtpChannel, newSbRtpMediaPolicyId, regionId);
        }

        /// <summary>
        /// Channel-number-only default for SbRtp channels, built without the factory.
        /// </summary>
        public IContributor GetSbRtpChannelDefaultContributor(int channelNumber)
        {
            return new SbRtpChannelDefaultContributor(channelNumber);
        }

        /// <summary>
        /// One tag and value pair for one SbRtp channel number.
        /// </summary>
        public IContributor GetSbRtpChannelTagContributor(string tag, string value, int channelNumber)
        {
            return new SbRtpChannelTagContributor(tag, value, channelNumber);
        }

        /// <summary>
        /// RTP channel counterpart of the SbRtp method, but it takes no region id.
        /// </summary>
        public IContributor GetRtpChannelContributor(RtpChannel rtpChannel, int? newRtpMediaPolicyId)
        {
            return new RtpChannelContributor(_factory, rtpChannel, newRtpMediaPolicyId);
        }

        /// <summary>
        /// Default and tag contributors for RTP channels follow the same pattern as the digital and
        /// SbRtp ones.
        /// </summary>
        public IContributor GetRtpChannelDefaultContributor(int channelNumber)
        {
            return new RtpChannelDefaultContributor(channelNumber);
        }

        public IContributor GetRtpChannelTagContributor(string tag, string value, int channelNumber)
        {
            return new RtpChannelTagContributor(tag, value, channelNumber);
        }
        #endregion

        #region Network Services

        /// <summary>
        /// The IDUCX device type gets no CMS communications server settings, so a
        /// BuildNothingContributor is returned. For any other type, the contributor receives the
        /// device id together with the factory's Device and NetworkServices members.
        /// </summary>
        public IContributor GetCMSServerContributor(int deviceId, DeviceType deviceType, string firmwareVersion)
        {
            if (deviceType == DeviceType.IDUCX)
                return new BuildNothingContributor();

            return new CMSCommunicationsServerContributor(deviceId, _factory.Device, _factory.NetworkServices, deviceType, firmwareVersion);
        }

        /// <summary>
        /// Variant taking explicit primary and backup address ids, either of which may be null, so
        /// only NetworkServices is passed and no device id is needed. The IDUCX rule is the same.
        /// </summary>
        public IContributor GetCMSServerContributor(int? primaryCMSServerAddressId, int? backupCMSServerAddressId, DeviceType deviceType, string firmwareVersion)
        {
            if (deviceType == DeviceType.IDUCX)
                return new BuildNothingContributor();

            return new CMSCommunicationsServerContributor(_factory.NetworkServices, primaryCMSServerAddressId, backupCMSServerAddressId, deviceType, firmwareVersion);
        }

        /// <summary>
        /// Maps each DeviceNetworkServiceType to its contributor, passing the optional id, device
        /// type and firmware version. IDUCX is filtered out before the switch. For example,
        /// BackupNTPServer with id 5 yields BackupNTPServerContributor(5, NetworkServices,
        /// deviceType, firmwareVersion).
        /// </summary>
        public IContributor GetNetworkServiceContributor(DeviceNetworkServiceType type, int? id, DeviceType deviceType, string firmwareVersion)
        {
            if (deviceType == DeviceType.IDUCX)
                return new BuildNothingContributor();

            switch (type)
            {
                case DeviceNetworkServiceType.DefaultGateway:
                    return new DefaultGatewayContributor(id, _factory.NetworkServices, deviceType, firmwareVersion);
                case DeviceNetworkServiceType.DNSServer:
                    return new PrimaryDNSServerContributor(id, _factory.NetworkServices, deviceType, firmwareVersion);
                case DeviceNetworkServiceType.BackupDNSServer:
                    return new BackupDNSServerContributor(id, _factory.NetworkServices, deviceType, firmwareVersion);
                case DeviceNetworkServiceType.CDSServer:
                    return new PrimaryCDSServerContributor(id, _factory.NetworkServices, deviceType, firmwareVersion);
                case DeviceNetworkServiceType.BackupCDSServer:
                    return new BackupCDSServerContributor(id, _factory.NetworkServices, deviceType, firmwareVersion);
                case DeviceNetworkServiceType.DiagnosticServer:
                    // The diagnostic server is the only case that receives
                    // NetworkService_FileServer instead of NetworkServices.
                    return new DiagnosticServerContributor(id, _factory.NetworkService_FileServer, deviceType, firmwareVersion);
                case DeviceNetworkServiceType.NTPServer:
                    return new PrimaryNTPServerContributor(id, _factory.NetworkServices, deviceType, firmwareVersion);
                case DeviceNetworkServiceType.BackupNTPServer:
                    return new BackupNTPServerContributor(id, _factory.NetworkServices, deviceType, firmwareVersion);
                case DeviceNetworkServiceType.RTPConnection:
                    // This case requires a non-null id: .Value is read, and a null id throws
                    // InvalidOperationException.
                    return new RtpConnectionContributor(id.Value, _factory.NetworkServices, deviceType, firmwareVersion);
                case DeviceNetworkServiceType.SysLogServer:
                    return new SysLogServerContributor(id, _factory.NetworkServices, deviceType, firmwareVersion);
                case DeviceNetworkServiceType.SNMPRelay:
                    return new SNMPRelayContributor(id, _factory.NetworkServices, deviceType, firmwareVersion);
                case DeviceNetworkServiceType.ComITServer:
                    // The ComITServer contributor takes neither the device type nor the firmware
                    // version.
                    return new ComITServerContributor(id, _factory.NetworkServices);
                case DeviceNetworkServiceType.SoftClientWebServer:
                    return new SoftClientWebServerContributor(id, _factory.NetworkServices, deviceType, firmwareVersion);
                default:
                    // Any value without a case throws rather than building nothing.
                    throw new BadLogicException("Failed to get network service contributor");
            }
        }

        /// <summary>
        /// Entry point keyed by NetworkServiceType with a primary or backup flag. The CMS
        /// communications server needs the device id and the Device member, so it is handled here;
        /// every other type goes to the private overload.
        /// </summary>
        public IContributor GetNetworkServiceContributor(int deviceId, NetworkServiceType type, bool primaryServer, DeviceType deviceType, string firmwareVersion)
        {
            if (deviceType == DeviceType.IDUCX)
                return new BuildNothingContributor();

            if (type == NetworkServiceType.CMSCommunicationsServer)
                return new CMSCommunicationsServerContributor(deviceId, _factory.Device, _factory.NetworkServices, deviceType, firmwareVersion);
            // Overload resolution selects the private three-argument method because its signature
            // is (NetworkServiceType, bool, DeviceType).
            return this.GetNetworkServiceContributor(type, primaryServer, deviceType);
        }

        /// <summary>
        /// Builds contributors from the device type only, with no address id. primaryServer picks
        /// the primary or backup class for DNS, NTP and CDS, and other types ignore it. TFTPServer
        /// and SFTPServer both map to DiagnosticServerContributor. RTPConnection and
        /// CMSCommunicationsServer have no case here and reach the throwing default.
        /// </summary>
        private IContributor GetNetworkServiceContributor(NetworkServiceType type, bool primaryServer, DeviceType deviceType)
        {
            switch (type)
            {
                case NetworkServiceType.DNSServer:
                    if (primaryServer)
                        return new PrimaryDNSServerContributor(deviceType);
                    else
                        return new BackupDNSServerContributor(deviceType);
                case NetworkServiceType.NTPServer:
                    if (primaryServer)
                        return new PrimaryNTPServerContributor(deviceType);
                    else
                        return new BackupNTPServerContributor(deviceType);
                case NetworkServiceType.CDSServer:
                    if (primaryServer)
                        return new PrimaryCDSServerContributor(deviceType);
                    else
                        return new BackupCDSServerContributor(deviceType);
                case NetworkServiceType.DefaultGateway:
                    return new DefaultGatewayContributor(deviceType);
                case NetworkServiceType.TFTPServer:
                case NetworkServiceType.SFTPServer:
                    return new DiagnosticServerContributor(deviceType);
                case NetworkServiceType.SysLogServer:
                    return new SysLogServerContributor();
                case NetworkServiceType.SNMPRelay:
                    return new SNMPRelayContributor();
                case NetworkServiceType.ComITServer:
                    return new ComITServerContributor();
                case NetworkServiceType.SoftClientWebServer:
                    return new SoftClientWebServerContributor(deviceType);
                default:
                    throw new BadLogicException("Failed to get network service contributor");
            }
        }

        /// <summary>
        /// IPv6 entry point. After the IDUCX check, the private overload chooses the contributor
        /// from the type, the primary flag and the device type.
        /// </summary>
        public IContributor GetNetworkServiceIP6Contributor(int deviceId, NetworkServiceType type, bool primaryServer, DeviceType deviceType, string firmwareVersion)
        {
            if (deviceType == DeviceType.IDUCX)
                return new BuildNothingContributor();

            return this.GetNetworkServiceIP6Contributor(type, primaryServer, deviceType);
        }

        /// <summary>
        /// Matches the IPv4 selector for DNS, NTP, CDS, TFTP and SFTP, soft client web server,
        /// syslog and SNMP relay. Any other type, such as DefaultGateway, ComITServer or
        /// CMSCommunicationsServer, reaches the default and yields a BuildNothingContributor
        /// instead of an exception.
        /// </summary>
        private IContributor GetNetworkServiceIP6Contributor(NetworkServiceType type, bool primaryServer, DeviceType deviceType)
        {
            switch (type)
            {
                case NetworkServiceType.DNSServer:
                    if (primaryServer)
                        return new PrimaryDNSServerContributor(deviceType);
                    else
                        return new BackupDNSServerContributor(deviceType);
                case NetworkServiceType.TFTPServer:
                case NetworkServiceType.SFTPServer:
                    return new DiagnosticServerContributor(deviceType);
                case NetworkServiceType.NTPServer:
                    if (primaryServer)
                        return new PrimaryNTPServerContributor(deviceType);
                    else
                        return new BackupNTPServerContributor(deviceType);
                case NetworkServiceType.CDSServer:
                    if (primaryServer)
                        return new PrimaryCDSServerContributor(deviceType);
                    else
                        return new BackupCDSServerContributor(deviceType);
                case NetworkServiceType.SoftClientWebServer:
                    return new SoftClientWebServerContributor(deviceType);
                case NetworkServiceType.SysLogServer:
                    return new SysLogServerContributor();
                case NetworkServiceType.SNMPRelay:
                    return new SNMPRelayContributor();
                default:
                    return new BuildNothingContributor();
            }
        }

        /// <summary>
        /// Tag version keyed by NetworkServiceType. DNS, NTP, CDS and CMS communications server
        /// tags carry the primary flag, and the rest carry only the tag and value. It also covers
        /// CMSCommunicationsServer and RTPConnection, which the id-less private selector does not.
        /// </summary>
        public IContributor GetNetworkServiceTagContributor(NetworkServiceType type, string commsTag, string commsValue, bool primaryServer, DeviceType deviceType)
        {
            if (deviceType == DeviceType.IDUCX)
                return new BuildNothingContributor();

            switch (type)
            {
                case NetworkServiceType.DNSServer:
                    return new DNSServerTagContributor(commsTag, commsValue, primaryServer);
                case NetworkServiceType.NTPServer:
                    return new NTPServerTagContributor(commsTag, commsValue, primaryServer);
                case NetworkServiceType.CDSServer:
                    return new CDSServerTagContributor(commsTag, commsValue, primaryServer);
                case NetworkServiceType.CMSCommunicationsServer:
                    return new CMSCommunicationsServerTagContributor(commsTag, commsValue, primaryServer);
                case NetworkServiceType.DefaultGateway:
                    return new DefaultGatewayTagContributor(commsTag, commsValue);
                case NetworkServiceType.TFTPServer:
                case NetworkServiceType.SFTPServer:
                    return new DiagnosticServerTagContributor(commsTag, commsValue);
                case NetworkServiceType.RTPConnection:
                    return new RtpConnectionTagContributor(commsTag, commsValue);
                case NetworkServiceType.SysLogServer:
                    return new SysLogServerTagContributor(commsTag, commsValue);
                case NetworkServiceType.SNMPRelay:
                    return new SNMPRelayTagContributor(commsTag, commsValue);
                case NetworkServiceType.ComITServer:
                    return new ComITServerTagContributor(commsTag, commsValue);
                case NetworkServiceType.SoftClientWebServer:
                    return new SoftClientWebServerTagContributor(commsTag, commsValue);

				// Unmatched types throw BadLogicException; IDUCX has already returned before the
				// switch, so it never reaches this point.
				default:
                    throw new BadLogicException("Failed to get network service contributor");
            }
        }
        #endregion

        #region Device Policies

        /// <summary>
        /// The factory applies no device-type filter for recording; the device type and the
        /// nullable recording id are both handed to the contributor.
        /// </summary>
        public IContributor GetRecordingContributor(int? recordingId, DeviceType deviceType)
        {
            return new TurretRecordingContributor(_factory, recordingId, deviceType);
        }

        /// <summary>
        /// Overload taking a TagModel instead of separate tag and value strings.
        /// </summary>
        public IContributor GetRecordingContributor(TagModel tagModel)
        {
            return new RecordingTagContributor(tagModel);
        }

        /// <summary>
        /// Returns nothing for IDUCX. Otherwise the nullable call-logging policy id is passed with
        /// the device type and firmware version.
        /// </summary>
        public IContributor GetCallLoggingContributer(int? callLoggingId, DeviceType deviceType, string firmwareVersion)
        {
            if (deviceType == DeviceType.IDUCX)
                return new BuildNothingContributor();

            return new CallLoggingContributor(_factory, callLoggingId, deviceType, firmwareVersion);
        }


        /// <summary>
        /// IDUCX gets nothing. Device types listed in TenSnmpManagersSupportedByDevice get the
        /// all-managers contributor, which also receives the IPv6 address. Any other type gets the
        /// one-manager contributor, and the address is not passed on. For example, ID924 builds
        /// SnmpPolicyAllManagersContributor. deletedSnmpMangerId defaults to null and goes to
        /// either contributor.
        /// </summary>
        public IContributor GetSnmpPolicyContributor(int policyId, DeviceType deviceType, string firmwareVersion, IPAddress ip6Address, int? deletedSnmpMangerId = null)
        {
            if (deviceType == DeviceType.IDUCX)
                return new BuildNothingContributor();

            if (!TenSnmpManagersSupportedByDevice(deviceType))
                return GetSnmpPolicyOneManagerContributor(policyId, deletedSnmpMangerId, deviceType, firmwareVersion);

            return GetSnmpPolicyAllManagersContributor(policyId, deletedSnmpMangerId, deviceType, firmwareVersion, ip6Address);
        }

        /// <summary>
        /// Wraps the all-managers constructor, whose argument order puts policyId before the
        /// factory.
        /// </summary>
        private IContributor GetSnmpPolicyAllManagersContributor(int policyId,
            int? deletedSnmpMangerId,
            DeviceType deviceType,
            string firmwareVersion,
            IPAddress ip6Address)
        {
            return new SnmpPolicyAllManagersContributor(policyId, _factory, deletedSnmpMangerId, deviceType, firmwareVersion, ip6Address);
        }

        /// <summary>
        /// One-manager counterpart; it takes no IPv6 address.
        /// </summary>
        private IContributor GetSnmpPolicyOneManagerContributor(int policyId,
            int? deletedSnmpMangerId,
            DeviceType deviceType,
            string firmwareVersion)
        {
            return new SnmpPolicyOneManagerContributor(policyId, _factory, deletedSnmpMangerId, deviceType, firmwareVersion);
        }

        /// <summary>
        /// True for six device types: IG330, ID808, SE708, ID712, ID924 and ID704. IDUCX is absent
        /// but never reaches this check from GetSnmpPolicyContributor. A device type missing from
        /// this list falls to the one-manager contributor.
        /// </summary>
        private static bool TenSnmpManagersSupportedByDevice(Velrarix.CMS.BusinessModel.DeviceType deviceType)
        {
            return (deviceType == DeviceType.IG330) ||
                   (deviceType == DeviceType.ID808) ||
                   (deviceType == DeviceType.SE708) ||
                   (deviceType == DeviceType.ID712) ||
                   (deviceType == DeviceType.ID924) ||
                   (deviceType == DeviceType.ID704);
        }

        /// <summary>
        /// Tag counterpart of GetCallLoggingContributer with the same IDUCX rule; the device type
        /// is not passed to CallLoggingTagContributer.
        /// </summary>
        public IContributor GetCallLoggingContributor(string commsTag, string commsValue, DeviceType deviceType)
        {
            if (deviceType == DeviceType.IDUCX)
                return new BuildNothingContributor();

            return new CallLoggingTagContributer(commsTag, commsValue);
        }

        /// <summary>
        /// Custom turret audio has no device-type filter; the id overload passes the factory, and
        /// the tag overload passes only the pair.
        /// </summary>
        public IContributor GetCustomTurretAudioContributer(int? customTurretAudioId)
        {
            return new CustomTurretAudioContributor(_factory, customTurretAudioId);
        }

        public IContributor GetCustomTurretAudioContributer(string commsTag, string commsValue)
        {
            return new CustomTurretAudioTagContributor(commsTag, commsValue);
        }

        /// <summary>
        /// Custom ID712 audio follows the same id and tag split as custom turret audio, also with
        /// no device-type check.
        /// </summary>
        public IContributor GetCustomID712AudioContributer(int? id)
        {
            return new CustomID712AudioContributor(_factory, id);
        }

        public IContributor GetCustomID712AudioTagContributer(string commsTag, string commsValue)
        {
            return new CustomID712AudioTagContributor(commsTag, commsValue);
        }

        /// <summary>
        /// devicePolling is forwarded to both the id-based and the tag-based CMS connection
        /// contributors, and IDUCX builds nothing in either.
        /// </summary>
        public IContributor GetCMSConnectionContributor(int? cmsConnectionId, bool devicePolling, DeviceType deviceType)
        {
            if (deviceType == DeviceType.IDUCX)
                return new BuildNothingContributor();

            return new CMSConnectionContributor(_factory, cmsConnectionId, devicePolling);
        }

        public IContributor GetCMSConnectionContributor(string commsTag, string commsValue, bool devicePolling, DeviceType deviceType)
        {
            if (deviceType == DeviceType.IDUCX)
                return new BuildNothingContributor();

            return new CMSConnectionTagContributor(commsTag, commsValue, devicePolling);
        }

        /// <summary>
        /// Each media policy type has its own excluded device types. SbRtp builds nothing for
        /// IG330, IDUCX and ID924; RtpGateway builds nothing only for IG330; RtpSip builds nothing
        /// only for IDUCX. Only the RtpSip contributor receives the device id. For example,
        /// RtpGateway on an IDUCX device still builds MediaRtpGatewayContributor.
        /// </summary>
        public IContributor GetMediaPolicyContributor(MediaPolicyType type, int? id, DeviceType deviceType, int deviceId)
        {
            switch (type)
            {
                case MediaPolicyType.SbRtp:
                    if ((deviceType == DeviceType.IG330) || (deviceType == DeviceType.IDUCX) || (deviceType == DeviceType.ID924))
                        return new BuildNothingContributor();
                    else
                        return new MediaSbRtpContributor(_factory, id, deviceType);
                case MediaPolicyType.RtpGateway:
                    if (deviceType == DeviceType.IG330)
                        return new BuildNothingContributor();
                    else
                        return new MediaRtpGatewayContributor(_factory, id);
                case MediaPolicyType.RtpSip:
                    if (deviceType == DeviceType.IDUCX)
                        return new BuildNothingContributor();
                    else
                        return new MediaRtpSipContributor(_factory, id, deviceType, deviceId);
                default:
                    // A MediaPolicyType outside the three cases throws instead of building
                    // nothing.
                    throw new BadLogicException("Failed to get media policy contributor");
            }
        }

        /// <summary>
        /// Uses the same device exclusions as the id-based overload, plus a per-tag check. SbRtp
        /// and RtpSip tags that their contributor's IsValidTag rejects for the device type build
        /// nothing rather than throw, while RtpGateway tags are not checked.
        /// </summary>
        public IContributor GetMediaPolicyContributor(MediaPolicyType type, string commsTag, string commsValue, DeviceType deviceType)
        {
            switch (type)
            {
                case MediaPolicyType.SbRtp:
                    if ((deviceType == DeviceType.IG330) || (deviceType == DeviceType.IDUCX) || (deviceType == DeviceType.ID924))
                        return new BuildNothingContributor();
                    else if (!MediaSbRtpTagContributor.IsValidTag(commsTag, deviceType))
                        return new BuildNothingContributor();
                    else
                        return new MediaSbRtpTagContributor(commsTag, commsValue, deviceType);
                case MediaPolicyType.RtpGateway:
                    if (deviceType == DeviceType.IG330)
                        return new BuildNothingContributor();
                    else
                        return new MediaRtpGatewayTagContributor(commsTag, commsValue);
                case MediaPolicyType.RtpSip:
                    if (deviceType == DeviceType.IDUCX)
                        return new BuildNothingContributor();
                    else if (!MediaRtpSipTagContributor.IsValidTag(commsTag, deviceType))
                        return new BuildNothingContributor();
                    else
                        return new MediaRtpSipTagContributor(commsTag, commsValue, deviceType);
                default:
                    throw new BadLogicException("Failed to get media policy contributor");
            }
        }

        /// <summary>
        /// Whole-Ethernet settings from an optional policy id; IDUCX builds nothing.
        /// </summary>
        public IContributor GetEthernetPortsContributor(int? ethernetId, DeviceType deviceType, string deviceFirmwareVersion)
        {
            if (deviceType == DeviceType.IDUCX)
                return new BuildNothingContributor();

            return new EthernetContributor(_factory, ethernetId, deviceType, deviceFirmwareVersion);
        }

        /// <summary>
        /// Single-port variant built from an EthernetPort model and its port number.
        /// spanningTreeEnabled comes from the caller, not from the factory.
        /// </summary>
        public IContributor GetEthernetPortContributor(EthernetPort ethernetPort, int portNumber, DeviceType deviceType, string deviceFirmwareVersion, bool spanningTreeEnabled)
        {
            if (deviceType == DeviceType.IDUCX)
                return new BuildNothingContributor();

            return new EthernetPortContributor(ethernetPort, portNumber, deviceType, deviceFirmwareVersion, spanningTreeEnabled);
        }

        /// <summary>
        /// Runs after the IDUCX test. Tags that EthernetTagContributor.IsValidTag rejects for the
        /// device type are skipped with a BuildNothingContributor.
        /// </summary>
        public IContributor GetEthernetContributor(string tag, string value, DeviceType deviceType)
        {
            if (deviceType == DeviceType.IDUCX)
                return new BuildNothingContributor();

            if (!EthernetTagContributor.IsValidTag(tag, deviceType))
                return new BuildNothingContributor();

            return new EthernetTagContributor(tag, value, deviceType);
        }

        /// <summary>
        /// The parameter type limits redundancy contributors to IG330 devices.
        /// </summary>
        public IContributor GetDeviceRedundancyContributor(IG330 device)
        {
            return new DeviceRedundancyContributor(_factory, device);
        }

        public IContributor GetDeviceRedundancyTagContributor(string tag, string value)
        {
            return new DeviceRedundancyTagContributor(tag, value);
        }

        /// <summary>
        /// Disabled trunks are treated as T1 and get T1TrunkContributor, and only E1 selects the E1
        /// contributor. Any other eTrunkType value throws BadLogicException.
        /// </summary>
        public IContributor GetDigitalTrunkContributor(eTrunkType trunkType, int? trunkPolicyId)
        {
            if (trunkType == eTrunkType.E1)
                return new E1TrunkContributor(_factory, trunkPolicyId);
            else if (trunkType == eTrunkType.T1 || trunkType == eTrunkType.Disabled)
                return new T1TrunkContributor(_factory, trunkPolicyId);
            else
                throw new BadLogicException("Cannot instantiate Contributor for unknown trunk type.");
        }

        /// <summary>
        /// Uses the same trunk-type mapping as GetDigitalTrunkContributor, so the tag and policy
        /// paths pick matching E1 or T1 classes, with Disabled again mapped to T1.
        /// </summary>
        public IContributor GetDigitalTrunkTagContributor(eTrunkType trunkType, string tag, string value)
        {
            if (trunkType == eTrunkType.E1)
                return new E1TrunkTagContributor(tag, value);
            else if (trunkType == eTrunkType.T1 || trunkType == eTrunkType.Disabled)
                return new T1TrunkTagContributor(tag, value);
            else
                throw new BadLogicException("Cannot instantiate Contributor for unknown trunk type.");

        }
        
        /// <summary>
        /// Takes a non-nullable CAS policy id and a variant number. The default and tag
        /// contributors below are chosen by CAS_Type instead of a policy id.
        /// </summary>
        public IContributor GetCAS_SignallingContributor(int casPolicyId, int casVariantNumber)
        {
            return new CAS_SignallingContributor(_factory, casPolicyId, casVariantNumber);
        }

        public IContributor GetCAS_SignallingDefaultContributor(CAS_Type casType, int casVariantNumber)
        {
            return new CAS_SignallingDefaultContributor(casType, casVariantNumber);
        }

        public IContributor GetCAS_SignallingTagContributor(string tag, string value, CAS_Type casType)
        {
            return new CAS_SignallingTagContributor(tag, value, casType);
        }
        #endregion

        #region User Policies

        /// <summary>
        /// Privileges come from an optional policy id, with no device-type filter.
        /// </summary>
        public IContributor GetPrivilegesContributor(int? privilegesId, DeviceType deviceType)
        {
            return new PrivilegesContributor(_factory, privilegesId, deviceType);
        }

        /// <summary>
        /// Tags that PrivilegesTagContributor.IsValidTag rejects for the device type build nothing.
        /// </summary>
        public IContributor GetPrivilegesTagContributor(string tag, string value, DeviceType deviceType)
        {
            if (!PrivilegesTagContributor.IsValidTag(tag, deviceType))
                return new BuildNothingContributor();

            return new PrivilegesTagContributor(tag, value, deviceType);
        }

        /// <summary>
        /// Unlike privileges, preferences also receive the firmware version.
        /// </summary>
        public IContributor GetPreferencesContributor(int? preferencesId, DeviceType deviceType, string firmwareVersion)
        {
            return new PreferencesContributor(_factory, preferencesId, deviceType, firmwareVersion);
        }

        /// <summary>
        /// Same validity gate as privileges tags, using PreferencesTagContributor.IsValidTag.
        /// </summary>
        public IContributor GetPreferencesTagContributor(string tag, string value, DeviceType deviceType)
        {
            if (!PreferencesTagContributor.IsValidTag(tag, deviceType))
                return new BuildNothingContributor();

            return new PreferencesTagContributor(tag, value, deviceType);
        }

        /// <summary>
        /// The nullable id is passed straight to VoicemailContributor, with no device-type check.
        /// </summary>
        public IContributor GetVoicemailContributor(int? preferencesId)
        {
            return new VoicemailContributor(_factory, preferencesId);
        }

        public IContributor GetVoicemailTagContributor(string tag, string value)
        {
            return new VoicemailTagContributor(tag, value);
        }

        /// <summary>
        /// A null id selects DefaultSpeakerPageNamingContributor, which needs no factory; a present
        /// id is unwrapped first. For example, null gives the default contributor, while 7 gives
        /// SpeakerPageNamingPolicyContributor(factory, 7).
        /// </summary>
        public IContributor GetSpeakerPageNamingPolicyContributor(int? speakerPageNamingId)
        {
            if (speakerPageNamingId.HasValue)
            {
                return new SpeakerPageNamingPolicyContributor(_factory, speakerPageNamingId.Value);
            }
            
            return new DefaultSpeakerPageNamingContributor();
        }

        /// <summary>
        /// User recording takes the device type and firmware version as well as the optional id.
        /// </summary>
        public IContributor GetUserRecordingContributor(int? userRecordingId, DeviceType deviceType, string firmwareVersion)
        {
            return new UserRecordingContributor(_factory, userRecordingId, deviceType, firmwareVersion);
        }

        #endregion

        #region Profiles

        /// <summary>
        /// Picks the full profile by the device's runtime class. The seated user is read only when
        /// the device implements ISeatable and stays null otherwise. The is-tests run top to
        /// bottom, so a device that passes more than one takes the first match; iSeriesDevice is
        /// tested after ID808, iDUCX, ID712, SE708 and ID704. IG330 devices get a backup or normal
        /// profile from IsBackupDevice, with no seated user. Only the iDUCX profile receives
        /// thinClientDevice.
        /// </summary>
        public IContributor GetProfileContributor(Velrarix.CMS.BusinessModel.Device device, Velrarix.CMS.BusinessModel.Device thinClientDevice)
        {
            Velrarix.CMS.BusinessModel.User seatedUser = null;
            if (device is ISeatable)
                seatedUser = (device as ISeatable).SeatedUser;

            // ID924 receives null as its last argument here, while the thin client logon methods
            // pass a collection id in that position.
            if (device is ID808)
                return new TurretProfile(_factory, device, seatedUser);
            else if (device is iDUCX)
                return new IducxProfile(_factory, device, thinClientDevice, seatedUser);
            else if (device is ID712)
                return new ID712Profile(_factory, device, seatedUser);
            else if (device is SE708)
                return new SE708Profile(_factory, device, seatedUser);
            else if (device is ID704)
                return new ID704Profile(_factory, device, seatedUser);
            else if (device is iSeriesDevice)
                return new iSeriesProfile(_factory, device, seatedUser);
            else if (device is IG330)
                if ((device as IG330).IsBackupDevice)
                    return new IG330BackupProfile(_factory, device);
                else
                    return new IG330Profile(_factory, device);
            else if (device is ID924)
                return new ID924Profile(_factory, device, seatedUser, null);
            else
                throw new BadLogicException("Failed to get profile contributor");
        }

        /// <summary>
        /// The same PartialProfile class is used for every device class; only the seated user
        /// lookup depends on ISeatable.
        /// </summary>
        public IContributor GetPartialProfileContributor(Velrarix.CMS.BusinessModel.Device device)
        {
            Velrarix.CMS.BusinessModel.User seatedUser = null;
            if (device is ISeatable)
                seatedUser = (device as ISeatable).SeatedUser;

            return new PartialProfile(_factory, device, seatedUser);
        }

        /// <summary>
        /// Sets the given user as the device's seated user before choosing the profile, so the
        /// device keeps that user even when no branch matches and the method throws. The device is
        /// expected to implement ISeatable. iSeries devices get the logon profile that takes the
        /// LanDeviceChannel list, and no other branch uses the channels.
        /// </summary>
        public IContributor GetLogOnProfileContributor(Velrarix.CMS.BusinessModel.Device device, Velrarix.CMS.BusinessModel.Device thinClientDevice, Velrarix.CMS.BusinessModel.User user, System.Collections.ObjectModel.ReadOnlyCollection<LanDeviceChannel> channels)
        {
            (device as ISeatable).SeatedUser = user;

            if (device is ID808)
                return new TurretProfile(_factory, device, user);
            else if (device is iDUCX)
                return new IducxProfile(_factory, device, thinClientDevice, user);
            else if (device is ID712)
                return new ID712Profile(_factory, device, user);
            else if (device is SE708)
                return new SE708Profile(_factory, device, user);
            else if (device is ID704)
                return new ID704Profile(_factory, device, user);
            else if (device is iSeriesDevice)
                return new iSeriesLogOnProfile(_factory, device, user, channels);
            else if (device is ID924)
                return new ID924Profile(_factory, device, user, null);
            else
                throw new BadLogicException("Failed to get log on profile contributor");
        }

        /// <summary>
        /// Only ID924 devices are accepted. The cloud base collection id is passed as
        /// ID924Profile's last argument, where the other profile paths pass null.
        /// </summary>
        public IContributor GetThinClientLogOnProfileContributor(Velrarix.CMS.BusinessModel.Device device, int cloudBaseCollectionId, Velrarix.CMS.BusinessModel.User user)
        {
            if (device is ID924)
                return new ID924Profile(_factory, device, user, cloudBaseCollectionId);
            else
                throw new BadLogicException("Failed to get thin client log on profile contributor");
        }

        /// <summary>
        /// Same ID924-only restriction, but it builds the smaller logon and logoff profile instead
        /// of a full ID924Profile.
        /// </summary>
        public IContributor GetMinimalThinClientLogOnProfileContributor(Velrarix.CMS.BusinessModel.Device device, int cloudBaseCollectionId, Velrarix.CMS.BusinessModel.User user)
        {
            if (device is ID924)
                return new ThinClientLogonLogoffProfile(_factory, device, cloudBaseCollectionId, user);
            else
                throw new BadLogicException("Failed to get thin client log on profile contributor");
        }

        /// <summary>
        /// The device must be both an iSeriesDevice and ISeatable. The profile is built from the
        /// device alone, without the factory.
        /// </summary>
        public IContributor GetLogOnNoUserProfileContributor(Velrarix.CMS.BusinessModel.Device device)
        {
            if ((device is iSeriesDevice) && (device is ISeatable))
                return new iSeriesLogonNoUserProfile(device);
            else
                throw new BadLogicException("Failed to get log on no user profile contributor");
        }

        /// <summary>
        /// Cloud base server profiles are built from a server model, not from a device.
        /// </summary>
        public IContributor GetiCBProfileContributor(CloudBaseServer server)
        {
            return new CloudBaseServerProfile(_factory, server);
        }

        /// <summary>
        /// Default profile needing neither the factory nor a server.
        /// </summary>
        public IContributor GetCloudBaseServerDefaultProfileContributor()
        {
            return new CloudBaseServerDefaultProfile();
        }
        

        #endregion

        #region Region

        /// <summary>
        /// Multicast control channel settings are built with the region id for five device types:
        /// ID712, SE708, ID704, ID808 and IG330. Every other type, including ID924 and IDUCX, gets
        /// nothing.
        /// </summary>
        public IContributor GetMulticastControlChannelContributor(DeviceType deviceType, int regionId)
        {
            if (deviceType == DeviceType.ID712 || deviceType == DeviceType.SE708 || deviceType == DeviceType.ID704 || deviceType == DeviceType.ID808 || deviceType == DeviceType.IG330)
                return new MulticastControlChannelContributor(_factory,  deviceType, regionId);
            else
                return new BuildNothingContributor();
        }

        #endregion

        #region User

        /// <summary>
        /// The nullable voice service id is passed through to the intercom hoot channel
        /// contributor.
        /// </summary>
        public IContributor GetIntercomHootChannelContributor(int? voiceServiceId)
        {
            return new IntercomHootChannelContributor(_factory, voiceServiceId);
        }

        /// <summary>
        /// Call forwarding is built from the optional user id and the requested forwarding mode.
        /// </summary>
        public IContributor GetIntercomCallForwardingContributor(int? userId, IntercomCallForwardingMode callForwardingMode)
        {
            return new IntercomCallForwardingContributer(_factory, userId, callForwardingMode);
        }

        /// <summary>
        /// Builds the paired device contributor from the user alone.
        /// </summary>
        public IContributor GetPairedDeviceContributor(Velrarix.CMS.BusinessModel.User user)
        {
            return new PairedDeviceContributor(_factory, user);
        }

        /// <summary>
        /// Overload that also passes a nullable new paired user id to the same contributor class.
        /// </summary>
        public IContributor GetPairedDeviceContributor(Velrarix.CMS.BusinessModel.User user, int? newPairedUserId)
        {
            return new PairedDeviceContributor(_factory, user, newPairedUserId);
        }
        #endregion

    }
}
