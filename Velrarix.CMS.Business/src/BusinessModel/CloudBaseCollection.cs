using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel.CloudBase;
using Velrarix.CMS.Common;
using Velrarix.CMS.RequestBuilding.Contributors;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// A CloudBase collection: the settings (policies, network services, locale and time zone)
    /// shared by the CloudBase servers and soft clients assigned to it. Changes to settings that
    /// reach devices raise CloudBaseCollectionUpdate with their comms tag; a change of recording
    /// policy raises CloudBaseCollectionRecordingPolicyUpdate.
    /// </summary>
    public class CloudBaseCollection : ICloudBaseCollectionUpdater, ICloudBaseCollectionRecordingUpdater, IDeviceVLAN
    {
        private readonly CloudBaseCollectionsDataSet.CloudBaseCollectionRow _row;

        internal CloudBaseCollection(CloudBaseCollectionsDataSet.CloudBaseCollectionRow row)
        {
            _row = row;
        }

        #region Identity

        [DataColumn(typeof(CloudBaseCollectionsDataSet.CloudBaseCollectionDataTable), nameof(CloudBaseCollectionsDataSet.CloudBaseCollectionDataTable.IDColumn))]
        public int Id { get { return _row.ID; } }

        public Guid Guid { get { return _row.Guid; } }

        public string RowVersion { get { return BaseObject.ConvertRowVersionToString(_row.rv); } }

        [DataColumn(typeof(CloudBaseCollectionsDataSet.CloudBaseCollectionDataTable), nameof(CloudBaseCollectionsDataSet.CloudBaseCollectionDataTable.NameColumn))]
        public string Name
        {
            get { return _row.Name; }
            set
            {
                if (Name != value)
                {
                    _row.Name = value;
                    OnCloudBaseCollectionUpdate(CommsData.CM_SERVER_LOCATION, value);
                }
            }
        }

        public int? SiteId
        {
            get { return _row.IsSiteIDNull() ? (int?)null : _row.SiteID; }
            set
            {
                if (SiteId != value)
                {
                    if (value.HasValue) _row.SiteID = value.Value; else _row.SetSiteIDNull();
                }
            }
        }

        public int? RegionId
        {
            get { return _row.IsRegionIDNull() ? (int?)null : _row.RegionID; }
            set
            {
                if (RegionId != value)
                {
                    if (value.HasValue) _row.RegionID = value.Value; else _row.SetRegionIDNull();
                }
            }
        }

        #endregion

        #region Policies

        public int CMSConnectionId
        {
            get { return _row.CMSConnectionID; }
            set { if (CMSConnectionId != value) _row.CMSConnectionID = value; }
        }

        public int MediaSbRtpId
        {
            get { return _row.MediaSbRTPID; }
            set { if (MediaSbRtpId != value) _row.MediaSbRTPID = value; }
        }

        public int MediaRtpSipId
        {
            get { return _row.MediaRTPSIPID; }
            set { if (MediaRtpSipId != value) _row.MediaRTPSIPID = value; }
        }

        public int CallLoggingId
        {
            get { return _row.CallLoggingID; }
            set { if (CallLoggingId != value) _row.CallLoggingID = value; }
        }

        public int RecordingId
        {
            get { return _row.RecordingID; }
            set
            {
                if (RecordingId != value)
                {
                    _row.RecordingID = value;
                    CloudBaseCollectionRecordingPolicyUpdate?.Invoke(this, new CloudBaseCollectionRecordingPolicyUpdateEventArgs(Id));
                }
            }
        }

        public int SnmpId
        {
            get { return _row.SnmpId; }
            set { if (SnmpId != value) _row.SnmpId = value; }
        }

        public bool MultipleStreamsAllowed
        {
            get { return _row.MultipleStreamsAllowed; }
            set { if (MultipleStreamsAllowed != value) _row.MultipleStreamsAllowed = value; }
        }

        /// <summary>
        /// The VLAN policy of the collection; null when VLAN is off.
        /// </summary>
        public int? PrimaryVLAN
        {
            get { return _row.IsPrimaryVLANNull() ? (int?)null : _row.PrimaryVLAN; }
        }

        public bool VLANEnabled { get { return PrimaryVLAN != null; } }

        /// <summary>
        /// A collection has no auxiliary VLAN.
        /// </summary>
        public int? AuxiliaryVLAN { get { return null; } }

        /// <summary>
        /// A collection has only a primary VLAN; the auxiliary argument is not used. Disabling
        /// clears the primary VLAN.
        /// </summary>
        public void SetVLAN(bool enabled, int? primaryVLAN, int? auxiliaryVLAN = null)
        {
            int? newValue = enabled ? primaryVLAN : null;
            if (PrimaryVLAN != newValue)
            {
                if (newValue.HasValue) _row.PrimaryVLAN = newValue.Value; else _row.SetPrimaryVLANNull();
            }
        }

        #endregion

        #region Network services

        public int? CMSServerAddressId
        {
            get { return _row.IsCMSServerAddressIDNull() ? (int?)null : _row.CMSServerAddressID; }
            set
            {
                if (CMSServerAddressId != value)
                {
                    if (value.HasValue) _row.CMSServerAddressID = value.Value; else _row.SetCMSServerAddressIDNull();
                }
            }
        }

        public int? BackupCMSServerAddressId
        {
            get { return _row.IsBackupCMSServerAddressIDNull() ? (int?)null : _row.BackupCMSServerAddressID; }
            set
            {
                if (BackupCMSServerAddressId != value)
                {
                    if (value.HasValue) _row.BackupCMSServerAddressID = value.Value; else _row.SetBackupCMSServerAddressIDNull();
                }
            }
        }

        public int? NTPServerAddressId
        {
            get { return _row.IsNTPServerAddressIDNull() ? (int?)null : _row.NTPServerAddressID; }
            set
            {
                if (NTPServerAddressId != value)
                {
                    if (value.HasValue) _row.NTPServerAddressID = value.Value; else _row.SetNTPServerAddressIDNull();
                }
            }
        }

        public int? BackupNTPServerAddressId
        {
            get { return _row.IsBackupNTPServerAddressIDNull() ? (int?)null : _row.BackupNTPServerAddressID; }
            set
            {
                if (BackupNTPServerAddressId != value)
                {
                    if (value.HasValue) _row.BackupNTPServerAddressID = value.Value; else _row.SetBackupNTPServerAddressIDNull();
                }
            }
        }

        public int? DiagnosticServerAddressId
        {
            get { return _row.IsDiagnosticServerAddressIDNull() ? (int?)null : _row.DiagnosticServerAddressID; }
            set
            {
                if (DiagnosticServerAddressId != value)
                {
                    if (value.HasValue) _row.DiagnosticServerAddressID = value.Value; else _row.SetDiagnosticServerAddressIDNull();
                }
            }
        }

        public int? ComITServerId
        {
            get { return _row.IsComITServerIDNull() ? (int?)null : _row.ComITServerID; }
            set
            {
                if (ComITServerId != value)
                {
                    if (value.HasValue) _row.ComITServerID = value.Value; else _row.SetComITServerIDNull();
                }
            }
        }

        public int? SysLogServerAddressId
        {
            get { return _row.IsSystemLogServerAddressIDNull() ? (int?)null : _row.SystemLogServerAddressID; }
            set
            {
                if (SysLogServerAddressId != value)
                {
                    if (value.HasValue) _row.SystemLogServerAddressID = value.Value; else _row.SetSystemLogServerAddressIDNull();
                }
            }
        }

        #endregion

        #region IP and general settings

        /// <summary>
        /// Seconds a server waits for a DHCP answer.
        /// </summary>
        public int DHCPTimeout
        {
            get { return _row.DHCPTimeout; }
            set
            {
                if (DHCPTimeout != value)
                {
                    _row.DHCPTimeout = value;
                    OnCloudBaseCollectionUpdate(CommsData.DHCP_SERVER_TIMEOUT, value.ToString());
                }
            }
        }

        public bool DomainViaDHCP
        {
            get { return !_row.IsDomainViaDHCPNull() && _row.DomainViaDHCP; }
            set
            {
                if (DomainViaDHCP != value)
                {
                    _row.DomainViaDHCP = value;
                    OnCloudBaseCollectionUpdate(CommsData.DOMAIN_NAME_VIA_DHCP, (string)(OnOffBool)value);
                }
            }
        }

        public string DNSDomain
        {
            get { return _row.IsDNSDomainNull() ? string.Empty : _row.DNSDomain; }
            set
            {
                if (DNSDomain != value)
                {
                    _row.DNSDomain = value;
                    if (!DomainViaDHCP)
                        OnCloudBaseCollectionUpdate(CommsData.DOMAIN_NAME, value);
                }
            }
        }

        public DialToneLocale Locale
        {
            get { return (DialToneLocale)_row.Locale; }
            set
            {
                if (Locale != value)
                {
                    _row.Locale = (int)value;
                    OnCloudBaseCollectionUpdate(CommsData.CM_DSP_DIALTONE_COUNTRY, CommsValueAttribute.GetString(value));
                }
            }
        }

        public Timezone NTPTimezone
        {
            get { return (Timezone)_row.NTPTimezone; }
            set
            {
                if (NTPTimezone != value)
                {
                    _row.NTPTimezone = (int)value;
                    OnCloudBaseCollectionUpdate(CommsData.TIMEZONE, CommsValueAttribute.GetString(value));
                }
            }
        }

        public bool EnableAutoDiscovery
        {
            get { return _row.EnableAutoDiscovery; }
            set
            {
                if (EnableAutoDiscovery != value)
                {
                    _row.EnableAutoDiscovery = value;
                    OnCloudBaseCollectionUpdate(CommsData.SERVICE_AUTODISCOVERY, (string)(OnOffBool)value);
                }
            }
        }

        public bool EnableLiveUpdates
        {
            get { return !_row.IsEnableLiveUpdatesNull() && _row.EnableLiveUpdates; }
            set
            {
                if (EnableLiveUpdates != value)
                {
                    _row.EnableLiveUpdates = value;
                    OnCloudBaseCollectionUpdate(CommsData.LIVE_UPDATES, (string)(OnOffBool)value);
                }
            }
        }

        public bool EnableSSHAccess
        {
            get { return !_row.IsEnableSSHAccessNull() && _row.EnableSSHAccess; }
            set
            {
                if (EnableSSHAccess != value)
                {
                    _row.EnableSSHAccess = value;
                    OnCloudBaseCollectionUpdate(CommsData.SERVICE_SSH, (string)(OnOffBool)value);
                }
            }
        }

        #endregion

        #region Events

        public event EventHandler<CloudBaseCollectionUpdateEventArgs> CloudBaseCollectionUpdate;

        public event EventHandler<CloudBaseCollectionRecordingPolicyUpdateEventArgs> CloudBaseCollectionRecordingPolicyUpdate;

        private void OnCloudBaseCollectionUpdate(string tag, string value)
        {
            CloudBaseCollectionUpdate?.Invoke(this, new CloudBaseCollectionUpdateEventArgs(Id, tag, value));
        }

        #endregion
    }
}
