/*
 * Decides, from a device type and its dotted firmware version (or a server's software version),
 * whether a feature or request is supported, and how a setting must be encoded for older firmware.
 * Most checks parse the version with GetVersion into four integers and compare it with
 * HasRequiredVersion against a fixed minimum. Other checks compare strings with System.Version
 * instead. The class is static and keeps no state besides the part-count constant, so calls may
 * come in any order. A version that cannot be parsed usually means "not supported" or "send the
 * value unchanged", depending on the method. Unexpected device types either yield false or throw
 * BadLogicException.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common;
using System;
using System.Net.Sockets;

namespace Velrarix.CMS.BusinessProcess
{
    public static class FirmwareCompatability
    {
        /// <summary>
        /// Number of dot-separated numeric parts GetVersion accepts, and the number of positions
        /// HasRequiredVersion compares; both rely on parsed arrays having exactly this length.
        /// </summary>
        private const int kVersionParts = 4;

        /// <summary>
        /// True exactly when the version string parses into four integer parts; no minimum version
        /// is applied.
        /// </summary>
        public static bool CanReceiveServerRequest(string softwareVersion)
        {
            if (HasUnknownFirmwareVersion(softwareVersion))
                return false;

            return true;
        }

        public static bool CanID808SupportKeyAlias(string firmwareVersion, DeviceType deviceType )
        {
            if (deviceType == DeviceType.ID808 ||deviceType == DeviceType.IDUCX)
            {
                int[] requiredVersion = { 3, 700, 1, 0 };
                return IsFirmwareRequiredVersionOrAbove(firmwareVersion, requiredVersion);
            }
            else
                return false;
        }

        public static bool CanReceiveDeviceRequest(DeviceType deviceType, string firmwareVersion)
        {
            if (HasUnknownFirmwareVersion(firmwareVersion))
                return false;

            if (deviceType == DeviceType.ID808)
                return IsID808FirmwareCompatible(firmwareVersion);

            return true;
        }

        public static bool DeviceSupportsNewPrivateDirectoryFormat(DeviceType deviceType, string firmwareVersion )
        {
            if ((deviceType == DeviceType.SE708) || (deviceType == DeviceType.ID704))
                return true;
            else if (deviceType == DeviceType.ID712)
                return IsFirmware2200OrAbove(firmwareVersion);
            else
                throw new BadLogicException("Unexpected device type encountered in CanSendNewPrivateDirectoryFormat");
        }

        public static string GetEnvironmentCommsValue(ID808 device)
        {
            if (HasUnknownFirmwareVersion(device.FirmwareVersion))
                return device.Environment.ToString();


            int[] versionParts = GetFirmwareVersion(device.FirmwareVersion);
            int[] requiredVersion = { 1, 300, 19, 0 };
            if (HasRequiredVersion(requiredVersion, versionParts))
                return device.Environment.ToString();

            // Only Trader1 and Office have keywords; any other environment on older firmware is
            // sent as "???".
            if (device.Environment == (int)EnvironmentProfile.Trader1)
                return "TRADER";

            if (device.Environment == (int)EnvironmentProfile.Office)
                return "OFFICE";

            return "???";
        }

        /// <summary>
        /// Reverses GetEnvironmentCommsValue: a numeric reply is stored as is, the two keywords map
        /// back to their profiles, and anything else (including "???" or null) falls back to
        /// Trader1.
        /// </summary>
        public static void SetEnvironmentFromCommsValue(ID808 device, string commsValue)
        {
            int environment;
            if (Int32.TryParse(commsValue, out environment))
                device.Environment = environment;
            else if (commsValue == "TRADER")
                device.Environment = (int)EnvironmentProfile.Trader1;
            else if (commsValue == "OFFICE")
                device.Environment = (int)EnvironmentProfile.Office;
            else
                device.Environment = (int)EnvironmentProfile.Trader1;
        }

        public static string GetAlertVolumeCommsValue(BusinessModel.Device device, int volume)
        {
            if (HasUnknownFirmwareVersion(device.FirmwareVersion))
                return volume.ToString();


            int[] versionParts = GetFirmwareVersion(device.FirmwareVersion);
            int[] requiredVersion = { 1, 302, 0, 0 };
            if (HasRequiredVersion(requiredVersion, versionParts))
                return volume.ToString();

            // Values below 1 are not shifted, so 0 or a negative volume is sent as is and never
            // goes below its stored value.
            if (volume < 1)
                return volume.ToString();
            else
                return (volume - 1).ToString();
        }

        public static void SetAlertVolumeFromCommsValue(BusinessModel.Device device, Alert alert, int volume)
        {
            if (HasUnknownFirmwareVersion(device.FirmwareVersion))
            {
                alert.Volume = volume;
                return;
            }

            int[] versionParts = GetFirmwareVersion(device.FirmwareVersion);
            int[] requiredVersion = { 1, 302, 0, 0 };
            if (HasRequiredVersion(requiredVersion, versionParts))
            {
                alert.Volume = volume;
                return;
            }
            else
            {
                // Values below 1 are stored unchanged; the assignment inside the conditional only
                // adds one to the local parameter, and that sum is what is stored.
                alert.Volume = (volume < 1) ? volume : (volume = volume + 1);
                return;
            }
        }

        public static string GetAlertModeCommsValue(BusinessModel.Device device, AlertMode mode)
        {
            if (HasUnknownFirmwareVersion(device.FirmwareVersion))
                return mode.GetString();

            int[] versionParts = GetFirmwareVersion(device.FirmwareVersion);
            int[] requiredVersion = { 2, 500, 1, 8 };
            if (HasRequiredVersion(requiredVersion, versionParts))
                return mode.GetString();

            if ((mode == AlertMode.RingOnce) || (mode == AlertMode.RingAndMute))
                return AlertMode.Continuous.GetString();

            return mode.GetString();
        }

        public static bool DeviceSupportsPairing(BusinessModel.Device device)
        {
            if (device == null)
                return false;

            if (BusinessModel.Device.IsTurretDeviceType(device.Type))
            {
                int[] versionParts = GetFirmwareVersion(device.FirmwareVersion);
                int[] requiredVersion = { 3, 330, 0, 0 };
                return HasRequiredVersion(requiredVersion, versionParts);
            }
            else if (device.Type == DeviceType.SE708)
            {
                int[] versionParts = GetFirmwareVersion(device.FirmwareVersion);
                int[] requiredVersion = { 2, 720, 0, 0 };
                return HasRequiredVersion(requiredVersion, versionParts);
            }

            return false;
        }

        public static bool IsSE708FirmwareTelephonyCapable(string firmwareVersion)
        {
            int[] requiredVersion = { 2, 400, 0, 8 };
            int[] versionParts = GetFirmwareVersion(firmwareVersion);
            return HasRequiredVersion(requiredVersion, versionParts);
        }

        public static string GetUdpSipSignallingEnabledCommsValue(bool udpSipSignallingEnabled, CloudBaseServer server)
        {
            if (HasUnknownSoftwareVersion(server.SoftwareVersion))
                return udpSipSignallingEnabled.ToOnOffBool();

            int[] versionParts = GetSoftwareVersion(server.SoftwareVersion);
            int[] requiredVersion = { 1, 440, 3, 0 };
            if (HasRequiredVersion(requiredVersion, versionParts))
                return udpSipSignallingEnabled.ToOnOffBool();

            if (udpSipSignallingEnabled == false)
                return "0";
            else if (udpSipSignallingEnabled == true)
                return "1";

            return "???";
        }

        public static bool CanSendAyreMediaSettingsToIcb(CloudBaseServer server)
        {
            if (HasUnknownSoftwareVersion(server.SoftwareVersion))
                return false;

            int[] versionParts = GetSoftwareVersion(server.SoftwareVersion);
            int[] requiredVersion = { 1, 520, 2, 0 };
            if (HasRequiredVersion(requiredVersion, versionParts))
                return true;

            return false;
        }

        /// <summary>
        /// Uses the System.Version comparison, so the thresholds may be written with leading zeros.
        /// Types not listed give false without looking at the version.
        /// </summary>
        public static bool DeviceSupportsCTI(DeviceType deviceType, string firmwareVersion)
        {
            switch (deviceType)
            {
                case DeviceType.ID808:
                case DeviceType.IDUCX:
                    return IsFirmwareRequiredVersionOrAbove(firmwareVersion, "3.300.1.0");
                case DeviceType.SE708:
                    return IsFirmwareRequiredVersionOrAbove(firmwareVersion, "2.730.1.0");
                case DeviceType.ID712:
                    return IsFirmwareRequiredVersionOrAbove(firmwareVersion, "2.530.1.0");
                default:
                    return false;
            }
        }

        /// <summary>
        /// Minimum firmware per device type for SFTP; a null result marks a type that never
        /// supports it, and DoesDeviceSupportSFTPProtocol relies on that null. Each call returns a
        /// new array.
        /// </summary>
        private static int[] GetMinimumFirmwareVersionForSFTPProtocolSupport(DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.ID808:
                case DeviceType.IDUCX:
                    return new[] { 4, 0, 1, 0 };
                case DeviceType.ICB:
                    return new[] { 2, 0, 1, 0 };
                case DeviceType.IG330:
                    return new[] { 3, 0, 1, 0 };
                case DeviceType.ID712:
                    return new[] { 2, 600, 1, 0 };
                case DeviceType.SE708:
                    return new[] { 2, 800, 1, 0 };
                case DeviceType.ID704:
                    return new[] { 1, 100, 1, 0 };
                case DeviceType.ID924:
                    return new[] { 1, 100, 1, 0 };
                default:
                    return null;
            }
        }

        private static int[] GetMinimumFirmwareVersionForHttpsCertificateDownloadSupport(DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.ID924:
                    return new[] { 1, 20, 1, 0 };
                default:
                    return null;
            }
        }

        /// <summary>
        /// The null test comes first so that unsupported types never reach the version comparison.
        /// </summary>
        public static bool DoesDeviceSupportHttpsCertificateDownload(DeviceType deviceType, string firmwareVersion)
        {
            var version = GetMinimumFirmwareVersionForHttpsCertificateDownloadSupport(deviceType);
            return version != null && IsFirmwareRequiredVersionOrAbove(firmwareVersion, version);
        }

        public static bool DoesDeviceSupportSFTPProtocol(DeviceType deviceType, string firmwareVersion)
        {
            var version = GetMinimumFirmwareVersionForSFTPProtocolSupport(deviceType);
            return version != null && IsFirmwareRequiredVersionOrAbove(firmwareVersion, version);
        }

        public static bool IsDeviceIP6Compatible(DeviceType type, string firmwareVersion)
        {
            switch (type)
            {
                case DeviceType.ICB:
                    return IsFirmwareRequiredVersionOrAbove(firmwareVersion, "2.100.1.0");
                case DeviceType.ID808:
                case DeviceType.IDUCX:
                    return IsFirmwareRequiredVersionOrAbove(firmwareVersion, "4.000.1.0");
                case DeviceType.IG330:
                    return IsFirmwareRequiredVersionOrAbove(firmwareVersion, "3.000.1.0");
                default:
                    return false;
            }
        }

        /// <summary>
        /// Convenience overload that pulls the type, firmware version and IPv6 address from the
        /// device and uses the extension overload below.
        /// </summary>
        public static bool IsDeviceIP6CompatibleAndConfigured(BusinessModel.Device device)
        {
            return IsDeviceIP6CompatibleAndConfigured(device.Type, device.FirmwareVersion, device.IP6Address);
        }

        /// <summary>
        /// Extension on DeviceType. All three conditions must hold: compatible firmware for the
        /// type, a non-null address, and an address whose family is IPv6. An IPv4 address in the
        /// field therefore gives false.
        /// </summary>
        public static bool IsDeviceIP6CompatibleAndConfigured(
            this DeviceType type, string firmwareVersion, System.Net.IPAddress ip6Address)
        {
            if (!IsDeviceIP6Compatible(type, firmwareVersion))
                return false;

            if (ip6Address == null)
                return false;

            if (ip6Address.AddressFamily != AddressFamily.InterNetworkV6)
                return false;

            return true;
        }

        /// <summary>
        /// Dispatches to a per-type minimum, each compared through System.Version. Types without an
        /// entry can never be factory reset, whatever their version.
        /// </summary>
        public static bool CanBeFactoryReset(DeviceType deviceType, string firmwareVersion)
        {
            if (deviceType == DeviceType.ID712)
                return IsID712FactoryResetCapable(firmwareVersion);
            else if (deviceType == DeviceType.SE708)
                return IsSE708FactoryResetCapable(firmwareVersion);
            else if (deviceType == DeviceType.ID704)
                return IsID704FactoryResetCapable(firmwareVersion);
            else if (deviceType == DeviceType.IG330)
                return IsIG330FactoryResetCapable(firmwareVersion);
            else if (deviceType == DeviceType.ID808)
                return IsID808FactoryResetCapable(firmwareVersion);
            else if (deviceType == DeviceType.ID924)
                return IsFirmwareRequiredVersionOrAbove(firmwareVersion, "1.100.1.0");
            else
                return false;
        }

        public static bool DoesDeviceSupportInvertedRecordOnDemand(DeviceType deviceType, string firmwareVersion)
        {
            return (deviceType == DeviceType.ID808 || deviceType == DeviceType.IDUCX) &&
                   IsFirmwareRequiredVersionOrAbove(firmwareVersion, "4.100.0.6");
        }

        /// <summary>
        /// Types not listed, along with IDUCX and ID924, fall through to true without any version
        /// check. ID808 only needs a parseable version, and the listed legacy types need a
        /// parseable version of at least 3.0.3.0.
        /// </summary>
        internal static bool CanSendDeviceDetailsInHeader(DeviceDetails deviceDetails)
        {
            switch (deviceDetails.DeviceType)
            {
                case DeviceType.ID808:
                    if (HasUnknownFirmwareVersion(deviceDetails.FirmwareVersion))
                        return false;
                    break;
                case DeviceType.ID114:
                case DeviceType.IG114:
                case DeviceType.IG124:
                case DeviceType.IG214:
                case DeviceType.ID101:
                case DeviceType.ID100:
                    if (HasUnknownFirmwareVersion(deviceDetails.FirmwareVersion))
                        return false;
                    int[] requiredVersion = { 3, 0, 3, 0 };
                    int[] versionParts = GetFirmwareVersion(deviceDetails.FirmwareVersion);
                    return HasRequiredVersion(requiredVersion, versionParts);
                case DeviceType.IDUCX:
                    break;
                case DeviceType.ID924:
                    break;
            }
            return true;
        }

        /// <summary>
        /// TFTP firmware downloads skip all version checks so they work on devices whose version is
        /// unknown; they are only refused in web-page configuration mode. Every other request needs
        /// a parseable version.
        /// </summary>
        internal static bool CanSendDeviceRequest(CommsRequest.Request request, DeviceDetails deviceDetails)
        {
            if (request is CommsRequest.TFTPFirmwareDownloadRequest)
            {
                if (deviceDetails.ConfigMode == eiG330ConfigMode.DeviceWebPage)
                    return false;

                return true;
            }
            else
            {
                if (HasUnknownFirmwareVersion(deviceDetails.FirmwareVersion))
                    return false;

                // SFTP downloads return here and never reach the per-type checks below. They are
                // refused in web-page mode and otherwise follow the SFTP support table.
                if (request is CommsRequest.SFTPFirmwareDownloadRequest)
                {
                    if (deviceDetails.ConfigMode == eiG330ConfigMode.DeviceWebPage)
                        return false;

                    return DoesDeviceSupportSFTPProtocol(deviceDetails.DeviceType, deviceDetails.FirmwareVersion);
                }
            }

            // ID808 needs at least 1.300.0.0. IG330 accepts the web-interface enable request
            // before looking at the configuration mode, so that request is still sent while the
            // device is configured from its web page. Other IG330 requests need another mode and
            // at least 2.0.0.2.
            if (deviceDetails.DeviceType == DeviceType.ID808)
                return IsID808FirmwareCompatible(deviceDetails.FirmwareVersion);
            else if (deviceDetails.DeviceType == DeviceType.IG330)
            {
                if (request is CommsRequest.EnableIG330WebInterface)
                    return true;

                if (deviceDetails.ConfigMode == eiG330ConfigMode.DeviceWebPage)
                    return false;

                return IsIG330FirmwareCompatible(deviceDetails.FirmwareVersion);
            }

            return true;
        }

        /// <summary>
        /// Request-independent variant. The order of rejections is out of service, then web-page
        /// configuration mode for any type, then an unparseable version, then the same per-type
        /// minimums as the overload above.
        /// </summary>
        internal static bool CanSendDeviceRequest(DeviceDetails deviceDetails)
        {
            if (deviceDetails.OutOfService)
                return false;

            if (deviceDetails.ConfigMode == eiG330ConfigMode.DeviceWebPage)
                return false;

            if (HasUnknownFirmwareVersion(deviceDetails.FirmwareVersion))
                return false;

            if (deviceDetails.DeviceType == DeviceType.ID808)
                return IsID808FirmwareCompatible(deviceDetails.FirmwareVersion);
            else if (deviceDetails.DeviceType == DeviceType.IG330)
                return IsIG330FirmwareCompatible(deviceDetails.FirmwareVersion);

            return true;
        }

        /// <summary>
        /// Same rules for a Device object, but the web-page mode check applies only to IG330. It
        /// reads the mode through a cast to IG330, so a device whose Type is IG330 must also be an
        /// IG330 instance.
        /// </summary>
        internal static bool CanSendDefaultDeviceRequest(BusinessModel.Device device)
        {
            if (device.OutOfService)
                return false;

            if (HasUnknownFirmwareVersion(device.FirmwareVersion))
                return false;

            if (device.Type == DeviceType.ID808)
                return IsID808FirmwareCompatible(device.FirmwareVersion);
            else if (device.Type == DeviceType.IG330)
            {
                var ig330 = device as IG330;
                if (ig330.ConfigurationMode == eiG330ConfigMode.DeviceWebPage)
                    return false;

                return IsIG330FirmwareCompatible(device.FirmwareVersion);
            }

            return true;
        }

        /// <summary>
        /// A server qualifies when it is in service and its software version parses into four
        /// integer parts; no minimum version applies.
        /// </summary>
        internal static bool CanSendiCBServerRequest(CloudBaseServer server)
        {
            if (server.OutOfService)
                return false;

            if (HasUnknownFirmwareVersion(server.SoftwareVersion))
                return false;

            return true;
        }

        /// <summary>
        /// Default server requests use exactly the rules of CanSendiCBServerRequest.
        /// </summary>
        internal static bool CanSendDefaultCloudBaseServerRequest(CloudBaseServer server)
        {
            return CanSendiCBServerRequest(server);
        }

        internal static bool CanSendFileSizeForXmlFiles(DeviceDetails deviceDetails)
        {
            if (HasUnknownFirmwareVersion(deviceDetails.FirmwareVersion))
                return false;

            switch (deviceDetails.DeviceType)
            {
                case DeviceType.ID808:
                    int[] requiredVersion = { 1, 400, 0, 0 };
                    int[] versionParts = GetFirmwareVersion(deviceDetails.FirmwareVersion);
                    return HasRequiredVersion(requiredVersion, versionParts);
                case DeviceType.ID712:
                case DeviceType.SE708:
                case DeviceType.IDUCX:
                case DeviceType.ICB:
                case DeviceType.ID704:
                    return true;
            }
            throw new BadLogicException("Unexpected device type encountered in " + nameof(CanSendFileSizeForXmlFiles));
        }

        internal static bool CanSendNewGlobalDirectoryFormat(DeviceDetails deviceDetails)
        {
            if ((deviceDetails.DeviceType == DeviceType.SE708) || (deviceDetails.DeviceType == DeviceType.ID704))
                return true;
            else if (deviceDetails.DeviceType == DeviceType.ID712)
                return IsFirmware2200OrAbove(deviceDetails.FirmwareVersion);
            else
                throw new BadLogicException("Unexpected device type encountered in CanSendNewFormatGlobalDirectory");
        }

        /// <summary>
        /// Caller must already know the device is an ID712; the method only compares the version
        /// with 2.200.0.0.
        /// </summary>
        internal static bool CanSendLatestID712ProfileVersion(string firmwareVersion)
        {
            return IsFirmware2200OrAbove(firmwareVersion);
        }

        /// <summary>
        /// Same type and version rules as the global directory check, including the exception for
        /// other types.
        /// </summary>
        internal static bool CanSendSpeedDialsXmlFile(DeviceDetails deviceDetails)
        {
            if ((deviceDetails.DeviceType == DeviceType.SE708) || (deviceDetails.DeviceType == DeviceType.ID704))
                return true;
            else if (deviceDetails.DeviceType == DeviceType.ID712)
                return IsFirmware2200OrAbove(deviceDetails.FirmwareVersion);
            else
                throw new BadLogicException("Unexpected device type encountered in CanSendNewFormatGlobalDirectory");
        }

        internal static bool CanAutoLocateCMS(DeviceType deviceType, string firmwareVersion)
        {
            switch (deviceType)
            {
                case DeviceType.SE708:
                case DeviceType.ID704:
                case DeviceType.IG330:
                case DeviceType.ID924:
                    return true;
                default:
                    if (deviceType == DeviceType.ID712)
                        return IsFirmware2200OrAbove(firmwareVersion);
                    if (deviceType == DeviceType.ID808)
                        return IsFirmware2500OrAbove(firmwareVersion);
                    if (deviceType == DeviceType.ICB)
                        return true;
                    if (deviceType == DeviceType.IDUCX)
                        return true;
                    return false;
            }
        }

        internal static int GetAnnounceToneVolumeCommsValue(nGenDeskstationDevice device, int announceToneVolume)
        {
            if (device.Type != DeviceType.ID712)
                return announceToneVolume;

            if (HasUnknownFirmwareVersion(device.FirmwareVersion))
                return announceToneVolume;

            int[] requiredVersion = { 2, 100, 0, 0 };
            int[] versionParts = GetFirmwareVersion(device.FirmwareVersion);
            if (HasRequiredVersion(requiredVersion, versionParts))
                return announceToneVolume;
            else
                return 10;
        }

        internal static string GetFavouriteDirectoryCommsValue(BusinessModel.Device device, IntercomDirectory favouriteDirectory)
        {
            var candidateFavouriteDirectory = favouriteDirectory;
            if (candidateFavouriteDirectory == IntercomDirectory.SpeedDials)
            {
                if ((device is SE708) || (device is ID704))
                    candidateFavouriteDirectory = IntercomDirectory.None;
                if ((device is ID712) && !(IsFirmware2200OrAbove(device.FirmwareVersion)))
                    candidateFavouriteDirectory = IntercomDirectory.None;
            }
            return candidateFavouriteDirectory.GetString();
        }

        internal static string GetTrunkTypeCommsValue(BusinessModel.Device device, eTrunkType trunkType)
        {
            if (!(device is IG330))
                throw new BadLogicException("Unexpected device type encountered in " + nameof(GetTrunkTypeCommsValue));

            var candidateType = trunkType;
            if ((candidateType == eTrunkType.Disabled) &&
                !IsFirmware2100OrAbove(device.FirmwareVersion))
            {
                candidateType = eTrunkType.T1;
            }
            return candidateType.GetString();
        }

        internal static string GetPacketSizeCommsValue(BusinessModel.Device device, int packetSize)
        {
            if (!(device is IG330))
                throw new BadLogicException("Unexpected device type encountered in " + nameof(GetPacketSizeCommsValue));

            var candidatePacketSize = packetSize;
            if (candidatePacketSize > 60 && !IsFirmware2500OrAbove(device.FirmwareVersion))
            {
                candidatePacketSize = 60;
            }
            return candidatePacketSize.ToString();
        }

        internal static bool IG330SupportsReservedForDMVSChannels(BusinessModel.Device device)
        {
            if (!(device is IG330))
                throw new BadLogicException("Unexpected device type encountered in " + nameof(IG330SupportsReservedForDMVSChannels));

            return IsFirmware2700OrAbove(device.FirmwareVersion);
        }

        /// <summary>
        /// IG330 only. An unparseable firmware version is treated as older than 2.5, so a reset is
        /// required unless the group is in manual mixer mode.
        /// </summary>
        internal static bool MixerGroupResetRequiredOnHandsetAttachedUpdate(BusinessModel.Device device, DeviceChannelGroup deviceChannelGroup)
        {
            if (!(device is IG330))
                throw new BadLogicException("Unexpected device type encountered in " + nameof(MixerGroupResetRequiredOnHandsetAttachedUpdate));

            // doesn't affect manual mixer mode
            if (deviceChannelGroup.MixerMode == eMixerMode.Manual)
                return false;

            // 2.5 firmware fixed issue with hot keys ON/OFF affecting the mixer group
            if (IsFirmware2500OrAbove(device.FirmwareVersion))
                return false;

            return true;
        }

        internal static bool IsID808MasterAppearanceCompliant(DeviceType deviceType, string firmwareVersion)
        {
            if (deviceType == DeviceType.ID808 || deviceType == DeviceType.IDUCX)
                return IsFirmware3100OrAbove(firmwareVersion);
            else
                throw new BadLogicException("Unexpected device type encountered in ID808SupportsMasterAppearance");
        }

        /// <summary>
        /// Unlike the master-appearance check, IDUCX is not accepted here and throws along with
        /// every other non-ID808 type.
        /// </summary>
        internal static bool DoesID808SupportSTP(DeviceType deviceType, string firmwareVersion)
        {
            if (deviceType == DeviceType.ID808)
                return IsFirmware3100OrAbove(firmwareVersion);
            else
                throw new BadLogicException("Unexpected device type encountered in " + nameof(DoesID808SupportSTP));
        }

        internal static string GetSpeakerPlaybackDurationCommsValue(DeviceType deviceType, string firmwareVersion, int playbackDuration)
        {
            string playbackDurationCommsValue = "0";
            if (deviceType == DeviceType.ID808 || deviceType == DeviceType.IDUCX)
            {
                if (IsFirmware3100OrAbove(firmwareVersion))
                {
                    playbackDurationCommsValue = playbackDuration.ToString();
                }
            }
            return playbackDurationCommsValue;
        }

        /// <summary>
        /// Firmware with inverted record-on-demand support gets the mode's own string. Older ID808
        /// or IDUCX firmware gets a boolean flag, "FALSE" for RecordingAlwaysOn and "TRUE" for
        /// every other mode. Other device types throw.
        /// </summary>
        internal static string GetRecordingOnDemandCommsValue(DeviceType deviceType, string firmwareVersion, RecordOnDemandMode recordOnDemandMode)
        {
            if (deviceType == DeviceType.ID808 || deviceType == DeviceType.IDUCX)
            {
                if (DoesDeviceSupportInvertedRecordOnDemand(deviceType, firmwareVersion))
                {
                    return recordOnDemandMode.GetString();
                }
                else
                {
                    if (recordOnDemandMode == RecordOnDemandMode.RecordingAlwaysOn)
                        return "FALSE";
                    else
                        return "TRUE";
                }
            }
            else
                throw new BadLogicException("Unexpected device type in " + nameof(GetRecordingOnDemandCommsValue));
        }

        private static int[] GetVersion(string version)
        {
            if (string.IsNullOrEmpty(version))
                return null;

            string[] versionParts = version.Split('.');
            if (versionParts.Length != kVersionParts)
                return null;

            int[] versionPartsInt = new int[kVersionParts];
            for (int i = 0; i < kVersionParts; i++)
            {
                // Parses straight into the result array, so a failure partway leaves earlier slots
                // filled, but the array is dropped because null is returned.
                if (!Int32.TryParse(versionParts[i], out versionPartsInt[i]))
                    return null;
            }
            return versionPartsInt;
        }

        /// <summary>
        /// Firmware and software versions share one format, so both wrappers use GetVersion
        /// unchanged.
        /// </summary>
        private static int[] GetFirmwareVersion(string firmwareVersion)
        {
            return GetVersion(firmwareVersion);
        }

        private static int[] GetSoftwareVersion(string softwareVersion)
        {
            return GetVersion(softwareVersion);
        }

        /// <summary>
        /// Parses the whole string only to test for failure; callers that go on to compare parse
        /// the string a second time.
        /// </summary>
        private static bool HasUnknownFirmwareVersion(string firmwareVersion)
        {
            return (GetFirmwareVersion(firmwareVersion) == null);
        }

        private static bool HasUnknownSoftwareVersion(string softwareVersion)
        {
            return (GetFirmwareVersion(softwareVersion) == null);
        }

        private static bool HasRequiredVersion(int[] requiredVersion, int[] versionToCheck)
        {
            if (versionToCheck == null)
                return false;

            for (int i = 0; i < kVersionParts; i++)
            {
                if (requiredVersion[i] > versionToCheck[i])
                    return false;

                if (versionToCheck[i] > requiredVersion[i])
                    return true;
            }
            return true;
        }

        /// <summary>
        /// Integer-array path: needs exactly four parseable parts, so a shorter string such as
        /// "3.700" gives false here.
        /// </summary>
        private static bool IsFirmwareRequiredVersionOrAbove(string firmwareVersion, int[] requiredVersion)
        {
            if (HasUnknownFirmwareVersion(firmwareVersion))
                return false;

            int[] versionParts = GetFirmwareVersion(firmwareVersion);
            return HasRequiredVersion(requiredVersion, versionParts);
        }

        private static bool IsFirmwareRequiredVersionOrAbove(string firmwareVersion, string requiredVersion)
        {
            if (StringExtensionMethods.IsNullOrWhiteSpace(requiredVersion))
                throw new BadLogicException("Invalid requiredVersion");

            if (StringExtensionMethods.IsNullOrWhiteSpace(firmwareVersion))
                return false;

            var actualVersion = new Version(firmwareVersion);
            var requiredVersionType = new Version(requiredVersion);
            return actualVersion >= requiredVersionType;
        }

        private static bool IsID808FirmwareCompatible(string firmwareVersion)
        {
            int[] requiredVersion = { 1, 300, 0, 0 };
            int[] versionParts = GetFirmwareVersion(firmwareVersion);
            return HasRequiredVersion(requiredVersion, versionParts);
        }

        /// <summary>
        /// The IsFirmwareNNNNOrAbove helpers all use the integer-array path, so each needs a
        /// four-part version and gives false when the version cannot be parsed.
        /// </summary>
        private static bool IsFirmware2100OrAbove(string firmwareVersion)
        {
            int[] requiredVersion = { 2, 100, 0, 0 };
            return IsFirmwareRequiredVersionOrAbove(firmwareVersion, requiredVersion);
        }

        private static bool IsFirmware2200OrAbove(string firmwareVersion)
        {
            int[] requiredVersion = { 2, 200, 0, 0 };
            return IsFirmwareRequiredVersionOrAbove(firmwareVersion, requiredVersion);
        }

        private static bool IsFirmware2500OrAbove(string firmwareVersion)
        {
            int[] requiredVersion = { 2, 500, 0, 0 };
            return IsFirmwareRequiredVersionOrAbove(firmwareVersion, requiredVersion);
        }

        private static bool IsFirmware2700OrAbove(string firmwareVersion)
        {
            int[] requiredVersion = { 2, 700, 0, 0 };
            return IsFirmwareRequiredVersionOrAbove(firmwareVersion, requiredVersion);
        }

        private static bool IsFirmware3100OrAbove(string firmwareVersion)
        {
            int[] requiredVersion = { 3, 100, 0, 0 };
            return IsFirmwareRequiredVersionOrAbove(firmwareVersion, requiredVersion);
        }

        private static bool IsIG330FirmwareCompatible(string firmwareVersion)
        {
            int[] requiredVersion = { 2, 0, 0, 2 };
            int[] versionParts = GetFirmwareVersion(firmwareVersion);
            return HasRequiredVersion(requiredVersion, versionParts);
        }

        /// <summary>
        /// The factory-reset helpers use the System.Version path, with thresholds written as in the
        /// device firmware strings.
        /// </summary>
        private static bool IsIG330FactoryResetCapable(string firmwareVersion)
        {
            return IsFirmwareRequiredVersionOrAbove(firmwareVersion, "3.000.1.0");
        }

        private static bool IsID808FactoryResetCapable(string firmwareVersion)
        {
            return IsFirmwareRequiredVersionOrAbove(firmwareVersion, "4.100.1.0");
        }

        private static bool IsID704FactoryResetCapable(string firmwareVersion)
        {
            return IsFirmwareRequiredVersionOrAbove(firmwareVersion, "1.010.2.0");
        }

        private static bool IsSE708FactoryResetCapable(string firmwareVersion)
        {
            return IsFirmwareRequiredVersionOrAbove(firmwareVersion, "2.730.4.0");
        }

        private static bool IsID712FactoryResetCapable(string firmwareVersion)
        {
            return IsFirmwareRequiredVersionOrAbove(firmwareVersion, "2.530.2.0");
        }
    }
}
