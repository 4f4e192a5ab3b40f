/*
 * Reads and edits the stored device defaults and firmware defaults, with a row-version check on
 * each edit. Every public method goes through DeviceDefaultsDA, which creates the data-access
 * object on first use from the handler's data access and the current connection, then keeps it for
 * the life of this domain. The update methods load the current model, compare the caller's row
 * version with the stored one, and validate and copy the caller's values onto that same model.
 * They then call the base Update() and return the edited model. Update(transaction) writes only
 * when the data-access object was already created, while AddToTransaction creates it if needed.
 */
using System.Data.Common;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessProcess.Devices.Defaults
{
    public class DeviceDefaultsDomain : BusinessProcessUpdater
    {
        /// <summary>
        /// Stays null until DeviceDefaultsDA is first read, and Update(transaction) uses that null
        /// to tell whether anything was loaded through this domain.
        /// </summary>
        private DeviceDefaultsDataAccess _deviceDefaultsDA;

        internal DeviceDefaultsDomain( BusinessProcessHandler handler ) : base( handler )
        {
        }

        public override void Update( DbTransaction transaction )
        {
            // Reads the field rather than the property, so a domain that never loaded defaults
            // creates no data-access object here and writes nothing.
            if( _deviceDefaultsDA != null )
            {
                _deviceDefaultsDA.Update( transaction );
            }
        }

        public override void AddToTransaction( DbTransaction transaction )
        {
            // Goes through the property, so the data-access object is created if necessary before
            // it joins the transaction.
            DeviceDefaultsDA.AddToTransaction( transaction );
        }

        /// <summary>
        /// Lazily created once per domain instance, so every later load and update here shares the
        /// same data-access object and the models it returned.
        /// </summary>
        internal DeviceDefaultsDataAccess DeviceDefaultsDA
        {
            get
            {
                if( _deviceDefaultsDA == null )
                {
                    _deviceDefaultsDA = Handler.DataAccess.GetDeviceDefaults( Connection );
                }

                return _deviceDefaultsDA;
            }
        }

        public DeviceDefaultsModel LoadDeviceDefaults()
        {
            return DeviceDefaultsDA.LoadDeviceDefaults();
        }

        public DeviceDefaultsModel UpdateDeviceDefaults( string rowVersion, DeviceDefaultsParams defaultsParams )
        {
            // Loads the current model first, because the row-version check and all the assignments
            // below act on that loaded instance.
            var deviceDefaults = DeviceDefaultsDA.LoadDeviceDefaults();
            // The check runs before any validation or assignment, so a caller holding an older row
            // version is compared before the stored model is touched.
            BaseObject.CheckRowVersionsEqual( rowVersion, deviceDefaults.RowVersion );

            // Only E1, T1 and Disabled pass; any other trunk type throws BadLogicException before
            // a single field is copied.
            if( !defaultsParams.GatewayParams.DigitalTrunkType.Equals(eTrunkType.E1) && !defaultsParams.GatewayParams.DigitalTrunkType.Equals(eTrunkType.T1) && !defaultsParams.GatewayParams.DigitalTrunkType.Equals(eTrunkType.Disabled) )
                throw new BadLogicException( "Invalid digitalTrunkType for default digital trunk." );
            deviceDefaults.SiteId = defaultsParams.GeneralParams.SiteId;
            deviceDefaults.RegionId = defaultsParams.GeneralParams.RegionId;
            deviceDefaults.CloudBaseCollectionId = defaultsParams.CloudBaseParams.CloudBaseCollectionId;
            deviceDefaults.MACAddressRangeId = defaultsParams.CloudBaseParams.MACAddressRangeId;
            deviceDefaults.CmsConnectionId = defaultsParams.ManagementParams.CmsConnectionId;
            deviceDefaults.MediaSbRtpId = defaultsParams.NetworkParams.MediaSbRtpId;
            // MediaRtpSipId is nullable in NetworkParams, but .Value requires it to be set here; a
            // null throws InvalidOperationException after the fields above have already been
            // copied onto the loaded model.
            deviceDefaults.MediaRtpSipId = defaultsParams.NetworkParams.MediaRtpSipId.Value;
            deviceDefaults.MediaRtpGatewayId = defaultsParams.GatewayParams.MediaRtpGatewayId;
            deviceDefaults.CallLoggingId = defaultsParams.RecordingParams.CallLoggingId;
            deviceDefaults.TurretEthernetId = defaultsParams.NetworkParams.TurretEthernetId;
            deviceDefaults.IntercomEthernetId = defaultsParams.NetworkParams.IntercomEthernetId;
            deviceDefaults.CMSServerAddressID = defaultsParams.ManagementParams.CmsServerAddressId;
            deviceDefaults.BackupCMSServerAddressID = defaultsParams.ManagementParams.BackupCMSServerAddressId;
            deviceDefaults.SnmpId = defaultsParams.ManagementParams.SnmpId;
            deviceDefaults.NTPServerAddressID = defaultsParams.IPParams.NtpServerAddressId;
            deviceDefaults.BackupNTPServerAddressID = defaultsParams.IPParams.BackupNtpServerAddressId;
            deviceDefaults.SysLogServerAddressID = defaultsParams.ManagementParams.SysLogServerAddressId; 
            deviceDefaults.ComITServerID = defaultsParams.ManagementParams.ComITServerId;
            deviceDefaults.EnableAutoDiscovery = defaultsParams.ManagementParams.EnableAutoDiscovery;
            deviceDefaults.EnableLiveUpdates = defaultsParams.ManagementParams.EnableLiveUpdates;
            deviceDefaults.NTPTimezone = defaultsParams.NetworkParams.NtpTimezone;
            deviceDefaults.Locale = defaultsParams.NetworkParams.Locale;
            // Compares the null-ness of the two VLANs, so both set or both null passes. For
            // example, Primary 10 with Auxiliary null gives true != false and throws. This check
            // runs after the earlier fields were copied but before Update().
            if( defaultsParams.NetworkParams.PrimaryVLAN != null != ( defaultsParams.NetworkParams.AuxiliaryVLAN != null ) )
                throw new BadLogicException( "Primary VLAN has a value when Auxiliary VLAN does not, or vice versa. This is not valid." );
            deviceDefaults.PrimaryVLAN = defaultsParams.NetworkParams.PrimaryVLAN;
            deviceDefaults.AuxiliaryVLAN = defaultsParams.NetworkParams.AuxiliaryVLAN;
            deviceDefaults.DigitalTrunkType = defaultsParams.GatewayParams.DigitalTrunkType;
            deviceDefaults.T1_TrunkID = defaultsParams.GatewayParams.T1_TrunkId;
            deviceDefaults.E1_TrunkID = defaultsParams.GatewayParams.E1_TrunkId;
            deviceDefaults.ConfigurationMode = defaultsParams.GeneralParams.Ig330ConfigurationMode;
            deviceDefaults.Environment = defaultsParams.DeskstationParams.Environment;
            deviceDefaults.CustomID712AudioID = defaultsParams.DeskstationParams.CustomID712AudioId;
            deviceDefaults.RecordingId = defaultsParams.RecordingParams.RecordingId;
            deviceDefaults.LogoffScheduleId = defaultsParams.ManagementParams.LogoffScheduleId;
            deviceDefaults.SoftClientWebServerAddressID = defaultsParams.ManagementParams.SoftClientWebServerAddressId;
            deviceDefaults.EnableSSHAccess = defaultsParams.ManagementParams.EnableSSHAccess;
            deviceDefaults.DiagnosticServerAddressID = defaultsParams.ManagementParams.DiagnosticServerAddressId;
            deviceDefaults.CMSServerIP6AddressID = defaultsParams.ManagementParams.CmsServerIP6AddressId;
            deviceDefaults.BackupCMSServerIP6AddressID = defaultsParams.ManagementParams.BackupCMSServerIP6AddressId;
            deviceDefaults.NTPServerIP6AddressID = defaultsParams.IPParams.NtpServerIP6AddressId;
            deviceDefaults.BackupNTPServerIP6AddressID = defaultsParams.IPParams.BackupNtpServerIP6AddressId;
            deviceDefaults.TFTPServerIP6AddressID = defaultsParams.ManagementParams.TftpServerIP6AddressId;
            deviceDefaults.SysLogServerIP6AddressID = defaultsParams.ManagementParams.SysLogServerIP6AddressId;
            deviceDefaults.SoftClientWebServerIP6AddressID = defaultsParams.ManagementParams.SoftClientWebServerIP6AddressId;
            
            // Persists through the base Update(). The returned object is the same loaded instance,
            // now holding the new values.
            Update();

            return deviceDefaults;
        }

        public void UpdateDefaultAdminPassword( string password )
        {
            // Loads the current model and sets the password on it directly, with no row-version
            // check, unlike the other update methods.
            DeviceDefaultsDA.LoadDeviceDefaults().SetAdminPassword( password );
            Update();
        }

        public FirmwareDefaultsModel LoadFirmwareDefaults()
        {
            return DeviceDefaultsDA.LoadFirmwareDefaults();
        }

        public FirmwareDefaultsModel UpdateFirmwareDefaults( string rowVersion, FirmwareDefaultsParams firmwareDefaultParams )
        {
            var fwDefaults = DeviceDefaultsDA.LoadFirmwareDefaults();
            BaseObject.CheckRowVersionsEqual( rowVersion, fwDefaults.RowVersion );
            // Entries are applied in list order, so a device type listed twice ends with the later
            // entry's values. Device types missing from the list keep their stored filename and
            // file server.
            firmwareDefaultParams.DeviceFirmwareParams.ForEach( deviceFirmwareParams =>
            {
                fwDefaults.SetFilenameByDeviceType( deviceFirmwareParams.DeviceType, deviceFirmwareParams.Filename );
                fwDefaults.SetFileServerAddressIDByDeviceType( deviceFirmwareParams.DeviceType, deviceFirmwareParams.FileServerAddressID );
            } );
            Update();
            return fwDefaults;
        }
    }
}
