/*
 * Reads device data from SQL Server through typed table adapters and turns each row into a small
 * read-only object for building requests. Details for a set of device IDs are filled into one
 * shared DeviceDataSet using an XML list of IDs. Backup devices can then be added to the same
 * table, and single devices are looked up from it afterwards. Most "devices by X" lookups go
 * through per-query stores that cache the table loaded for each key until ClearData throws the
 * stores away. All adapters share one connection. AddToTransaction attaches them to a caller's
 * transaction, and FlagDevicesAsOutOfSync marks devices through a stored procedure.
 */
using Velrarix.CMS.Business.RequestBuilding.DataAccess.DeviceDataSetTableAdapters;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Net;
using System.Text;

namespace Velrarix.CMS.Business.RequestBuilding.DataAccess
{
    /// <summary>
    /// Each instance ties ten table adapters, one DeviceDataSet and many lazily created lookup
    /// stores to the single SqlConnection given to the constructor. Cached results therefore show
    /// the database as it was at the first load of each key, and stay that way until ClearData is
    /// called.
    /// </summary>
    internal class DeviceDataAccess : IExistingTransactionContributor
    {
        #region Fields

        /// <summary>
        /// One adapter per result shape. The constructor gives each of them the shared connection,
        /// and AddToTransaction gives each of them the current transaction.
        /// </summary>
        private RequestBuilderDeviceTableAdapter _requestBuilderDeviceTableAdapter;
        private DeviceIdsTableAdapter _deviceIdsTableAdapter;
        private DeviceTableAdapter _deviceTableAdapter;
        private VLANDeviceTableAdapter _vlanDeviceTableAdapter;
        private PollingDeviceTableAdapter _pollingDeviceTableAdapter;
        private NetworkServiceDeviceTableAdapter _networkServiceDeviceTableAdapter;
        private ResilientNetworkServiceDeviceTableAdapter _resilientNetworkServiceDeviceTableAdapter;
        private KeyDeviceTableAdapter _keyDeviceTableAdapter;
        private KeyPageDeviceTableAdapter _keyPageDeviceTableAdapter;
        private IG330DeviceTableAdapter _ig330DeviceTableAdaptor;
        /// <summary>
        /// Holds the RequestBuilderDevice rows filled by ListDeviceDetails and
        /// LoadDeviceDetailsForBackupDevices. GetDeviceDetails and GetUserIDFromDeviceDetails read
        /// only from this table and never query the database themselves.
        /// </summary>
        private DeviceDataSet _dataset;
        /// <summary>
        /// Kept for FlagDevicesAsOutOfSync, which builds its own SqlCommand on this connection
        /// instead of going through an adapter.
        /// </summary>
        private SqlConnection _connection;

        /// <summary>
        /// Lookup stores that are null until first use. The matching public method creates each one
        /// with a delegate that calls one adapter query. Every store keeps the table it loads for
        /// each key, and ClearData sets all of them back to null.
        /// </summary>
        private DeviceDataStore _devicesByUserStore;
        private DeviceDataStore _devicesByPersonalDirectoryStore;
        private DeviceDataStore _devicesByDialPlanStore;
        private DeviceDataStore _devicesBySipTrunkStore;
        private DeviceDataStore _devicesByDefaultAppearanceOnPbxStore;
        private DeviceDataStore _devicesByDialPlanOnPbxStore;
        private DeviceDataStore _devicesByAppearancePermissionStore;
        private DeviceDataStore _devicesByVoiceServiceStore;
        private DeviceDataStore _devicesByHootChannelStore;
        private DeviceDataStore _devicesByRegionStore;
        private DeviceDataStore _devicesBySiteStore;
        private DeviceDataStore _devicesBySbRtpMediaPolicyStore;
        private DeviceDataStore _devicesByRtpGatewayMediaPolicyStore;
        private DeviceDataStore _devicesByRtpSipMediaPolicyStore;
        private DeviceDataStore _devicesByRecordingStore;
        private DeviceDataStore _devicesByUserRecordingStore;
        private DeviceDataStore _devicesByPbxStore;
        private DeviceDataStore _devicesByBackupPbxStore;
        private DeviceDataStore _devicesBySipPolicyMediaRtpSipStore;
        private DeviceDataStore _devicesByEthernetPolicyStore;
        private DeviceDataStore _devicesByPrivateDirectoryTargetUserStore;
        private DeviceDataStore _devicesByPrivateDirectoryTargetVoiceServiceStore;
        private DeviceDataStore _devicesBySpeedDialTargetUserStore;
        private DeviceDataStore _devicesBySpeedDialTargetVoiceServiceStore;
        private DeviceDataStore _devicesByDomainStore;
        private DeviceDataStore _devicesByCanCallDomainStore;
        private DeviceDataStore _devicesByVoiceRecorder;
        private DeviceDataStore _devicesByVoiceRecorderAddress;
        private DeviceDataStore _devicesByCallLoggingPolicyStore;
        private DeviceDataStore _devicesBySnmpPolicyStore;
        private DeviceDataStore _devicesByCustomTurretAudioPolicyStore;
        private DeviceDataStore _devicesByCustomID712AudioPolicyStore;
        private DeviceDataStore _devicesByPrivileges;
        private DeviceDataStore _devicesByPreferences;
        private DeviceDataStore _devicesByVoicemail;
        private DeviceDataStore _devicesBySpeakerPageNaming;
        private DeviceDataStore _devicesByKeyPage;
        private DeviceDataStore _devicesByKeyOnSpeakerChannel;
        private DeviceDataStore _devicesByT1TrunkPolicy;
        private DeviceDataStore _devicesByE1TrunkPolicy;
        private DeviceDataStore _devicesByCAS_SignallingPolicy;
        private DeviceDataStore _devicesByRegionSbRtpPolicy;
        private DeviceDataStore _devicesByIntercomCallForwardingRecipient;
        private DeviceDataStore _devicesByCloudBaseCollection;
        /// <summary>
        /// These stores build NetworkServiceDevice objects from plain rows. The looked-up service
        /// ID becomes PrimaryID and there is never a backup, so each device here points at exactly
        /// one service.
        /// </summary>
        private NetworkServiceDeviceStore _devicesByDefaultGateway;
        private NetworkServiceDeviceStore _devicesByFileServer;
        private NetworkServiceDeviceStore _devicesBySNMPManager;
        private NetworkServiceDeviceStore _devicesBySystemLogServer;
        private NetworkServiceDeviceStore _devicesBySNMPRelay;
        private NetworkServiceDeviceStore _devicesByComITServer;
        private NetworkServiceDeviceStore _devicesBySoftClientWebServer;
        /// <summary>
        /// These stores read primary and backup IDs, and their address IDs, straight from resilient
        /// rows, so any of those four values may be null on the resulting device.
        /// </summary>
        private ResilientNetworkServiceDeviceStore _devicesByDNSServer;
        private ResilientNetworkServiceDeviceStore _devicesByNTPServer;
        private ResilientNetworkServiceDeviceStore _devicesByCDSServer;
        private ResilientNetworkServiceDeviceStore _devicesByCMSServer;
        private ResilientNetworkServiceDeviceStore _devicesByPrimaryCMSServer;
        private ResilientNetworkServiceDeviceStore _devicesByCMSServerAddress;
        /// <summary>
        /// The polling and VLAN stores follow the same lazy pattern but yield PollingDevice and
        /// VLANDevice objects instead of DeviceData.
        /// </summary>
        private PollingDeviceStore _devicesByPollingStore;
        private VLANDeviceStore _devicesByVLANStore;

        #endregion // Fields
        #region Constructors

        /// <summary>
        /// The constructor only wires the adapters and the dataset to the connection. Nothing is
        /// opened or queried here, and no transaction is set until AddToTransaction or
        /// ListDeviceDetails supplies one.
        /// </summary>
        protected internal DeviceDataAccess(SqlConnection connection)
        {
            _requestBuilderDeviceTableAdapter = new RequestBuilderDeviceTableAdapter();
            _deviceIdsTableAdapter = new DeviceIdsTableAdapter();
            _deviceTableAdapter = new DeviceTableAdapter();
            _vlanDeviceTableAdapter = new VLANDeviceTableAdapter();
            _pollingDeviceTableAdapter = new PollingDeviceTableAdapter();
            _networkServiceDeviceTableAdapter = new NetworkServiceDeviceTableAdapter();
            _resilientNetworkServiceDeviceTableAdapter = new ResilientNetworkServiceDeviceTableAdapter();
            _keyDeviceTableAdapter = new KeyDeviceTableAdapter();
            _keyPageDeviceTableAdapter = new KeyPageDeviceTableAdapter();
            _ig330DeviceTableAdaptor = new IG330DeviceTableAdapter();

            // Every adapter gets the same connection, so work done through any of them, and
            // through FlagDevicesAsOutOfSync, can take part in one transaction on that connection.
            _requestBuilderDeviceTableAdapter.Connection = connection;
            _deviceIdsTableAdapter.Connection = connection;
            _deviceTableAdapter.Connection = connection;
            _vlanDeviceTableAdapter.Connection = connection;
            _pollingDeviceTableAdapter.Connection = connection;
            _networkServiceDeviceTableAdapter.Connection = connection;
            _resilientNetworkServiceDeviceTableAdapter.Connection = connection;
            _keyDeviceTableAdapter.Connection = connection;
            _keyPageDeviceTableAdapter.Connection = connection;
            _ig330DeviceTableAdaptor.Connection = connection;

            _dataset = new DeviceDataSet();
            _connection = connection;
        }

