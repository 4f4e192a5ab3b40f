/*
 * Input objects for device-defaults updates, split into eight groups that each carry one area's
 * settings. Each group can be built from caller-supplied values or copied from a loaded
 * DeviceDefaultsModel. The copied values are the same ones
 * DeviceDefaultsDomain.UpdateDeviceDefaults writes back, so a snapshot passed straight back would
 * store the current values again. FirmwareDefaultsParams holds per-device-type firmware entries,
 * filled either from a caller's list or from a FirmwareDefaultsModel for a fixed set of twelve
 * device types. Validation does not happen here; the VLAN pairing, the trunk type and the required
 * MediaRtpSipId are checked when the domain applies the values.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using System.Collections.Generic;
using System.Linq;

namespace Velrarix.CMS.BusinessProcess.Devices.Defaults
{
    /// <summary>
    /// UpdateDeviceDefaults reads a field from every group, so all eight must be non-null when an
    /// instance reaches it.
    /// </summary>
    public class DeviceDefaultsParams
    {
        public readonly CloudBaseParams CloudBaseParams;
        public readonly DeskstationParams DeskstationParams;
        public readonly GatewayParams GatewayParams;
        public readonly GeneralParams GeneralParams;
        public readonly IPParams IPParams;
        public readonly ManagementParams ManagementParams;
        public readonly NetworkParams NetworkParams;
        public readonly RecordingParams RecordingParams;

        /// <summary>
        /// Stores the groups as given, with no null checks.
        /// </summary>
        public DeviceDefaultsParams( CloudBaseParams cloudBaseParams, DeskstationParams deskstationParams, GatewayParams gatewayParams, GeneralParams generalParams, IPParams iPParams, ManagementParams managementParams, NetworkParams networkParams, RecordingParams recordingParams )
        {
            CloudBaseParams = cloudBaseParams;
            DeskstationParams = deskstationParams;
            GatewayParams = gatewayParams;
            GeneralParams = generalParams;
            IPParams = iPParams;
            ManagementParams = managementParams;
            NetworkParams = networkParams;
            RecordingParams = recordingParams;
        }

        /// <summary>
        /// Builds each group from the same model, giving a snapshot of the stored defaults in
        /// parameter form.
        /// </summary>
        public DeviceDefaultsParams( DeviceDefaultsModel defaults )
        {
            CloudBaseParams = new CloudBaseParams( defaults );
            DeskstationParams = new DeskstationParams( defaults );
            GatewayParams = new GatewayParams( defaults );
            GeneralParams = new GeneralParams( defaults );
            IPParams = new IPParams( defaults );
            ManagementParams = new ManagementParams( defaults );
            NetworkParams = new NetworkParams( defaults );
            RecordingParams = new RecordingParams( defaults );
        }
    }

    /// <summary>
    /// The trunk type is not checked here; UpdateDeviceDefaults accepts only E1, T1 or Disabled.
    /// Both trunk IDs are kept whatever the trunk type is.
    /// </summary>
    public class GatewayParams
    {
        public readonly eTrunkType DigitalTrunkType;
        public readonly int E1_TrunkId;
        public readonly int MediaRtpGatewayId;
        public readonly int T1_TrunkId;

        /// <summary>
        /// Argument order (gateway id, trunk type, T1, E1) differs from field declaration order, so
        /// positional calls must follow this signature.
        /// </summary>
        public GatewayParams( int mediaRtpGatewayId, eTrunkType digitalTrunkType, int t1_TrunkId, int e1_TrunkId )
        {
            MediaRtpGatewayId = mediaRtpGatewayId;
            DigitalTrunkType = digitalTrunkType;
            T1_TrunkId = t1_TrunkId;
            E1_TrunkId = e1_TrunkId;
        }

        /// <summary>
        /// Maps the model's T1_TrunkID and E1_TrunkID onto the T1_TrunkId and E1_TrunkId parameters
        /// in the same order as the main constructor.
        /// </summary>
        public GatewayParams( DeviceDefaultsModel defaults ) : this( defaults.MediaRtpGatewayId, defaults.DigitalTrunkType, defaults.T1_TrunkID, defaults.E1_TrunkID )
        {
        }
    }
    
    public class ManagementParams
    {
        public readonly int CmsConnectionId;
        public readonly int? CmsServerAddressId;
        public readonly int? BackupCMSServerAddressId;
        public readonly int SnmpId;
        public readonly int? DiagnosticServerAddressId;
        public readonly int? SysLogServerAddressId;
        public readonly int? ComITServerId;
        public readonly bool EnableAutoDiscovery;
        public readonly bool EnableLiveUpdates;
        /// <summary>
        /// Unlike every other field in this class, LogoffScheduleId is not readonly and can be
        /// changed after construction.
        /// </summary>
        public int? LogoffScheduleId;
        public readonly int? SoftClientWebServerAddressId;
        public readonly bool EnableSSHAccess;
        public readonly int? CmsServerIP6AddressId;
        public readonly int? BackupCMSServerIP6AddressId;
        public readonly int? TftpServerIP6AddressId;
        public readonly int? SysLogServerIP6AddressId;
        public readonly int? SoftClientWebServerIP6AddressId;

        /// <summary>
        /// Seventeen positional arguments, many of them adjacent int? values. enableSSHAccess comes
        /// last even though its field sits among the others, and the compiler will not catch two
        /// swapped ids of the same type.
        /// </summary>
        public ManagementParams( int cmsConnectionId, int? cmsServerAddressId, int? backupCMSServerAddressId, int snmpId, int? diagnosticServerAddressId, int? sysLogServerAddressId, int? comITServerId, bool enableAutoDiscovery, bool enableLiveUpdates, int? logoffScheduleId, int? softClientWebServerAddressId, int? cmsServerIP6AddressId, int? backupCMSServerIP6AddressId, int? tftpServerIP6AddressId, int? sysLogServerIP6AddressId, int? softClientWebServerIP6AddressId, bool enableSSHAccess )
        {
            CmsConnectionId = cmsConnectionId;
            CmsServerAddressId = cmsServerAddressId;
            BackupCMSServerAddressId = backupCMSServerAddressId;
            SnmpId = snmpId;
            DiagnosticServerAddressId = diagnosticServerAddressId;
            SysLogServerAddressId = sysLogServerAddressId;
            ComITServerId = comITServerId;
            EnableAutoDiscovery = enableAutoDiscovery;
            EnableLiveUpdates = enableLiveUpdates;
            LogoffScheduleId = logoffScheduleId;
            SoftClientWebServerAddressId = softClientWebServerAddressId;
            CmsServerIP6AddressId = cmsServerIP6AddressId;
            BackupCMSServerIP6AddressId = backupCMSServerIP6AddressId;
            TftpServerIP6AddressId = tftpServerIP6AddressId;
            SysLogServerIP6AddressId = sysLogServerIP6AddressId;
            SoftClientWebServerIP6AddressId = softClientWebServerIP6AddressId;
            EnableSSHAccess = enableSSHAccess;
        }

        /// <summary>
        /// Maps the model's ...ID properties onto the ...Id parameters. The order must match the
        /// signature above exactly, because a shift between two int? ids still compiles.
        /// </summary>
        public ManagementParams( DeviceDefaultsModel defaults ) : this( defaults.CmsConnectionId, defaults.CMSServerAddressID, defaults.BackupCMSServerAddressID, defaults.SnmpId, defaults.DiagnosticServerAddressID, defaults.SysLogServerAddressID, defaults.ComITServerID, defaults.EnableAutoDiscovery, defaults.EnableLiveUpdates, defaults.LogoffScheduleId, defaults.SoftClientWebServerAddressID, defaults.CMSServerIP6AddressID, defaults.BackupCMSServerIP6AddressID, defaults.TFTPServerIP6AddressID, defaults.SysLogServerIP6AddressID, defaults.SoftClientWebServerIP6AddressID, defaults.EnableSSHAccess )
        {
        }
    }
    
    public class NetworkParams
    {
        /// <summary>
        /// UpdateDeviceDefaults requires AuxiliaryVLAN and PrimaryVLAN to be both null or both set;
        /// nothing here enforces it.
        /// </summary>
        public readonly int? AuxiliaryVLAN;
        public readonly Timezone NtpTimezone;
        public readonly int IntercomEthernetId;
        public readonly DialToneLocale Locale;
        public readonly int MediaSbRtpId;
        /// <summary>
        /// Nullable here, but UpdateDeviceDefaults reads .Value, so a null only fails when the
        /// defaults are applied.
        /// </summary>
        public readonly int? MediaRtpSipId;
        public readonly int? PrimaryVLAN;
        public readonly int TurretEthernetId;

        public NetworkParams( int mediaSbRtpId, int? mediaRtpSipId, int turretEthernetId, int intercomEthernetId, int? primaryVLAN, int? auxiliaryVLAN, Timezone ntpTimezone, DialToneLocale locale )
        {
            MediaSbRtpId = mediaSbRtpId;
            MediaRtpSipId = mediaRtpSipId;
            TurretEthernetId = turretEthernetId;
            IntercomEthernetId = intercomEthernetId;
            PrimaryVLAN = primaryVLAN;
            AuxiliaryVLAN = auxiliaryVLAN;
            NtpTimezone = ntpTimezone;
            Locale = locale;
        }

        public NetworkParams( DeviceDefaultsModel defaults ) : this( defaults.MediaSbRtpId, defaults.MediaRtpSipId, defaults.TurretEthernetId, defaults.IntercomEthernetId, defaults.PrimaryVLAN, defaults.AuxiliaryVLAN, defaults.NTPTimezone, defaults.Locale )
        {
        }
    }

    /// <summary>
    /// Unlike the other groups, its values are settable properties. The private parameterless
    /// constructor keeps code outside the class from creating an instance without ids.
    /// </summary>
    public class RecordingParams
    {
        private RecordingParams()
        {
        }

        public RecordingParams( int callLoggingId, int recordingId )
        {
            CallLoggingId = callLoggingId;
            RecordingId = recordingId;
        }

        public RecordingParams( DeviceDefaultsModel defaults ) : this( defaults.CallLoggingId, defaults.RecordingId )
        {
        }

        public int CallLoggingId { get; set; }
        public int RecordingId { get; set; }
    }

    public class GeneralParams
    {
        public readonly int? SiteId;
        public readonly int? RegionId;
        /// <summary>
        /// Maps to the model's ConfigurationMode property, both here and in UpdateDeviceDefaults.
        /// </summary>
        public readonly eiG330ConfigMode Ig330ConfigurationMode;

        public GeneralParams( int? siteId, int? regionId, eiG330ConfigMode ig330ConfigurationMode )
        {
            SiteId = siteId;
            RegionId = regionId;
            Ig330ConfigurationMode = ig330ConfigurationMode;
        }

        public GeneralParams( DeviceDefaultsModel defaults ) : this( defaults.SiteId, defaults.RegionId, defaults.ConfigurationMode )
        {
        }
    }

    public class IPParams
    {
        public readonly int? BackupNtpServerAddressId;
        public readonly int? BackupNtpServerIP6AddressId;
        public readonly int? NtpServerAddressId;
        public readonly int? NtpServerIP6AddressId;

        /// <summary>
        /// Parameter order is IPv4 primary, IPv4 backup, IPv6 primary, IPv6 backup, which differs
        /// from the alphabetical field order above.
        /// </summary>
        public IPParams( int? ntpServerAddressId, int? backupNtpServerAddressId, int? ntpServerIP6AddressId, int? backupNtpServerIP6AddressId )
        {
            NtpServerAddressId = ntpServerAddressId;
            BackupNtpServerAddressId = backupNtpServerAddressId;
            NtpServerIP6AddressId = ntpServerIP6AddressId;
            BackupNtpServerIP6AddressId = backupNtpServerIP6AddressId;
        }

        public IPParams( DeviceDefaultsModel defaults ) : this( defaults.NTPServerAddressID, defaults.BackupNTPServerAddressID, defaults.NTPServerIP6AddressID, defaults.BackupNTPServerIP6AddressID )
        {
        }
    }
    
    public class FirmwareDefaultsParams
    {
        /// <summary>
        /// The initializer supplies an empty list that the model-based constructor fills. The list
        /// constructor replaces it with the caller's own list object, so later changes to that list
        /// are visible here.
        /// </summary>
        public readonly List<DeviceFirmwareParam> DeviceFirmwareParams = new List<DeviceFirmwareParam>();
        public readonly int? TftpServerAddressId;
        public readonly int? TftpServerIP6AddressId;

        public FirmwareDefaultsParams( List<DeviceFirmwareParam> deviceFirmwareParams )
        {
            DeviceFirmwareParams = deviceFirmwareParams;
        }

        /// <summary>
        /// Adds one entry per listed device type, twelve in all, each read from the model. A device
        /// type not listed here has no entry, and the lookups below cannot answer for it.
        /// </summary>
        public FirmwareDefaultsParams( FirmwareDefaultsModel defaults )
        {
            DeviceFirmwareParams.Add( new DeviceFirmwareParam( DeviceType.ID100, defaults ) );
            DeviceFirmwareParams.Add( new DeviceFirmwareParam( DeviceType.ID101, defaults ) );
            DeviceFirmwareParams.Add( new DeviceFirmwareParam( DeviceType.ID114, defaults ) );
            DeviceFirmwareParams.Add( new DeviceFirmwareParam( DeviceType.ID712, defaults ) );
            DeviceFirmwareParams.Add( new DeviceFirmwareParam( DeviceType.SE708, defaults ) );
            DeviceFirmwareParams.Add( new DeviceFirmwareParam( DeviceType.ID808, defaults ) );
            DeviceFirmwareParams.Add( new DeviceFirmwareParam( DeviceType.IG114, defaults ) );
            DeviceFirmwareParams.Add( new DeviceFirmwareParam( DeviceType.IG124, defaults ) );
            DeviceFirmwareParams.Add( new DeviceFirmwareParam( DeviceType.IG214, defaults ) );
            DeviceFirmwareParams.Add( new DeviceFirmwareParam( DeviceType.IG330, defaults ) );
            DeviceFirmwareParams.Add( new DeviceFirmwareParam( DeviceType.ID704, defaults ) );
            DeviceFirmwareParams.Add( new DeviceFirmwareParam( DeviceType.ID924, defaults ) );
        }
        
        public string GetFilenameByDeviceType( DeviceType deviceType )
        {
            // FirstOrDefault yields null when no entry has this device type, and reading Filename
            // then throws NullReferenceException. With duplicate entries the first one wins here,
            // whereas UpdateFirmwareDefaults applies the last.
            return DeviceFirmwareParams.Where( dfp => dfp.DeviceType == deviceType ).FirstOrDefault().Filename;
        }

        public int? GetFileServerAddressIDByDeviceType( DeviceType deviceType )
        {
            // Same lookup as GetFilenameByDeviceType, with the same behaviour on a missing type
            // (NullReferenceException) and on duplicates (first wins).
            return DeviceFirmwareParams.Where( dfp => dfp.DeviceType == deviceType ).FirstOrDefault().FileServerAddressID;
        }
    }
    
    /// <summary>
    /// One device type's firmware filename and optional file-server address id, as consumed by
    /// UpdateFirmwareDefaults through the model's per-type setters.
    /// </summary>
    public class DeviceFirmwareParam
    {
        public readonly DeviceType DeviceType;
        public readonly string Filename;
        public readonly int? FileServerAddressID;

        public DeviceFirmwareParam( DeviceType deviceType, string filename, int? fileServerAddressID )
        {
            DeviceType = deviceType;
            Filename = filename;
            FileServerAddressID = fileServerAddressID;
        }
        
        /// <summary>
        /// Copies the stored filename and file-server id for this device type through the model's
        /// per-type lookups.
        /// </summary>
        public DeviceFirmwareParam( DeviceType deviceType, FirmwareDefaultsModel defaults )
        {
            DeviceType = deviceType;
            Filename = defaults.GetFilenameByDeviceType( deviceType );
            FileServerAddressID = defaults.GetFileServerAddressIDByDeviceType( deviceType );
        }
    }
}
