/*
 * Wraps one typed DataSet row of device default settings and exposes its columns as properties.
 * Nullable columns map to int? through the row's IsXNull/SetXNull pairs, and enum-typed properties
 * cast to and from the stored int. Most setters compare with the current value first and write
 * only on a difference. Setters marked internal can be assigned only from inside this assembly.
 * The admin password goes through three steps: SetAdminPassword checks its format with
 * CheckValidPassword, asks IsCurrentAdminPassword whether it matches the stored encrypted value,
 * and encrypts and stores it only when it does not.
 */
using System;
using System.Text.RegularExpressions;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.Devices.Defaults
{
    public class DeviceDefaultsModel
    {
        /// <summary>
        /// The one row that every property reads and writes directly. The model keeps no other
        /// state, so changes land in the DataSet row at once.
        /// </summary>
        private readonly DeviceDefaultsDataSet.DeviceDefaultsRow _data;
        
        /// <summary>
        /// Only code in this assembly can build a model. The row is not checked here, so a null row
        /// fails on the first property access instead.
        /// </summary>
        internal  DeviceDefaultsModel(DeviceDefaultsDataSet.DeviceDefaultsRow data)
        {
            _data = data;
        }

        public string RowVersion
        {
            // Worked out from the row's rv column on each read. There is no setter, because the
            // version belongs to the stored row.
            get { return BaseObject.ConvertRowVersionToString(_data.rv); }
        }

        public int? RegionId
        {
            // A DBNull column becomes null. Reading RegionID directly on a null column would
            // throw, so the IsRegionIDNull check must come first.
            get { return _data.IsRegionIDNull() ? (int?)null : _data.RegionID; }
            internal set
            {
                // A null value must go through SetRegionIDNull, because the typed column property
                // takes only an int. Unlike most setters here, this one has no equality check and
                // always writes.
                if (value != null)
                    _data.RegionID = value.Value;
                else
                    _data.SetRegionIDNull();
            }
        }
        
        public int? SiteId
        {
            // Same null mapping as RegionId: null when the column is DBNull, otherwise the stored
            // int.
            get { return _data.IsSiteIDNull() ? (int?)null : _data.SiteID; }
            internal set
            {
                if (value != null)
                    _data.SiteID = value.Value;
                else
                    _data.SetSiteIDNull();
            }
        }
        
        public int CloudBaseCollectionId
        {
            // A non-nullable column, read as is. Its setter writes without comparing first.
            get { return _data.CloudBaseCollectionID; }
            internal set { _data.CloudBaseCollectionID = value; }
        }
         
        public int MACAddressRangeId
        {
            get { return _data.MACAddressRangeId; }
            internal set { _data.MACAddressRangeId = value; }
        }

        public int? PrimaryVLAN
        {
            get { return _data.IsPrimaryVLANNull() ? (int?)null : _data.PrimaryVLAN; }
            set
            {
                // The lifted int? comparison treats null == null as equal, so clearing an
                // already-null VLAN does nothing. Going from 10 to null, or from null to 10,
                // counts as a change and writes.
                if (PrimaryVLAN != value)
                {
                    if (value != null)
                        _data.PrimaryVLAN = value.Value;
                    else
                        _data.SetPrimaryVLANNull();
                }
            }
        }
        
        public int? AuxiliaryVLAN
        {
            get { return _data.IsAuxiliaryVLANNull() ? (int?)null : _data.AuxiliaryVLAN; }
            set
            {
                if (AuxiliaryVLAN != value)
                {
                    if (value != null)
                        _data.AuxiliaryVLAN = value.Value;
                    else
                        _data.SetAuxiliaryVLANNull();
                }
            }
        }
        
        public bool EnableAutoDiscovery
        {
            get { return _data.EnableAutoDiscovery; }
            set
            {
                // The write is skipped when the flag already holds the requested value.
                if (EnableAutoDiscovery != value)
                {
                    _data.EnableAutoDiscovery = value;
                }
            }
        }
        
        public int MediaSbRtpId
        {
            // Only assembly code can change the media ID. It is written only when it differs from
            // the stored value.
            get { return _data.MediaSbRTPID; }
            internal set
            {
                if (MediaSbRtpId != value)
                {
                    _data.MediaSbRTPID = value;
                }
            }
        }
        
        public int MediaRtpSipId
        {
            get { return _data.MediaRTPSIPID; }
            internal set
            {
                if (MediaRtpSipId != value)
                {
                    _data.MediaRTPSIPID = value;
                }
            }
        }
        
        public int TurretEthernetId
        {
            get { return _data.TurretEthernetID; }
            internal set
            {
                if (TurretEthernetId != value)
                {
                    _data.TurretEthernetID = value;
                }
            }
        }
        
        public int IntercomEthernetId
        {
            get { return _data.IntercomEthernetID; }
            internal set
            {
                if (IntercomEthernetId != value)
                {
                    _data.IntercomEthernetID = value;
                }
            }
        }
        
        /// <summary>
        /// The server address IDs below have public setters, unlike the internal ones above, so
        /// callers outside the assembly may set or clear them.
        /// </summary>
        public int? CMSServerAddressID
        {
            get { return _data.IsCMSServerAddressIDNull() ? (int?)null : _data.CMSServerAddressID; }
            set
            {
                if (CMSServerAddressID != value)
                {
                    if (value != null)
                        _data.CMSServerAddressID = value.Value;
                    else
                        _data.SetCMSServerAddressIDNull();
                }
            }
        }
        
        public int? BackupCMSServerAddressID
        {
            // The backup address uses its own column and is not checked against the primary
            // address here.
            get { return _data.IsBackupCMSServerAddressIDNull() ? (int?)null : _data.BackupCMSServerAddressID; }
            set
            {
                if (BackupCMSServerAddressID != value)
                {
                    if (value != null)
                        _data.BackupCMSServerAddressID = value.Value;
                    else
                        _data.SetBackupCMSServerAddressIDNull();
                }
            }
        }
        
        public int? CMSServerIP6AddressID
        {
            // The IPv6 address ID is stored apart from the IPv4 one, so both can be set, or both
            // can be null.
            get { return _data.IsCMSServerIP6AddressIDNull() ? (int?)null : _data.CMSServerIP6AddressID; }
            set
            {
                if (CMSServerIP6AddressID != value)
                {
                    if (value != null)
                        _data.CMSServerIP6AddressID = value.Value;
                    else
                        _data.SetCMSServerIP6AddressIDNull();
                }
            }
        }
        
        public int? BackupCMSServerIP6AddressID
        {
            get { return _data.IsBackupCMSServerIP6AddressIDNull() ? (int?)null : _data.BackupCMSServerIP6AddressID; }
            set
            {
                if (BackupCMSServerIP6AddressID != value)
                {
                    if (value != null)
                        _data.BackupCMSServerIP6AddressID = value.Value;
                    else
                        _data.SetBackupCMSServerIP6AddressIDNull();
                }
            }
        }
        
        public int CmsConnectionId
        {
            // An int column that is never null. The internal setter writes only on a change.
            get { return _data.CMSConnectionID; }
            internal set 
            {
                if (CmsConnectionId != value)
                {
                    _data.CMSConnectionID = value;
                }
            }
        }

        public int SnmpId
        {
            // A public setter with the same compare-then-write pattern as the other non-nullable
            // IDs.
            get { return _data.SnmpId; }
            set
            {
                if (SnmpId != value)
                {
                    _data.SnmpId = value;
                }
            }
        }
        
        public int? NTPServerAddressID 
        {
            // Null means the column holds DBNull, and setting null stores DBNull again.
            get { return _data.IsNTPServerAddressIDNull() ? (int?)null : _data.NTPServerAddressID; }
            set
            {
                if (NTPServerAddressID != value)
                {
                    if (value != null)
                        _data.NTPServerAddressID = value.Value;
                    else
                        _data.SetNTPServerAddressIDNull();
                }
            }
        }
        
        public int? BackupNTPServerAddressID
        {
            // The backup NTP address is kept apart, with the same null mapping as the primary one.
            get { return _data.IsBackupNTPServerAddressIDNull() ? (int?)null : _data.BackupNTPServerAddressID; }
            set
            {
                if (BackupNTPServerAddressID != value)
                {
                    if (value != null)
                        _data.BackupNTPServerAddressID = value.Value;
                    else
                        _data.SetBackupNTPServerAddressIDNull();
                }
            }
        }
        
        public int? NTPServerIP6AddressID
        {
            get { return _data.IsNTPServerIP6AddressIDNull() ? (int?)null : _data.NTPServerIP6AddressID; }
            set
            {
                if (NTPServerIP6AddressID != value)
                {
                    if (value != null)
                        _data.NTPServerIP6AddressID = value.Value;
                    else
                        _data.SetNTPServerIP6AddressIDNull();
                }
            }
        }
        
        public int? BackupNTPServerIP6AddressID
        {
            get { return _data.IsBackupNTPServerIP6AddressIDNull() ? (int?)null : _data.BackupNTPServerIP6AddressID; }
            set
            {
                if (BackupNTPServerIP6AddressID != value)
                {
                    if (value != null)
                        _data.BackupNTPServerIP6AddressID = value.Value;
                    else
                        _data.SetBackupNTPServerIP6AddressIDNull();
                }
            }
        }
        
        public int? DiagnosticServerAddressID
        {
            // A single diagnostic server address ID. Unlike the other server entries here, it has
            // no backup or IPv6 partner.
            get { return _data.IsDiagnosticServerAddressIDNull() ? (int?)null : _data.DiagnosticServerAddressID; }
            set
            {
                if (DiagnosticServerAddressID != value)
                {
                    if (value != null)
                        _data.DiagnosticServerAddressID = value.Value;
                    else
                        _data.SetDiagnosticServerAddressIDNull();
                }
            }
        }

        public int? TFTPServerIP6AddressID
        {
            // Only an IPv6 TFTP server address ID exists on this model.
            get { return _data.IsTFTPServerIP6AddressIDNull() ? (int?)null : _data.TFTPServerIP6AddressID; }
            set
            {
                if (TFTPServerIP6AddressID != value)
                {
                    if (value != null)
                        _data.TFTPServerIP6AddressID = value.Value;
                    else
                        _data.SetTFTPServerIP6AddressIDNull();
                }
            }
        }
        
        public int? SysLogServerAddressID 
        {
            // The property name differs from its column: it reads and writes
            // SystemLogServerAddressID.
            get { return _data.IsSystemLogServerAddressIDNull() ? (int?) null : _data.SystemLogServerAddressID;  }
            set
            {
                if (SysLogServerAddressID != value)
                {
                    if (value != null)
                        _data.SystemLogServerAddressID = value.Value;
                    else
                        _data.SetSystemLogServerAddressIDNull();
                }
            }
        }
        
        public int? SysLogServerIP6AddressID
        {
            // Maps to the SystemLogServerIP6AddressID column, with the same null handling.
            get { return _data.IsSystemLogServerIP6AddressIDNull() ? (int?)null : _data.SystemLogServerIP6AddressID; }
            set
            {
                if (SysLogServerIP6AddressID != value)
                {
                    if (value != null)
                        _data.SystemLogServerIP6AddressID = value.Value;
                    else
                        _data.SetSystemLogServerIP6AddressIDNull();
                }
            }
        }

        public int? ComITServerID
        {
            // Only assembly code can set or clear it. Null stores DBNull.
            get { return _data.IsComITServerIDNull() ? (int?)null : _data.ComITServerID; }
            internal set
            {
                if (ComITServerID != value)
                {
                    if (value != null)
                        _data.ComITServerID = value.Value;
                    else
                        _data.SetComITServerIDNull();
                }
            }
        }

        public int? LogoffScheduleId
        {
            // A schedule reference that may be absent (null). It is assigned only inside the
            // assembly.
            get { return _data.IsLogoffScheduleIDNull() ? (int?)null : _data.LogoffScheduleID; }
            internal set
            {
                if (LogoffScheduleId != value)
                {
                    if (value != null)
                        _data.LogoffScheduleID = value.Value;
                    else
                        _data.SetLogoffScheduleIDNull();
                }
            }
        }
        
        public int? SoftClientWebServerAddressID
        {
            // The IPv4 soft-client web server address ID, with an internal setter and the
            // compare-then-write pattern.
            get { return _data.IsSoftClientWebServerAddressIDNull() ? (int?)null : _data.SoftClientWebServerAddressID; }
            internal set
            {
                if (SoftClientWebServerAddressID != value)
                {
                    if (value != null)
                        _data.SoftClientWebServerAddressID = value.Value;
                    else
                        _data.SetSoftClientWebServerAddressIDNull();
                }
            }
        }
        
        public int? SoftClientWebServerIP6AddressID
        {
            get { return _data.IsSoftClientWebServerIP6AddressIDNull() ? (int?)null : _data.SoftClientWebServerIP6AddressID; }
            internal set
            {
                if (SoftClientWebServerIP6AddressID != value)
                {
                    if (value != null)
                        _data.SoftClientWebServerIP6AddressID = value.Value;
                    else
                        _data.SetSoftClientWebServerIP6AddressIDNull();
                }
            }
        }
        
        public bool EnableLiveUpdates
        {
            // The write is skipped when the stored flag already matches.
            get { return _data.EnableLiveUpdates; }
            set
            {
                if (EnableLiveUpdates != value)
                {
                    _data.EnableLiveUpdates = value;
                }
            }
        }
        
        public bool EnableSSHAccess
        {
            get { return _data.EnableSSHAccess; }
            set
            {
                if (EnableSSHAccess != value)
                {
                    _data.EnableSSHAccess = value;
                }
            }
        }
        
        public Timezone NTPTimezone
        {
            // An enum cast does not check its value, so a stored int with no named Timezone member
            // comes back as an unnamed enum value rather than throwing.
            get { return (Timezone)_data.NTPTimezone; }
            
            set
            {
                // Stores the enum's underlying int. The comparison uses the cast value from the
                // getter.
                if (NTPTimezone != value)
                    _data.NTPTimezone = (int)value;
            }
        }

        public DialToneLocale Locale
        {
            // Same unchecked cast as NTPTimezone, here to DialToneLocale.
            get { return (DialToneLocale)_data.Locale; }

            set
            {
                if (Locale != value)
                    _data.Locale = (int)value;
            }
        }

        public bool HasAdminPassword()
        {
            // True when any encrypted value is stored. The plaintext is never exposed.
            return !_data.IsAdminPasswordNull();
        }

        private static void CheckValidPassword(string password)
        {
            // Requires 8 to 16 non-whitespace characters, with at least one digit and at least one
            // letter. For example, "abc12345" passes, "abcdefgh" fails because it has no digit,
            // and "abc 1234x" fails because it contains a space.
            string regex = "^(?=\\S*\\d)(?=\\S*[a-zA-Z])\\S{8,16}$";

            if (!Regex.IsMatch(password, regex))
            {
                // Throws instead of returning false, so an invalid password stops SetAdminPassword
                // before any column is written.
                throw new BadLogicException("CheckValidPassword encountered an invalid password");
            }
        }

        private bool IsCurrentAdminPassword(string password)
        {
            // The && short-circuit keeps AdminPassword from being read while the column is null.
            // Only when a value is stored does EncryptionHelper.ValidateEncryption decide whether
            // the plaintext matches it.
            return ((!_data.IsAdminPasswordNull()) && (EncryptionHelper.ValidateEncryption(password, _data.AdminPassword)));
        }

        public void SetAdminPassword(string adminPassword)
        {
            // Null or empty input clears the password. The null check skips the write when none is
            // stored.
            if (string.IsNullOrEmpty(adminPassword))
            {
                if (!_data.IsAdminPasswordNull())
                    _data.SetAdminPasswordNull();
            }
            else
            {
                // If the password needs change, verify it is valid before changing.
                CheckValidPassword(adminPassword);
                // Validation comes before the comparison, so even the current password must pass
                // the format rule. When it matches the stored value, nothing is rewritten. For
                // example, setting "abc12345" twice validates both times, but stores it only the
                // first time.
                if (_data.IsAdminPasswordNull() || !IsCurrentAdminPassword(adminPassword))
                    _data.AdminPassword = EncryptionHelper.EncryptNormalString(adminPassword);  // Save in encrypted form
            }
        }
        
        public EnvironmentProfile Environment
        {
            // Casts the stored int to EnvironmentProfile, with no range check.
            get { return (EnvironmentProfile)_data.Environment; }
            internal set
            {
                if (Environment != value)
                    _data.Environment = (int)value;
            }
        }

        public int CustomID712AudioID
        {
            // An int column written through an internal setter, only when the value differs.
            get { return _data.CustomID712AudioID; }
            internal set
            {
                if (CustomID712AudioID != value)
                {
                    _data.CustomID712AudioID = value;
                }
            }
        }

        public int MediaRtpGatewayId
        {
            // Same compare-then-write pattern as the other media IDs.
            get { return _data.MediaRTPGatewayID; }
            internal set
            {
                if (MediaRtpGatewayId != value)
                {
                    _data.MediaRTPGatewayID = value;
                }
            }
        }
        
        // IG124 Related Update
        public int T1_TrunkID
        {
            // Only assembly code can set it, and it is written only on a change.
            get { return _data.T1_TrunkID; }
            internal set
            {
                if (T1_TrunkID != value)
                {
                    _data.T1_TrunkID = value;
                }
            }
        }
        
        // IG330 Related Update
        public int E1_TrunkID
        {
            get { return _data.E1_TrunkID; }
            internal set
            {
                if (E1_TrunkID != value)
                {
                    _data.E1_TrunkID = value;
                }
            }
        }
        
        // IG330 Related Update
        public eTrunkType DigitalTrunkType
        {
            // The stored int is cast to eTrunkType, and a changed value is stored back as its int.
            get { return (eTrunkType)_data.DigitalTrunkType; }
            internal set
            {
                if (DigitalTrunkType != value)
                {
                    _data.DigitalTrunkType = (int)value;
                }
            }
        }
        
        // IG330 Related Update
        public eiG330ConfigMode ConfigurationMode
        {
            get { return (eiG330ConfigMode)_data.ConfigurationMode; }
            internal set
            {
                // The NotSet check runs only after the equality check. If the row already holds
                // NotSet, assigning NotSet again is a silent no-op. Any change to NotSet from
                // another mode throws BadLogicException and leaves the row unchanged.
                if (ConfigurationMode != value)
                {
                    if (value == eiG330ConfigMode.NotSet)
                    {
                        throw new BadLogicException("Invalid default Configuration Mode.");
                    }
                    _data.ConfigurationMode = (int)value;
                }
            }
        }
        
        public int CallLoggingId
        {
            // An int column set only inside the assembly, and only when the value differs.
            get { return _data.CallLoggingID; }
            internal set
            {
                if (CallLoggingId != value)
                {
                    _data.CallLoggingID = value;
                }
            }
        }
        
        public int RecordingId
        {
            // Follows the same internal compare-then-write pattern as CallLoggingId.
            get { return _data.RecordingID; }
            internal set
            {
                if (RecordingId != value)
                {
                    _data.RecordingID = value;
                }
            }
        }
    }
}