        #endregion // Constructors

        #region Public Methods

        /// <summary>
        /// After this call, GetDeviceDetails and GetUserIDFromDeviceDetails throw for every ID
        /// until details are filled again. The next call of each cached ListDevicesBy or
        /// LoadDeviceBy method builds a new empty store and queries the database again.
        /// </summary>
        public void ClearData()
        {
            // Emptying the dataset drops both the primary and the backup rows, because both were
            // filled into the same RequestBuilderDevice table.
            _dataset.Clear();

            _devicesByUserStore = null;
            _devicesByPersonalDirectoryStore = null;
            _devicesByDialPlanStore = null;
            _devicesBySipTrunkStore = null;
            _devicesByDefaultAppearanceOnPbxStore = null;
            _devicesByDialPlanOnPbxStore = null;
            _devicesByAppearancePermissionStore = null;
            _devicesByVoiceServiceStore = null;
            _devicesByHootChannelStore = null;
           _devicesByRegionStore = null;
            _devicesBySiteStore = null;
            _devicesBySbRtpMediaPolicyStore = null;
            _devicesByRtpGatewayMediaPolicyStore = null;
            _devicesByRtpSipMediaPolicyStore = null;
            _devicesByRecordingStore = null;
            _devicesByUserRecordingStore = null;
            _devicesByPbxStore = null;
            _devicesByBackupPbxStore = null;
            _devicesBySipPolicyMediaRtpSipStore = null;
            _devicesByEthernetPolicyStore = null;
            _devicesByPrivateDirectoryTargetUserStore = null;
            _devicesByPrivateDirectoryTargetVoiceServiceStore = null;
            _devicesBySpeedDialTargetUserStore = null;
            _devicesBySpeedDialTargetVoiceServiceStore = null;
            _devicesByDomainStore = null;
            _devicesByCanCallDomainStore = null;
            _devicesByVoiceRecorder = null;
            _devicesByVoiceRecorderAddress = null;
            _devicesByCallLoggingPolicyStore = null;
            _devicesBySnmpPolicyStore = null;
            _devicesByCustomTurretAudioPolicyStore = null;
            _devicesByCustomID712AudioPolicyStore = null;
            _devicesByPrivileges = null;
            _devicesByPreferences = null;
            _devicesByVoicemail = null;
            _devicesBySpeakerPageNaming = null;
            _devicesByKeyPage = null;
            _devicesByKeyOnSpeakerChannel = null;
            _devicesByT1TrunkPolicy = null;
            _devicesByE1TrunkPolicy = null;
            _devicesByCAS_SignallingPolicy = null;
            _devicesByRegionSbRtpPolicy = null;
            _devicesByIntercomCallForwardingRecipient = null;
            _devicesByCloudBaseCollection = null;
            _devicesByDefaultGateway = null;
            _devicesByFileServer = null;
            _devicesBySNMPManager = null;
            _devicesBySystemLogServer = null;
            _devicesBySNMPRelay = null;
            _devicesByComITServer = null;
            _devicesBySoftClientWebServer = null;
            _devicesByDNSServer = null;
            _devicesByNTPServer = null;
            _devicesByCDSServer = null;
            _devicesByCMSServer = null;
            _devicesByPrimaryCMSServer = null;
            _devicesByCMSServerAddress = null;
            _devicesByPollingStore = null;
            _devicesByVLANStore = null;
        }

        /// <summary>
        /// This lookup is not cached, so every call runs the query. The enum is passed as its
        /// integer value. The result is a new list of IDs in the order the rows came back, and it
        /// is empty when nothing matches.
        /// </summary>
        internal IEnumerable<int> ListDevicesByType(DeviceType type)
        {
            var ids = new List<int>();
            foreach (DeviceDataSet.DeviceIdsRow row in _deviceIdsTableAdapter.GetDataByType(Convert.ToInt32(type)).Rows)
            {
                ids.Add(row.ID);
            }

            return ids;
        }

        /// <summary>
        /// Returns one DeviceDetails per row the query yields, not one per requested ID: an ID with
        /// no row is simply missing from the result. With an empty collection the method returns an
        /// empty list at once, without setting the transaction or touching the dataset.
        /// </summary>
        internal IEnumerable<DeviceDetails> ListDeviceDetails(DbTransaction transaction, ICollection<int> deviceIds)
        {
            // Note the heavy use of xml that is required here in order to compensate for the problems caused when multiple parameter option was attempted
            // more info: http://msdn.microsoft.com/en-gb/library/aa226683.aspx

            var deviceDetails = new List<DeviceDetails>();
            if (deviceIds.Count > 0)
            {
                // For example, IDs {3, 17} become "<devices><id>3</id><id>17</id></devices>". That
                // whole list travels as one string parameter to a single query.
                var xmlBuilder = GetXmlParameterForDeviceIds(deviceIds);
                // The "as" cast turns a null or non-SqlTransaction argument into null, so in that
                // case the adapter runs with no transaction.
                _requestBuilderDeviceTableAdapter.Transaction = transaction as SqlTransaction;
                // Setting this to true empties RequestBuilderDevice before filling. Rows from an
                // earlier call, including backups added by LoadDeviceDetailsForBackupDevices,
                // therefore do not appear in this result.
                _requestBuilderDeviceTableAdapter.ClearBeforeFill = true;
                _requestBuilderDeviceTableAdapter.Fill(_dataset.RequestBuilderDevice, xmlBuilder.ToString());

                // The loop goes over the whole table, so the result always equals exactly what
                // this fill put there.
                foreach (var device in _dataset.RequestBuilderDevice)
                {
                    deviceDetails.Add(new DeviceDetails(device));
                }
            }
            return deviceDetails;
        }

        /// <summary>
        /// Gathers the BackupDeviceId of each device that has one and fills those devices' rows
        /// into the same table, so that GetDeviceDetails works for the backups afterwards. Nothing
        /// is returned. For example, if device 5 has backup 9 and device 6 has none, only ID 9 is
        /// queried and the table then holds rows for 5, 6 and 9.
        /// </summary>
        internal void LoadDeviceDetailsForBackupDevices(IEnumerable<DeviceDetails> deviceDetails)
        {
            var backupDeviceIds = new List<int>();
            foreach (var device in deviceDetails)
            {
                if (device.BackupDeviceId.HasValue)
                {
                    backupDeviceIds.Add(device.BackupDeviceId.Value);
                }
            }
            // When no device has a backup, nothing is queried and the table stays as
            // ListDeviceDetails left it.
            if (backupDeviceIds.Count > 0)
            {
                StringBuilder xmlBuilder = GetXmlParameterForDeviceIds(backupDeviceIds);
                // Set to false so that the primary rows loaded by ListDeviceDetails stay in the
                // table beside the backups. The adapter uses whatever Transaction was last
                // assigned to it.
                _requestBuilderDeviceTableAdapter.ClearBeforeFill = false;
                _requestBuilderDeviceTableAdapter.Fill(_dataset.RequestBuilderDevice, xmlBuilder.ToString());
            }
        }

        /// <summary>
        /// Looks the ID up in the loaded table, so ListDeviceDetails, or
        /// LoadDeviceDetailsForBackupDevices for a backup, must have filled that ID first. A
        /// BadLogicException is thrown when the row is absent. Each call wraps the row in a new
        /// DeviceDetails.
        /// </summary>
        internal DeviceDetails GetDeviceDetails(int deviceId)
        {
            var device = _dataset.RequestBuilderDevice.FindByID(deviceId);
            if (device != null)
            {
                return new DeviceDetails(device);
            }
            throw new BadLogicException("Device details have not been loaded");
        }

        /// <summary>
        /// Returns null when the row exists but its UserID column is null. That case is different
        /// from a missing row, which throws just as GetDeviceDetails does.
        /// </summary>
        internal int? GetUserIDFromDeviceDetails(int deviceId)
        {
            var device = _dataset.RequestBuilderDevice.FindByID(deviceId);
            if (device != null)
            {
                return device.IsUserIDNull() ? new int?() : device.UserID;
            }
            throw new BadLogicException("Device details have not been loaded");
        }

        /// <summary>
        /// A read-only snapshot of one Device row, built by DeviceDataStore for every cached device
        /// lookup.
        /// </summary>
        internal class DeviceData
        {
            public readonly int Id;
            public readonly DeviceType Type;
            public readonly string FirmwareVersion;
            public readonly IPAddress IPAddress;
            public readonly IPAddress IP6Address;

            internal DeviceData(DeviceDataSet.DeviceRow row)
            {
                Id = row.ID;
                // The integer column is cast to the enum without any check, so a value the enum
                // does not name is kept as a plain number.
                Type = (DeviceType)row.Type;
                // A null firmware version becomes an empty string, so callers never see null here.
                FirmwareVersion = row.IsFirmwareVersionNull() ? "" : row.FirmwareVersion;
                // A null column gives a null address. A column holding text that is not a valid
                // IPv4 or IPv6 address makes IPAddress.Parse throw a FormatException, which leaves
                // the whole list unbuilt.
                IPAddress = row.IsIPAddressNull() ? null : IPAddress.Parse(row.IPAddress);
                IP6Address = row.IsIP6AddressNull() ? null : IPAddress.Parse(row.IP6Address);
            }
        }

        /// <summary>
        /// A device row paired with a channel number, returned by ListIG330DevicesByMediaPolicy,
        /// which does not cache its results.
        /// </summary>
        internal class IG330DeviceData
        {
            public readonly int Id;
            public readonly DeviceType Type;
            public readonly int ChannelNumber;

            internal IG330DeviceData(DeviceDataSet.IG330DeviceRow row)
            {
                Id = row.ID;
                Type = (DeviceType)row.Type;
                ChannelNumber = row.ChannelNumber;
            }
        }

        /// <summary>
        /// One shape for both kinds of network service lookup. The primary/backup fields are filled
        /// from the lookup key for plain rows and from the row's own columns for resilient rows.
        /// </summary>
        internal class NetworkServiceDevice
        {
            public readonly int Id;
            public readonly DeviceType Type;
            public readonly string FirmwareVersion;
            public readonly int? PrimaryID;
            public readonly int? PrimaryAddressID;
            public readonly int? BackupID;
            public readonly int? BackupAddressID;

            /// <summary>
            /// The service ID comes from the store key rather than from the row. For example,
            /// listing devices for default gateway 12 gives each device PrimaryID 12,
            /// PrimaryAddressID from the row's AddressID, and a null backup.
            /// </summary>
            public NetworkServiceDevice(int networkServiceID, DeviceDataSet.NetworkServiceDeviceRow row)
            {
                Id = row.ID;
                Type = (DeviceType)row.Type;
                FirmwareVersion = row.IsFirmwareVersionNull() ? String.Empty : row.FirmwareVersion;
                PrimaryID = networkServiceID;
                // AddressID is read without a null check, so this column is expected to be
                // non-null for every row in these queries.
                PrimaryAddressID = row.AddressID;
                BackupID = null;
                BackupAddressID = null;
            }

            /// <summary>
            /// Each ID column is checked for null on its own. A device may therefore have a primary
            /// without a backup, or IDs without address IDs.
            /// </summary>
            public NetworkServiceDevice(DeviceDataSet.ResilientNetworkServiceDeviceRow row)
            {
                Id = row.ID;
                Type = (DeviceType)row.Type;
                FirmwareVersion = row.IsFirmwareVersionNull() ? String.Empty : row.FirmwareVersion;
                PrimaryID = row.IsPrimaryIDNull() ? default(int?) : row.PrimaryID;
                PrimaryAddressID = row.IsPrimaryAddressIDNull() ? default(int?) : row.PrimaryAddressID;
                BackupID = row.IsBackupIDNull() ? default(int?) : row.BackupID;
                BackupAddressID = row.IsBackupAddressIDNull() ? default(int?) : row.BackupAddressID;
            }
        }

        /// <summary>
        /// Carries the polling flag read from rows looked up by CMS connection.
        /// </summary>
        internal class PollingDevice
        {
            public readonly int Id;
            public readonly DeviceType Type;
            public readonly bool DevicePolling;

            internal PollingDevice(DeviceDataSet.PollingDeviceRow row)
            {
                Id = row.ID;
                Type = (DeviceType)row.Type;
                DevicePolling = row.DevicePolling;
            }
        }

        /// <summary>
        /// A null VLAN column stays null rather than becoming 0, so "no VLAN" can be told apart
        /// from VLAN 0.
        /// </summary>
        internal class VLANDevice
        {
            public readonly int Id;
            public readonly DeviceType Type;
            public readonly int? PrimaryVLAN;
            public readonly int? AuxiliaryVLAN;

            internal VLANDevice(DeviceDataSet.VLANDeviceRow row)
            {
                Id = row.ID;
                Type = (DeviceType)row.Type;
                PrimaryVLAN = row.IsPrimaryVLANNull() ? default(int?) : row.PrimaryVLAN;
                AuxiliaryVLAN = row.IsAuxiliaryVLANNull() ? default(int?) : row.AuxiliaryVLAN;
            }
        }

        /// <summary>
        /// The key flags come from integer columns, and only the value 1 counts as true. A 0, a 2
        /// or any other value yields false.
        /// </summary>
        internal class KeyDevice
        {
            public readonly int Id;
            public readonly bool FixedKey;
            public readonly bool PagedKey;
            public readonly bool SpeakerKey;

            internal KeyDevice(DeviceDataSet.KeyDeviceRow row)
            {
                Id = row.ID;
                FixedKey = row.FixedKey == 1;
                PagedKey = row.PagedKey == 1;
                SpeakerKey = row.SpeakerKey == 1;
            }
        }

        /// <summary>
        /// Pairs a device with the page number of the key page it was looked up by.
        /// ListDevicesByKeyPageEx fills it without caching.
        /// </summary>
        internal class KeyPageDevice
        {
            public readonly int Id;
            public readonly DeviceType Type;
            public readonly int PageNumber;

            internal KeyPageDevice(DeviceDataSet.KeyPageDeviceRow row)
            {
                Id = row.ID;
                Type = (DeviceType)row.Type;
                PageNumber = row.PageNumber;
            }
        }

        /// <summary>
        /// Expects at most one device per user. No row gives null, and more than one row throws
        /// BadLogicException. The table for each user ID is cached, including an empty one, so
        /// asking again for a user with no device does not query the database again.
        /// </summary>
        public DeviceData LoadDeviceByUser(int userId)
        {
            if (_devicesByUserStore == null)
            {
                _devicesByUserStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByUser(dataId); } );
            }

            return _devicesByUserStore.LoadDeviceData(userId);
        }

        /// <summary>
        /// Follows the same single-device rule as LoadDeviceByUser, with its own store keyed by
        /// personal directory ID.
        /// </summary>
        public DeviceData LoadDeviceByPersonalDirectory(int personalDirectoryId)
        {
            if (_devicesByPersonalDirectoryStore == null)
            {
                _devicesByPersonalDirectoryStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByPersonalDirectory(dataId); } );
            }

            return _devicesByPersonalDirectoryStore.LoadDeviceData(personalDirectoryId);
        }

        /// <summary>
        /// Unlike the other lookups, the query delegate is passed in by the caller. The store is
        /// created with the delegate from the first call, and later calls reuse that store whatever
        /// delegate they pass.
        /// </summary>
        private IEnumerable<DeviceData> ListDevicesBySipTrunk(int id, DeviceDataStore.LoadDataDelegate loadDataDelegate)
        {
            if (_devicesBySipTrunkStore == null)
            {
                _devicesBySipTrunkStore = new DeviceDataStore(loadDataDelegate);
            }

            return _devicesBySipTrunkStore.ListDeviceData(id);
        }

        /// <summary>
        /// Pattern shared by the cached list lookups below: the store is created on first use, the
        /// table for each ID is loaded once, and every call returns a new list of new DeviceData
        /// objects. A caller can change the list without affecting the cache, but a database change
        /// after the first load is not seen until ClearData.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesByDialPlan(int dialPlanId)
        {
            if (_devicesByDialPlanStore == null)
            {
                _devicesByDialPlanStore = new DeviceDataStore(
                    delegate (int dataId) { return _deviceTableAdapter.GetDataByDialPlan(dataId); });
            }

            return _devicesByDialPlanStore.ListDeviceData(dialPlanId);
        }

        /// <summary>
        /// Keyed by PBX ID, in its own store. The same PBX ID is cached separately here, in
        /// ListDevicesByDialPlanOnPbx and in ListDevicesByPbx, because each runs a different query.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesByDefaultAppearanceOnPbx(int pbxId)
        {
            if (_devicesByDefaultAppearanceOnPbxStore == null)
            {
                _devicesByDefaultAppearanceOnPbxStore = new DeviceDataStore(
                    delegate (int dataId) { return _deviceTableAdapter.GetDataByDefaultAppearanceOnPbx(dataId); });
            }

            return _devicesByDefaultAppearanceOnPbxStore.ListDeviceData(pbxId);
        }

        public IEnumerable<DeviceData> ListDevicesByDialPlanOnPbx(int pbxId)
        {
            if (_devicesByDialPlanOnPbxStore == null)
            {
                _devicesByDialPlanOnPbxStore = new DeviceDataStore(
                    delegate (int dataId) { return _deviceTableAdapter.GetDataByDialPlanOnPbx(dataId); });
            }

            return _devicesByDialPlanOnPbxStore.ListDeviceData(pbxId);
        }

        /// <summary>
        /// The store is named for appearance permissions but calls GetDataByAppearance, keyed by
        /// the appearance ID.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesByAppearancePermission(int appearanceId)
        {
            if (_devicesByAppearancePermissionStore == null)
            {
                _devicesByAppearancePermissionStore = new DeviceDataStore(
                    delegate (int dataId) { return _deviceTableAdapter.GetDataByAppearance(dataId); });
            }

            return _devicesByAppearancePermissionStore.ListDeviceData(appearanceId);
        }


        public IEnumerable<DeviceData> ListDevicesByVoiceService(int voiceServiceId)
        {
            if (_devicesByVoiceServiceStore == null)
            {
                _devicesByVoiceServiceStore = new DeviceDataStore(
                    delegate (int dataId) { return _deviceTableAdapter.GetDataByVoiceService(dataId); });
            }
            
            return _devicesByVoiceServiceStore.ListDeviceData(voiceServiceId);
        }

        /// <summary>
        /// The argument is named voiceServiceId but is passed unchanged as the key of the hoot
        /// channel query, and cached under that value.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesByHootChannel(int voiceServiceId)
        {
            if (_devicesByHootChannelStore == null)
            {
                _devicesByHootChannelStore = new DeviceDataStore(
                    delegate (int dataId) { return _deviceTableAdapter.GetDataByHootChannel(dataId); });
            }

            return _devicesByHootChannelStore.ListDeviceData(voiceServiceId);
        }

        public IEnumerable<DeviceData> ListDevicesByRegion(int regionId)
        {
            if (_devicesByRegionStore == null)
            {
                _devicesByRegionStore = new DeviceDataStore(
                    delegate (int dataId) { return _deviceTableAdapter.GetDataByRegion(dataId); });
            }

            return _devicesByRegionStore.ListDeviceData(regionId);
        }

        public IEnumerable<DeviceData> ListDevicesBySite(int siteId)
        {
            if (_devicesBySiteStore == null)
            {
                _devicesBySiteStore = new DeviceDataStore(
                    delegate (int dataId) { return _deviceTableAdapter.GetDataBySite(dataId); });
            }

            return _devicesBySiteStore.ListDeviceData(siteId);
        }

        /// <summary>
        /// There is no store here because the lookup has two keys. Every call queries the database
        /// and returns a new list, empty if nothing matches.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesByRegionAndVoiceService(int regionId, int voiceServiceId)
        {
            var devices = new List<DeviceData>();

            foreach (var row in _deviceTableAdapter.GetDataByRegionAndVoiceService(regionId, voiceServiceId))
            {
                devices.Add(new DeviceData(row));
            }

            return devices;
        }

        /// <summary>
        /// Same as ListDevicesByRegionAndVoiceService but matched on a sub voice service. It is not
        /// cached either.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesByRegionAndSubVoiceService(int regionId, int subVoiceServiceId)
        {
            var devices = new List<DeviceData>();

            foreach (var row in _deviceTableAdapter.GetDataByRegionAndSubVoiceService(regionId, subVoiceServiceId))
            {
                devices.Add(new DeviceData(row));
            }

            return devices;
        }

        /// <summary>
        /// Each media policy type has its own store, so the same policy ID under two types is
        /// loaded and cached twice. A type other than the three handled throws BadLogicException
        /// before any query runs.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesByMediaPolicy(MediaPolicyType type, int id)
        {
            DeviceDataStore store;
            switch (type)
            {
                case MediaPolicyType.SbRtp:
                    if (_devicesBySbRtpMediaPolicyStore == null)
                    {
                        _devicesBySbRtpMediaPolicyStore = new DeviceDataStore(
                            delegate (int dataId) { return _deviceTableAdapter.GetDataByMediaSbRtp(dataId); });
                    }
                    store = _devicesBySbRtpMediaPolicyStore;
                    break;
                case MediaPolicyType.RtpGateway:
                    if (_devicesByRtpGatewayMediaPolicyStore == null)
                    {
                        _devicesByRtpGatewayMediaPolicyStore = new DeviceDataStore(
                            delegate (int dataId) { return _deviceTableAdapter.GetDataByMediaRtpGateway(dataId); });
                    }
                    store = _devicesByRtpGatewayMediaPolicyStore;
                    break;
                case MediaPolicyType.RtpSip:
                    if (_devicesByRtpSipMediaPolicyStore == null)
                    {
                        _devicesByRtpSipMediaPolicyStore = new DeviceDataStore(
                            delegate (int dataId) { return _deviceTableAdapter.GetDataByMediaRtpSip(dataId); });
                    }
                    store = _devicesByRtpSipMediaPolicyStore;
                    break;
                default:
                    throw new BadLogicException("Unknown media policy type");
            }

            return store.ListDeviceData(id);
        }

        /// <summary>
        /// Not cached: every call queries the adapter. Only SbRtp and RtpGateway are handled, and
        /// any other type, including RtpSip, throws. The list comes back as a read-only wrapper, so
        /// callers cannot add to it.
        /// </summary>
        public IEnumerable<IG330DeviceData> ListIG330DevicesByMediaPolicy(MediaPolicyType type, int id)
        {
            var devices = new List<IG330DeviceData>();

            switch (type)
            {
                case MediaPolicyType.SbRtp:
                    foreach (var row in _ig330DeviceTableAdaptor.GetDataByMediaSbRtp(id))
                    {
                        devices.Add(new IG330DeviceData(row));
                    }
                    break;
                case MediaPolicyType.RtpGateway:
                    foreach (var row in _ig330DeviceTableAdaptor.GetDataByMediaRtpGateway(id))
                    {
                        devices.Add(new IG330DeviceData(row));
                    }
                    break;
                 default:
                    throw new BadLogicException("iG330 list method for media policy not impemented.");
            }
            
            return devices.AsReadOnly();
        }

        /// <summary>
        /// Keyed by recording ID. This store is separate from the user recording store below, even
        /// though both return DeviceData.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesByRecording(int recordingId)
        {
            if (_devicesByRecordingStore == null)
            {
                _devicesByRecordingStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByRecording(dataId); });
            }

            return _devicesByRecordingStore.ListDeviceData(recordingId);
        }

        public IEnumerable<DeviceData> ListDevicesByUserRecordingPolicy(int userRecordingId)
        {
            if (_devicesByUserRecordingStore == null)
            {
                _devicesByUserRecordingStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByUserRecording(dataId); });
            }

            return _devicesByUserRecordingStore.ListDeviceData(userRecordingId);
        }

        /// <summary>
        /// Devices whose main PBX is the given one. ListDevicesByBackupPbx uses another store and
        /// query for devices that list the PBX as their backup.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesByPbx(int pbxId)
        {
            if (_devicesByPbxStore == null)
            {
                _devicesByPbxStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByPbx(dataId); });
            }

            return _devicesByPbxStore.ListDeviceData(pbxId);
        }

        public IEnumerable<DeviceData> ListDevicesByBackupPbx(int pbxId)
        {
            if (_devicesByBackupPbxStore == null)
            {
                _devicesByBackupPbxStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByBackupPbx(dataId); });
            }

            return _devicesByBackupPbxStore.ListDeviceData(pbxId);
        }

        /// <summary>
        /// Keyed by the RTP SIP media policy ID. The adapter method name, with its doubled "By", is
        /// called exactly as written.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesBySipPolicy_MediaRtpSip(int mediaRtpSipPolicyId)
        {
            if (_devicesBySipPolicyMediaRtpSipStore == null)
            {
                _devicesBySipPolicyMediaRtpSipStore = new DeviceDataStore(
                        delegate (int dataId) { return _deviceTableAdapter.GetDataByBySipPolicy_MediaRtpSip(dataId); });
            }

            return _devicesBySipPolicyMediaRtpSipStore.ListDeviceData(mediaRtpSipPolicyId);
        }

        public IEnumerable<DeviceData> ListDevicesByEthernetPolicy(int ethernetId)
        {
            if (_devicesByEthernetPolicyStore == null)
            {
                _devicesByEthernetPolicyStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByEthernet(dataId); });
            }

            return _devicesByEthernetPolicyStore.ListDeviceData(ethernetId);
        }

        public IEnumerable<DeviceData> ListDevicesByPrivateDirectoryTargetUser(int targetUserId)
        {
            if (_devicesByPrivateDirectoryTargetUserStore == null)
            {
                _devicesByPrivateDirectoryTargetUserStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByPrivateDirectoryTargetUser(dataId); });
            }

            return _devicesByPrivateDirectoryTargetUserStore.ListDeviceData(targetUserId);
        }

        public IEnumerable<DeviceData> ListDevicesByPrivateDirectoryTargetVoiceService(int targetVoiceServiceId)
        {
            if (_devicesByPrivateDirectoryTargetVoiceServiceStore == null)
            {
                _devicesByPrivateDirectoryTargetVoiceServiceStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByPrivateDirectoryTargetVoiceService(dataId); });
            }

            return _devicesByPrivateDirectoryTargetVoiceServiceStore.ListDeviceData(targetVoiceServiceId);
        }

        public IEnumerable<DeviceData> ListDevicesBySpeedDialTargetUser(int targetUserId)
        {
            if (_devicesBySpeedDialTargetUserStore == null)
            {
                _devicesBySpeedDialTargetUserStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataBySpeedDialTargetUser(dataId); });
            }

            return _devicesBySpeedDialTargetUserStore.ListDeviceData(targetUserId);
        }

        public IEnumerable<DeviceData> ListDevicesBySpeedDialTargetVoiceService(int targetVoiceServiceId)
        {
            if (_devicesBySpeedDialTargetVoiceServiceStore == null)
            {
                _devicesBySpeedDialTargetVoiceServiceStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataBySpeedDialTargetVoiceService(dataId); });
            }

            return _devicesBySpeedDialTargetVoiceServiceStore.ListDeviceData(targetVoiceServiceId);
        }

        public IEnumerable<DeviceData> ListDevicesByDomain(int domainId)
        {
            if (_devicesByDomainStore == null)
            {
                _devicesByDomainStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByDomain(dataId); });
            }

            return _devicesByDomainStore.ListDeviceData(domainId);
        }

        public IEnumerable<DeviceData> ListDevicesByCanCallDomain(int domainId)
        {
            if (_devicesByCanCallDomainStore == null)
            {
                _devicesByCanCallDomainStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByCanCallDomain(dataId); });
            }

            return _devicesByCanCallDomainStore.ListDeviceData(domainId);
        }

        /// <summary>
        /// The voice recorder ID and the voice recorder address ID are cached in two different
        /// stores, so these two methods never share results.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesByVoiceRecorder(int id)
        {
            if (_devicesByVoiceRecorder == null)
            {
                _devicesByVoiceRecorder = new DeviceDataStore(
                        delegate (int dataId) { return _deviceTableAdapter.GetDataByVoiceRecorder(dataId); });
            }

            return _devicesByVoiceRecorder.ListDeviceData(id);
        }

        public IEnumerable<DeviceData> ListDevicesByVoiceRecorderAddress(int addressId)
        {
            if (_devicesByVoiceRecorderAddress == null)
            {
                _devicesByVoiceRecorderAddress = new DeviceDataStore(
                        delegate (int dataId) { return _deviceTableAdapter.GetDataByVoiceRecorderAddress(dataId); });
            }

            return _devicesByVoiceRecorderAddress.ListDeviceData(addressId);
        }

        public IEnumerable<DeviceData> ListDevicesByCallLoggingPolicy(int callLoggingId)
        {
            if (_devicesByCallLoggingPolicyStore == null)
            {
                _devicesByCallLoggingPolicyStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByCallLogging(dataId); });
            }

            return _devicesByCallLoggingPolicyStore.ListDeviceData(callLoggingId);
        }

        public IEnumerable<DeviceData> ListDevicesBySnmpPolicy(int policyId)
        {
            if (_devicesBySnmpPolicyStore == null)
            {
                _devicesBySnmpPolicyStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataBySnmp(dataId); });
            }

            return _devicesBySnmpPolicyStore.ListDeviceData(policyId);
        }

        public IEnumerable<DeviceData> ListDevicesByCustomTurretAudioPolicy(int customTurretAudioId)
        {
            if (_devicesByCustomTurretAudioPolicyStore == null)
            {
                _devicesByCustomTurretAudioPolicyStore = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByCustomTurretAudio(dataId); });
            }

            return _devicesByCustomTurretAudioPolicyStore.ListDeviceData(customTurretAudioId);
        }

        /// <summary>
        /// Passes the policy ID to GetDataByCustomID712AudioID and caches the table under that ID.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesByCustomID712AudioPolicy(int customID712AudioId)
        {
            if (_devicesByCustomID712AudioPolicyStore == null)
            {
                _devicesByCustomID712AudioPolicyStore = new DeviceDataStore(
                    delegate (int dataId) { return _deviceTableAdapter.GetDataByCustomID712AudioID(dataId); });
            }

            return _devicesByCustomID712AudioPolicyStore.ListDeviceData(customID712AudioId);
        }

        public IEnumerable<DeviceData> ListDevicesByPrivileges(int id)
        {
            if (_devicesByPrivileges == null)
            {
                _devicesByPrivileges = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByPrivileges(dataId); });
            }

            return _devicesByPrivileges.ListDeviceData(id);
        }

        public IEnumerable<DeviceData> ListDevicesByPreferences(int id)
        {
            if (_devicesByPreferences == null)
            {
                _devicesByPreferences = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByPreferences(dataId); });
            }

            return _devicesByPreferences.ListDeviceData(id);
        }

        public IEnumerable<DeviceData> ListDevicesByVoicemail(int id)
        {
            if (_devicesByVoicemail == null)
            {
                _devicesByVoicemail = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByVoicemail(dataId); });
            }

            return _devicesByVoicemail.ListDeviceData(id);
        }

        public IEnumerable<DeviceData> ListDevicesBySpeakerPageNaming(int id)
        {
            if (_devicesBySpeakerPageNaming == null)
            {
                _devicesBySpeakerPageNaming = new DeviceDataStore(
                    delegate (int dataId) { return _deviceTableAdapter.GetDataBySpeakerPageNaming(dataId); });
            }

            return _devicesBySpeakerPageNaming.ListDeviceData(id);
        }

        /// <summary>
        /// Cached lookup that returns DeviceData. ListDevicesByKeyPageEx queries a different
        /// adapter for page numbers and does not cache.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesByKeyPage(int keyPageId)
        {
            if (_devicesByKeyPage == null)
            {
                _devicesByKeyPage = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByKeyPage(dataId); });
            }

            return _devicesByKeyPage.ListDeviceData(keyPageId);
        }

        public IEnumerable<DeviceData> ListDevicesByKeyOnSpeakerChannel(int keyEntryId)
        {
            if (_devicesByKeyOnSpeakerChannel == null)
            {
                _devicesByKeyOnSpeakerChannel = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByKeyOnSpeakerChannel(dataId); });
            }

            return _devicesByKeyOnSpeakerChannel.ListDeviceData(keyEntryId);
        }

        /// <summary>
        /// E1 uses its own store. T1 and Disabled share the T1 store, so a given policy ID returns
        /// the same cached rows for either of those two types. Any other trunk type throws.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesByDigitalTrunkPolicy(eTrunkType trunkType, int trunkPolicyId)
        {
            if (trunkType == eTrunkType.E1)
            {
                if (_devicesByE1TrunkPolicy == null)
                {
                    _devicesByE1TrunkPolicy = new DeviceDataStore(
                        delegate(int dataId) { return _deviceTableAdapter.GetDataByE1TrunkPolicy(dataId); });
                }
                return _devicesByE1TrunkPolicy.ListDeviceData(trunkPolicyId);
            }

            // Disabled is matched here together with T1, so a disabled trunk is looked up through
            // the T1 trunk policy query.
            if (trunkType == eTrunkType.T1 || trunkType == eTrunkType.Disabled)
            {
                if (_devicesByT1TrunkPolicy == null)
                {
                    _devicesByT1TrunkPolicy = new DeviceDataStore(
                        delegate(int dataId) { return _deviceTableAdapter.GetDataByT1TrunkPolicy(dataId); });
                }
                return _devicesByT1TrunkPolicy.ListDeviceData(trunkPolicyId);
            }

            // Reached only for a trunk type other than E1, T1 or Disabled.
            throw new BadLogicException("Invalid digital trunk type.");
        }

        public IEnumerable<DeviceData> ListDevicesByCAS_SignallingPolicy(int casSignallingPolicyId)
        {
            if (_devicesByCAS_SignallingPolicy == null)
            {
                _devicesByCAS_SignallingPolicy = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByCAS_SignallingPolicy(dataId); });
            }

            return _devicesByCAS_SignallingPolicy.ListDeviceData(casSignallingPolicyId);
        }

        public IEnumerable<DeviceData> ListDevicesByRegionSbRtpPolicy(int sbRtpPolicyId)
        {
            if (_devicesByRegionSbRtpPolicy == null)
            {
                _devicesByRegionSbRtpPolicy = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByRegionSbRtpPolicy(dataId); });
            }

            return _devicesByRegionSbRtpPolicy.ListDeviceData(sbRtpPolicyId);
        }

        /// <summary>
        /// The argument is a user ID. The store returns the devices tied to that user as an
        /// intercom call forwarding recipient.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesByIntercomCallForwardingRecipient(int userId)
        {
            if (_devicesByIntercomCallForwardingRecipient == null)
            {
                _devicesByIntercomCallForwardingRecipient = new DeviceDataStore(
                    delegate(int dataId) { return _deviceTableAdapter.GetDataByIntercomCallForwardingRecipient(dataId); });
            }

            return _devicesByIntercomCallForwardingRecipient.ListDeviceData(userId);
        }

        /// <summary>
        /// Keyed by collection ID through GetDataByCollection, and cached like the other device
        /// lookups.
        /// </summary>
        public IEnumerable<DeviceData> ListDevicesByCloudBaseCollection(int collectionId)
        {
            if (_devicesByCloudBaseCollection == null)
            {
                _devicesByCloudBaseCollection = new DeviceDataStore(
                    delegate (int dataId) { return _deviceTableAdapter.GetDataByCollection(dataId); });
            }

            return _devicesByCloudBaseCollection.ListDeviceData(collectionId);
        }

        /// <summary>
        /// Returns PollingDevice objects from the polling store, keyed by CMS connection ID.
        /// </summary>
        public IEnumerable<PollingDevice> ListDevicesByCMSConnection(int cmsConnectionId)
        {
            if (_devicesByPollingStore == null)
            {
                _devicesByPollingStore = new PollingDeviceStore(
                    delegate (int dataId) { return _pollingDeviceTableAdapter.GetDataByCMSConnection(dataId); });
            }

            return _devicesByPollingStore.ListDeviceData(cmsConnectionId);
        }

        /// <summary>
        /// Returns VLANDevice objects keyed by VLAN ID. Each carries both VLAN values, which may be
        /// null.
        /// </summary>
        public IEnumerable<VLANDevice> ListDevicesByVLAN(int vlanId)
        {
            if (_devicesByVLANStore == null)
            {
                _devicesByVLANStore = new VLANDeviceStore(
                    delegate (int dataId) { return _vlanDeviceTableAdapter.GetDataByVLAN(dataId); });
            }

            return _devicesByVLANStore.ListDeviceData(vlanId);
        }

        /// <summary>
        /// Picks a plain or resilient store by service type, creates it on first use, and lists
        /// from it. Resilient types (CDS, CMS communications, DNS, NTP) yield devices with primary
        /// and backup fields from the row. Plain types set PrimaryID to the given ID. Unsupported
        /// and unknown types throw before any store is made.
        /// </summary>
        public IEnumerable<NetworkServiceDevice> ListDevicesByNetworkService(NetworkServiceType type, int id)
        {
            // At most one of these two is set. Every case that does not throw sets exactly one,
            // and the final line depends on that.
            NetworkServiceDeviceStore store = null;
            ResilientNetworkServiceDeviceStore resilientStore = null;

            switch (type)
            {
                case NetworkServiceType.CDSServer:
                    if (_devicesByCDSServer == null)
                    {
                        _devicesByCDSServer = new ResilientNetworkServiceDeviceStore(
                            delegate (int dataId) { return _resilientNetworkServiceDeviceTableAdapter.GetDataByCDSServer(dataId); });
                    }
                    resilientStore = _devicesByCDSServer;
                    break;
                case NetworkServiceType.CMSCommunicationsServer:
                    if (_devicesByCMSServer == null)
                    {
                        _devicesByCMSServer = new ResilientNetworkServiceDeviceStore(
                            delegate (int dataId) { return _resilientNetworkServiceDeviceTableAdapter.GetDataByCMSServer(dataId); });
                    }
                    resilientStore = _devicesByCMSServer;
                    break;
                case NetworkServiceType.DefaultGateway:
                    if (_devicesByDefaultGateway == null)
                    {
                        _devicesByDefaultGateway = new NetworkServiceDeviceStore(
                            delegate(int dataId) { return _networkServiceDeviceTableAdapter.GetDataByDefaultGateway(dataId); });
                    }
                    store = _devicesByDefaultGateway;
                    break;
                // TFTP and SFTP share one file server store. A given ID returns the same cached
                // rows whichever of the two types was asked for.
                case NetworkServiceType.TFTPServer:
                case NetworkServiceType.SFTPServer:
                    if (_devicesByFileServer == null)
                    {
                        _devicesByFileServer = new NetworkServiceDeviceStore(
                            delegate(int dataId) { return _networkServiceDeviceTableAdapter.GetDataByFileServer(dataId); });
                    }
                    store = _devicesByFileServer;
                    break;
                case NetworkServiceType.DNSServer:
                    if (_devicesByDNSServer == null)
                    {
                        _devicesByDNSServer = new ResilientNetworkServiceDeviceStore(
                            delegate (int dataId) { return _resilientNetworkServiceDeviceTableAdapter.GetDataByDNSServer(dataId); });
                    }
                    resilientStore = _devicesByDNSServer;
                    break;
                case NetworkServiceType.SNMPManager:
                    if (_devicesBySNMPManager == null)
                    {
                        _devicesBySNMPManager = new NetworkServiceDeviceStore(
                            delegate(int dataId) { return _networkServiceDeviceTableAdapter.GetDataBySNMPManager(dataId); });
                    }
                    store = _devicesBySNMPManager;
                    break;
                case NetworkServiceType.NTPServer:
                    if (_devicesByNTPServer == null)
                    {
                        _devicesByNTPServer = new ResilientNetworkServiceDeviceStore(
                            delegate (int dataId) { return _resilientNetworkServiceDeviceTableAdapter.GetDataByNTPServer(dataId); });
                    }
                    resilientStore = _devicesByNTPServer;
                    break;
                case NetworkServiceType.SysLogServer:
                    if (_devicesBySystemLogServer == null)
                    {
                        _devicesBySystemLogServer = new NetworkServiceDeviceStore(
                            delegate(int dataId) { return _networkServiceDeviceTableAdapter.GetDataBySystemLogServer(dataId); });
                    }
                    store = _devicesBySystemLogServer;
                    break;
                case NetworkServiceType.SNMPRelay:
                    if (_devicesBySNMPRelay == null)
                    {
                        _devicesBySNMPRelay = new NetworkServiceDeviceStore(
                            delegate(int dataId) { return _networkServiceDeviceTableAdapter.GetDataBySNMPRelay(dataId); });
                    }
                    store = _devicesBySNMPRelay;
                    break;
                case NetworkServiceType.ComITServer:
                    if (_devicesByComITServer == null)
                    {
                        _devicesByComITServer = new NetworkServiceDeviceStore(
                            delegate(int dataId) { return _networkServiceDeviceTableAdapter.GetDataByComITServer(dataId); });
                    }
                    store = _devicesByComITServer;
                    break;
                case NetworkServiceType.SoftClientWebServer:
                    if (_devicesBySoftClientWebServer == null)
                    {
                        _devicesBySoftClientWebServer = new NetworkServiceDeviceStore(
                            delegate(int dataId) { return _networkServiceDeviceTableAdapter.GetDataBySoftClientWebServer(dataId); });
                    }
                    store = _devicesBySoftClientWebServer;
                    break;
                // These types are named by the enum but have no device query here, so they throw
                // like unknown types do.
                case NetworkServiceType.VoiceRecorder:
                    throw new BadLogicException("ListDevicesByNetworkService does not support listing devices by Voice Recorder");
                case NetworkServiceType.RTPConnection:
                    throw new BadLogicException("ListDevicesByNetworkService does not support listing devices by RTP Connection");
                case NetworkServiceType.LDAPDirectory:
                    throw new BadLogicException("ListDevicesByNetworkService does not support listing devices by LDAP Directory");
                case NetworkServiceType.WebRTCGateway:
                    throw new BadLogicException("ListDevicesByNetworkService does not support listing devices by Velrarix iGS Server");
                default:
                    throw new BadLogicException("Unknown network service type");
            }

            // The null check chooses the plain store when one was set; otherwise the resilient
            // store that a resilient case set is used.
            return store != null ? store.ListDeviceData(id) : resilientStore.ListDeviceData(id);
        }

        /// <summary>
        /// Only CMS communications servers are supported, keyed by the primary server ID. Every
        /// other type throws with its name in the message.
        /// </summary>
        public IEnumerable<NetworkServiceDevice> ListDevicesByPrimaryNetworkService(NetworkServiceType type, int primaryId)
        {
            switch (type)
            {
                case NetworkServiceType.CMSCommunicationsServer:
                    if (_devicesByPrimaryCMSServer == null)
                    {
                        _devicesByPrimaryCMSServer = new ResilientNetworkServiceDeviceStore(
                            delegate (int dataId) { return _resilientNetworkServiceDeviceTableAdapter.GetDataByPrimaryCMSServer(dataId); });
                    }
                    return _devicesByPrimaryCMSServer.ListDeviceData(primaryId);
                default:
                    throw new BadLogicException(string.Format("ListDevicesByPrimaryNetworkService does not support listing devices by {0}", type.ToString()));
            }
        }

        /// <summary>
        /// Keyed by a CMS server address ID. It has its own store, separate from the lookups by
        /// server and by primary server.
        /// </summary>
        public IEnumerable<NetworkServiceDevice> ListDevicesByCMSServerAddress(int addressId)
        {
            if (_devicesByCMSServerAddress == null)
            {
                _devicesByCMSServerAddress = new ResilientNetworkServiceDeviceStore(
                    delegate (int dataId) { return _resilientNetworkServiceDeviceTableAdapter.GetDataByCMSServerAddress(dataId); });
            }
            return _devicesByCMSServerAddress.ListDeviceData(addressId);
        }

        /// <summary>
        /// The key lookups below are not cached. Every call queries the key adapter and returns a
        /// new list of KeyDevice objects, empty if no key matches.
        /// </summary>
        public IEnumerable<KeyDevice> ListDevicesByCorporateDirectoryKey(int entryId)
        {
            var keyDevices = new List<KeyDevice>();

            foreach (var row in _keyDeviceTableAdapter.GetDataByCorporateDirectoryKey(entryId))
            {
                keyDevices.Add(new KeyDevice(row));
            }

            return keyDevices;
        }

        public IEnumerable<KeyDevice> ListDevicesByCorporateDirectorySubEntryKey(int subEntryId)
        {
            var keyDevices = new List<KeyDevice>();

            foreach (var row in _keyDeviceTableAdapter.GetDataByCorporateDirectorySubEntryKey(subEntryId))
            {
                keyDevices.Add(new KeyDevice(row));
            }

            return keyDevices;
        }

        public IEnumerable<KeyDevice> ListDevicesByPersonalDirectoryKey(int entryId)
        {
            var keyDevices = new List<KeyDevice>();

            foreach (var row in _keyDeviceTableAdapter.GetDataByPersonalDirectoryKey(entryId))
            {
                keyDevices.Add(new KeyDevice(row));
            }

            return keyDevices;
        }

        public IEnumerable<KeyDevice> ListDevicesByPersonalDirectorySubEntryKey(int subEntryId)
        {
            var keyDevices = new List<KeyDevice>();

            foreach (var row in _keyDeviceTableAdapter.GetDataByPersonalDirectorySubEntryKey(subEntryId))
            {
                keyDevices.Add(new KeyDevice(row));
            }

            return keyDevices;
        }

        public IEnumerable<KeyDevice> ListDevicesByVoiceServiceKey(int voiceServiceId)
        {
            var keyDevices = new List<KeyDevice>();

            foreach (var row in _keyDeviceTableAdapter.GetDataByVoiceServiceKey(voiceServiceId))
            {
                keyDevices.Add(new KeyDevice(row));
            }

            return keyDevices;
        }

        /// <summary>
        /// Unlike the cached ListDevicesByKeyPage, this queries the key page adapter on every call
        /// and returns each device with its page number.
        /// </summary>
        public IEnumerable<KeyPageDevice> ListDevicesByKeyPageEx(int keyPageId)
        {
            var keyPageDevices = new List<KeyPageDevice>();

            foreach (var row in _keyPageDeviceTableAdapter.GetDataByKeyPage(keyPageId))
            {
                keyPageDevices.Add(new KeyPageDevice(row));
            }

            return keyPageDevices;
        }

        /// <summary>
        /// A null scalar result, such as no matching voice service, is read as Off. Any other value
        /// is cast to the enum without a range check.
        /// </summary>
        public eVoiceServiceMode GetVoiceServiceMode(int voiceServiceId)
        {
            var mode = _deviceTableAdapter.GetVoiceServiceMode(voiceServiceId);
            return (mode == null) ? eVoiceServiceMode.Off : (eVoiceServiceMode)mode;
        }

        /// <summary>
        /// Same rule as GetVoiceServiceMode, with the mode found through a sub voice service ID.
        /// </summary>
        public eVoiceServiceMode GetVoiceServiceModeBySubVoiceService(int subVoiceServiceId)
        {
            var mode = _deviceTableAdapter.GetVoiceServiceModeBySubVoiceService(subVoiceServiceId);
            return (mode == null) ? eVoiceServiceMode.Off : (eVoiceServiceMode)mode;
        }

        /// <summary>
        /// Returns true and sets pbxType when the query yields a value. On false, pbxType keeps
        /// whatever the caller passed in, so callers must check the return value.
        /// </summary>
        public bool GetPbxType(int pbxId, ref PBXType pbxType)
        {
            var value = _deviceTableAdapter.GetPbxType(pbxId);
            if (value != null)
            {
                pbxType = (PBXType)value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Does nothing for an empty collection, so no empty XML list ever reaches the procedure.
        /// </summary>
        public void FlagDevicesAsOutOfSync(DbTransaction transaction, ICollection<int> deviceIds)
        {
            if (deviceIds.Count == 0)
            {
                return;
            }

            var xmlBuilder = GetXmlParameterForDeviceIds(deviceIds);

            // Runs on the shared connection with the transaction passed here, not one set earlier
            // through AddToTransaction. The whole ID list goes in one @xml parameter, built the
            // same way as for ListDeviceDetails.
            var cmd = new SqlCommand("RequestBuilderSetOutOfSync", _connection, transaction as SqlTransaction)
            {
                CommandType = CommandType.StoredProcedure,
                Parameters = {new SqlParameter("@xml", xmlBuilder.ToString())}
            };

            // The procedure's row count is not used, and IDs that match no device pass without
            // error at this level.
            cmd.ExecuteNonQuery();
        }

        #endregion

        #region Implementation of IExistingTransactionContributor

        /// <summary>
        /// Points every adapter at the given transaction so later queries run inside it. Cached
        /// store tables and dataset rows are left as they are, so data loaded before this call is
        /// still returned from the caches.
        /// </summary>
        public void AddToTransaction(DbTransaction transaction)
        {
            // A null argument, or one that is not a SqlTransaction, becomes null here and leaves
            // every adapter with no transaction.
            var sqlTransaction = transaction as SqlTransaction;
            _requestBuilderDeviceTableAdapter.Transaction = sqlTransaction;
            _deviceIdsTableAdapter.Transaction = sqlTransaction;
            _deviceTableAdapter.Transaction = sqlTransaction;
            _vlanDeviceTableAdapter.Transaction = sqlTransaction;
            _pollingDeviceTableAdapter.Transaction = sqlTransaction;
            _networkServiceDeviceTableAdapter.Transaction = sqlTransaction;
            _resilientNetworkServiceDeviceTableAdapter.Transaction = sqlTransaction;
            _keyDeviceTableAdapter.Transaction = sqlTransaction;
            _keyPageDeviceTableAdapter.Transaction = sqlTransaction;
            _ig330DeviceTableAdaptor.Transaction = sqlTransaction;
        }

        #endregion

        #region Private Support Classes and Methods

        /// <summary>
        /// Builds the XML id list used by both the fill and the stored procedure. For example, IDs
        /// {5, 9} give
        /// "&lt;devices&gt;&lt;id&gt;5&lt;/id&gt;&lt;id&gt;9&lt;/id&gt;&lt;/devices&gt;", and an
        /// empty sequence gives just "&lt;devices&gt;&lt;/devices&gt;". The 1000 is only the
        /// starting capacity, and the builder grows past it for long lists.
        /// </summary>
        private static StringBuilder GetXmlParameterForDeviceIds(IEnumerable<int> deviceIds)
        {
            var xmlBuilder = new StringBuilder(1000);
            xmlBuilder.Append("<devices>");
            foreach (int deviceId in deviceIds)
            {
                xmlBuilder.AppendFormat("<id>{0}</id>", deviceId);
            }
            xmlBuilder.Append("</devices>");
            return xmlBuilder;
        }

        /// <summary>
        /// A per-query cache of Device tables keyed by the lookup ID. It is created with the
        /// adapter call to run on a miss and lives until ClearData drops the owning field.
        /// </summary>
        internal class DeviceDataStore
        {
            public delegate DeviceDataSet.DeviceDataTable LoadDataDelegate(int id);

            private LoadDataDelegate _loadDataDelegate;
            private Dictionary<int, DeviceDataSet.DeviceDataTable> _dataTableStore = new Dictionary<int, DeviceDataSet.DeviceDataTable>();

            public DeviceDataStore(LoadDataDelegate loadDataDelegate)
            {
                _loadDataDelegate = loadDataDelegate;
            }

            /// <summary>
            /// Builds new DeviceData objects on every call from the cached table. The list is empty
            /// when the table has no rows.
            /// </summary>
            public IEnumerable<DeviceData> ListDeviceData(int id)
            {
                var results = new List<DeviceData>();
                foreach (var row in LoadDataTable(id).Rows)
                {
                    results.Add(new DeviceData((DeviceDataSet.DeviceRow)row));
                }
                return results;
            }

            /// <summary>
            /// Enforces at most one row per key: more than one throws, exactly one gives a
            /// DeviceData, and none gives null.
            /// </summary>
            public DeviceData LoadDeviceData(int id)
            {
                var table = LoadDataTable(id);
                if (table.Rows.Count > 1)
                {
                    throw new BadLogicException("Data table should not contain more than 1 row");
                }

                if (table.Rows.Count == 1)
                {
                    return new DeviceData((DeviceDataSet.DeviceRow)table.Rows[0]);
                }

                return null;
            }

            /// <summary>
            /// On a miss the delegate runs once and its table is stored, even if it is empty. If
            /// the delegate throws, nothing is stored and the next call tries again.
            /// </summary>
            private DeviceDataSet.DeviceDataTable LoadDataTable(int id)
            {
                if (_dataTableStore.ContainsKey(id))
                {
                    return _dataTableStore[id];
                }

                var t = _loadDataDelegate(id);
                _dataTableStore.Add(id, t);
                return t;
            }
        }

        /// <summary>
        /// Same caching as DeviceDataStore, but for plain network service rows. The key is passed
        /// into each NetworkServiceDevice as its PrimaryID.
        /// </summary>
        private class NetworkServiceDeviceStore
        {
            public delegate DeviceDataSet.NetworkServiceDeviceDataTable LoadDataDelegate(int id);

            private LoadDataDelegate _loadDataDelegate;
            private Dictionary<int, DeviceDataSet.NetworkServiceDeviceDataTable> _dataTableStore = new Dictionary<int, DeviceDataSet.NetworkServiceDeviceDataTable>();

            public NetworkServiceDeviceStore(LoadDataDelegate loadDataDelegate)
            {
                _loadDataDelegate = loadDataDelegate;
            }

            public IEnumerable<NetworkServiceDevice> ListDeviceData(int id)
            {
                var results = new List<NetworkServiceDevice>();
                foreach (var row in LoadDataTable(id).Rows)
                {
                    results.Add(new NetworkServiceDevice(id, (DeviceDataSet.NetworkServiceDeviceRow)row));
                }
                return results;
            }

            /// <summary>
            /// Follows the at-most-one-row rule of DeviceDataStore.LoadDeviceData, again using the
            /// key as PrimaryID.
            /// </summary>
            public NetworkServiceDevice LoadDeviceData(int id)
            {
                var table = LoadDataTable(id);
                if (table.Rows.Count > 1)
                {
                    throw new BadLogicException("Data table should not contain more than 1 row");
                }

                if (table.Rows.Count == 1)
                {
                    return new NetworkServiceDevice(id, (DeviceDataSet.NetworkServiceDeviceRow)table.Rows[0]);
                }

                return null;
            }

            private DeviceDataSet.NetworkServiceDeviceDataTable LoadDataTable(int id)
            {
                if (_dataTableStore.ContainsKey(id))
                {
                    return _dataTableStore[id];
                }

                var t = _loadDataDelegate(id);
                _dataTableStore.Add(id, t);
                return t;
            }
        }

        /// <summary>
        /// Same caching for resilient network service rows. The key is used only to load and cache;
        /// the primary and backup values come from each row.
        /// </summary>
        private class ResilientNetworkServiceDeviceStore
        {
            public delegate DeviceDataSet.ResilientNetworkServiceDeviceDataTable LoadDataDelegate(int id);

            private LoadDataDelegate _loadDataDelegate;
            private Dictionary<int, DeviceDataSet.ResilientNetworkServiceDeviceDataTable> _dataTableStore = new Dictionary<int, DeviceDataSet.ResilientNetworkServiceDeviceDataTable>();

            public ResilientNetworkServiceDeviceStore(LoadDataDelegate loadDataDelegate)
            {
                _loadDataDelegate = loadDataDelegate;
            }

            public IEnumerable<NetworkServiceDevice> ListDeviceData(int id)
            {
                var results = new List<NetworkServiceDevice>();
                foreach (var row in LoadDataTable(id).Rows)
                {
                    results.Add(new NetworkServiceDevice((DeviceDataSet.ResilientNetworkServiceDeviceRow)row));
                }
                return results;
            }

            /// <summary>
            /// The key does not appear in the result: every ID on the returned device comes from
            /// the single row, or null is returned when there is none.
            /// </summary>
            public NetworkServiceDevice LoadDeviceData(int id)
            {
                var table = LoadDataTable(id);
                if (table.Rows.Count > 1)
                {
                    throw new BadLogicException("Data table should not contain more than 1 row");
                }

                if (table.Rows.Count == 1)
                {
                    return new NetworkServiceDevice((DeviceDataSet.ResilientNetworkServiceDeviceRow)table.Rows[0]);
                }

                return null;
            }

            private DeviceDataSet.ResilientNetworkServiceDeviceDataTable LoadDataTable(int id)
            {
                if (_dataTableStore.ContainsKey(id))
                {
                    return _dataTableStore[id];
                }

                var t = _loadDataDelegate(id);
                _dataTableStore.Add(id, t);
                return t;
            }
        }

        /// <summary>
        /// Same caching for polling rows, keyed by CMS connection ID through the delegate given in
        /// ListDevicesByCMSConnection.
        /// </summary>
        private class PollingDeviceStore
        {
            public delegate DeviceDataSet.PollingDeviceDataTable LoadDataDelegate(int id);

            private LoadDataDelegate _loadDataDelegate;
            private Dictionary<int, DeviceDataSet.PollingDeviceDataTable> _dataTableStore = new Dictionary<int, DeviceDataSet.PollingDeviceDataTable>();

            public PollingDeviceStore(LoadDataDelegate loadDataDelegate)
            {
                _loadDataDelegate = loadDataDelegate;
            }

            public IEnumerable<PollingDevice> ListDeviceData(int id)
            {
                var results = new List<PollingDevice>();
                foreach (var row in LoadDataTable(id).Rows)
                {
                    results.Add(new PollingDevice((DeviceDataSet.PollingDeviceRow)row));
                }
                return results;
            }

            /// <summary>
            /// Follows the at-most-one-row rule, returning a PollingDevice or null.
            /// </summary>
            public PollingDevice LoadDeviceData(int id)
            {
                var table = LoadDataTable(id);
                if (table.Rows.Count > 1)
                {
                    throw new BadLogicException("Data table should not contain more than 1 row");
                }

                if (table.Rows.Count == 1)
                {
                    return new PollingDevice((DeviceDataSet.PollingDeviceRow)table.Rows[0]);
                }

                return null;
            }

            private DeviceDataSet.PollingDeviceDataTable LoadDataTable(int id)
            {
                if (_dataTableStore.ContainsKey(id))
                {
                    return _dataTableStore[id];
                }

                var t = _loadDataDelegate(id);
                _dataTableStore.Add(id, t);
                return t;
            }
        }

        /// <summary>
        /// Same caching for VLAN rows, keyed by VLAN ID.
        /// </summary>
        private class VLANDeviceStore
        {
            public delegate DeviceDataSet.VLANDeviceDataTable LoadDataDelegate(int id);

            private LoadDataDelegate _loadDataDelegate;
            private Dictionary<int, DeviceDataSet.VLANDeviceDataTable> _dataTableStore = new Dictionary<int, DeviceDataSet.VLANDeviceDataTable>();

            public VLANDeviceStore(LoadDataDelegate loadDataDelegate)
            {
                _loadDataDelegate = loadDataDelegate;
            }

            public IEnumerable<VLANDevice> ListDeviceData(int id)
            {
                var results = new List<VLANDevice>();
                foreach (var row in LoadDataTable(id).Rows)
                {
                    results.Add(new VLANDevice((DeviceDataSet.VLANDeviceRow)row));
                }
                return results;
            }

            /// <summary>
            /// Follows the at-most-one-row rule, returning a VLANDevice or null.
            /// </summary>
            public VLANDevice LoadDeviceData(int id)
            {
                var table = LoadDataTable(id);
                if (table.Rows.Count > 1)
                {
                    throw new BadLogicException("Data table should not contain more than 1 row");
                }

                if (table.Rows.Count == 1)
                {
                    return new VLANDevice((DeviceDataSet.VLANDeviceRow)table.Rows[0]);
                }

                return null;
            }

            /// <summary>
            /// As in the other stores, an empty table is cached too, so repeated lookups of a VLAN
            /// with no devices do not query again.
            /// </summary>
            private DeviceDataSet.VLANDeviceDataTable LoadDataTable(int id)
            {
                if (_dataTableStore.ContainsKey(id))
                {
                    return _dataTableStore[id];
                }

                var t = _loadDataDelegate(id);
                _dataTableStore.Add(id, t);
                return t;
            }
        }

        #endregion // Private Support Classes and Methods
    }
}
