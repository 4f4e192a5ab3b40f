/*
 * Loads, caches and saves device records and their related rows: gateway, comms and deskstation
 * extensions, LAN, WAN, digital, SbRtp and RTP channels, channel groups, WAN/RTP links, recording
 * streams, CAS and sub voice service allocations, peer gateways and redundancy pairs. Many typed
 * table adapters share one connection and fill one DeviceDataSet. Load and List methods look in
 * that dataset first and go to the database only on a miss, and fetched rows are imported so that
 * cached edits and deletions win. Business-model objects wrap the cached rows, so changing them
 * changes the dataset. Create and Delete only add or mark rows, and Update then writes every table
 * inside the transaction given to AddToTransaction, in a fixed parent/child order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Xml;
using Velrarix.CMS.Business.DataAccess.DeviceDataSetTableAdapters;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.CMSBusiness.Sql;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// One instance keeps one DeviceDataSet for its whole life, so every row it loads or creates
    /// stays cached and is shared by all later calls. That includes deleted markers and sub voice
    /// service allocation counts. A single Update writes all pending changes together.
    /// </summary>
    public class Device : DataAccessBase
    {
        /// <summary> 
        /// Data access for this class
        /// </summary>
        DeviceDataSetTableAdapters.SubVoiceServiceAllocationListTableAdapter _svsAllocationTA;
        /// <summary>
        /// Reads and writes Device rows. It also runs the scalar queries and stored procedures used
        /// below, such as ID lookups, counts, moves and out-of-sync flags. HandleException reads
        /// its IPAddressBeingUpdated when the device IP check fails.
        /// </summary>
        DeviceDataSetTableAdapters.DeviceTableAdapter _deviceTA;
        DeviceDataSetTableAdapters.GatewayDeviceTableAdapter _gatewayDeviceTA;
        DeviceDataSetTableAdapters.DeviceCommsTableAdapter _deviceCommsTA;
        DeviceDataSetTableAdapters.ExpansionUnitsTableAdapter _expansionUnitsTA;
        DeviceDataSetTableAdapters.iE801DeviceTableAdapter _iE801DeviceTA;
        DeviceDataSetTableAdapters.DeskstationDeviceTableAdapter _deskstationDeviceTA;
        DeviceDataSetTableAdapters.iSeriesDeskstationDeviceTableAdapter _iSeriesDeskstationDeviceTA;
        DeviceDataSetTableAdapters.NGenDeskstationDeviceTableAdapter _nGenDeskstationDeviceTA;
        DeviceDataSetTableAdapters.DeviceSubVoiceServiceAllocationTableAdapter _deviceSubVoiceServiceAllocationTA;
        DeviceDataSetTableAdapters.LANChannelTableAdapter _lanChannelTA;
        DeviceDataSetTableAdapters.WANChannelTableAdapter _wanChannelTA;
        DeviceDataSetTableAdapters.AnalogueChannelTableAdapter _analogueChannelTA;
        DeviceDataSetTableAdapters.AnalogueSignallingChannelTableAdapter _analogueSignallingChannelTA;
        DeviceDataSetTableAdapters.WANLinkTableAdapter _WANLinkTA;
        /// <summary>
        /// Serves the lightweight DeviceLite queries; its results are returned as fresh tables and
        /// never kept in _ds.
        /// </summary>
        DeviceDataSetTableAdapters.DeviceLiteTableAdapter _deviceLiteTA;
        DeviceDataSetTableAdapters.iSeriesTransmitTestToneTableAdapter _iSeriesTransmitTTTA;
        DeviceDataSetTableAdapters.iSeriesAnalogueTestToneTableAdapter _iSeriesAnalogueTTTA;
        DeviceDataSetTableAdapters.DeviceRecordingStreamTableAdapter _deviceRecordingStreamTA;
        DeviceDataSetTableAdapters.DeviceChannelGroupTableAdapter _deviceChannelGroupTA;
        DeviceDataSetTableAdapters.DigitalChannelTableAdapter _digitalChannelTA;
        DeviceDataSetTableAdapters.SbRtpChannelTableAdapter _sbRtpChannelTA;
        DeviceDataSetTableAdapters.RtpChannelTableAdapter _rtpChannelTA;
        DeviceDataSetTableAdapters.RemoteLoopbackChannelTableAdapter _remoteLoopbackChannelTA;
        DeviceDataSetTableAdapters.DeviceCASPolicyAllocationTableAdapter _deviceCASPolicyAllocationTA;
        DeviceDataSetTableAdapters.PeerGatewayTableAdapter _peerGatewayTA;
        DeviceDataSetTableAdapters.DeviceRedundancyTableAdapter _deviceRedundancyTA;
        /// <summary>
        /// Used only by GetDMVSEnabledIG330RtpStreamCount, which reads one computed row from it.
        /// </summary>
        DeviceDataSetTableAdapters.DeviceQueryTableAdapter _deviceQueryTA;
        /// <summary>
        /// Shared cache for every method in this class. Typed Find methods and Select filters look
        /// here before any database call, and Update writes the pending row states held here.
        /// </summary>
        private DeviceDataSet _ds;

        /// <summary>
        /// Create an instance or the Devices class.
        /// </summary>
        protected internal Device(SqlConnection connection)
        {
            // Create the data accessors used by this class
            _deviceTA = new DeviceDataSetTableAdapters.DeviceTableAdapter();
            _gatewayDeviceTA = new DeviceDataSetTableAdapters.GatewayDeviceTableAdapter();
            _deviceCommsTA = new DeviceDataSetTableAdapters.DeviceCommsTableAdapter();
            _expansionUnitsTA = new DeviceDataSetTableAdapters.ExpansionUnitsTableAdapter();
            _iE801DeviceTA = new DeviceDataSetTableAdapters.iE801DeviceTableAdapter();
            _deskstationDeviceTA = new DeviceDataSetTableAdapters.DeskstationDeviceTableAdapter();
            _iSeriesDeskstationDeviceTA = new DeviceDataSetTableAdapters.iSeriesDeskstationDeviceTableAdapter();
            _nGenDeskstationDeviceTA = new DeviceDataSetTableAdapters.NGenDeskstationDeviceTableAdapter();
            _deviceSubVoiceServiceAllocationTA = new DeviceDataSetTableAdapters.DeviceSubVoiceServiceAllocationTableAdapter();
            _lanChannelTA = new LANChannelTableAdapter();
            _wanChannelTA = new WANChannelTableAdapter();
            _analogueChannelTA = new AnalogueChannelTableAdapter();
            _analogueSignallingChannelTA = new AnalogueSignallingChannelTableAdapter();
            _WANLinkTA = new DeviceDataSetTableAdapters.WANLinkTableAdapter();
            _deviceLiteTA = new DeviceDataSetTableAdapters.DeviceLiteTableAdapter();
            _iSeriesTransmitTTTA = new DeviceDataSetTableAdapters.iSeriesTransmitTestToneTableAdapter();
            _iSeriesAnalogueTTTA = new DeviceDataSetTableAdapters.iSeriesAnalogueTestToneTableAdapter();
            _deviceRecordingStreamTA = new DeviceDataSetTableAdapters.DeviceRecordingStreamTableAdapter();
            _deviceChannelGroupTA = new DeviceDataSetTableAdapters.DeviceChannelGroupTableAdapter();
            _digitalChannelTA = new DeviceDataSetTableAdapters.DigitalChannelTableAdapter();
            _sbRtpChannelTA = new DeviceDataSetTableAdapters.SbRtpChannelTableAdapter();
            _rtpChannelTA = new DeviceDataSetTableAdapters.RtpChannelTableAdapter();
            _remoteLoopbackChannelTA = new DeviceDataSetTableAdapters.RemoteLoopbackChannelTableAdapter();
            _deviceCASPolicyAllocationTA = new DeviceDataSetTableAdapters.DeviceCASPolicyAllocationTableAdapter();
            _peerGatewayTA = new DeviceDataSetTableAdapters.PeerGatewayTableAdapter();
            _deviceRedundancyTA = new DeviceDataSetTableAdapters.DeviceRedundancyTableAdapter();
            _deviceQueryTA = new DeviceDataSetTableAdapters.DeviceQueryTableAdapter();

            // Set the table adapters to not clear before fill
            _deviceTA.ClearBeforeFill = false;
            // With ClearBeforeFill off, each Fill merges into the shared table instead of emptying
            // it first. The find-then-fill loaders depend on this, because a fill for one device
            // must not drop rows, or unsaved edits, already cached for others.
            _gatewayDeviceTA.ClearBeforeFill = false;
            _deviceCommsTA.ClearBeforeFill = false;
            _expansionUnitsTA.ClearBeforeFill = false;
            _iE801DeviceTA.ClearBeforeFill = false;
            _deskstationDeviceTA.ClearBeforeFill = false;
            _iSeriesDeskstationDeviceTA.ClearBeforeFill = false;
            _nGenDeskstationDeviceTA.ClearBeforeFill = false;
            _deviceSubVoiceServiceAllocationTA.ClearBeforeFill = false;
            _lanChannelTA.ClearBeforeFill = false;
            _wanChannelTA.ClearBeforeFill = false;
            _analogueChannelTA.ClearBeforeFill = false;
            _analogueSignallingChannelTA.ClearBeforeFill = false;
            _WANLinkTA.ClearBeforeFill = false;
            // The lite adapter alone clears before filling; its rows are only read through GetData
            // into fresh tables.
            _deviceLiteTA.ClearBeforeFill = true;           
            _iSeriesTransmitTTTA.ClearBeforeFill = false;
            _iSeriesAnalogueTTTA.ClearBeforeFill = false;
            _deviceRecordingStreamTA.ClearBeforeFill = false;
            _deviceChannelGroupTA.ClearBeforeFill = false;
            _digitalChannelTA.ClearBeforeFill = false;
            _sbRtpChannelTA.ClearBeforeFill = false;            
            _rtpChannelTA.ClearBeforeFill = false;
            _remoteLoopbackChannelTA.ClearBeforeFill = false;
            _deviceCASPolicyAllocationTA.ClearBeforeFill = false;
            _peerGatewayTA.ClearBeforeFill = false;
            _deviceRedundancyTA.ClearBeforeFill = false;

            // Set all the database connections
            _deviceTA.Connection = connection;
            // Every adapter gets the same connection, so AddToTransaction can later put them all
            // into one transaction on it.
            _deskstationDeviceTA.Connection = connection;
            _iSeriesDeskstationDeviceTA.Connection = connection;
            _nGenDeskstationDeviceTA.Connection = connection;
            _gatewayDeviceTA.Connection = connection;
            _deviceCommsTA.Connection = connection;
            _expansionUnitsTA.Connection = connection;
            _iE801DeviceTA.Connection = connection;
            _deviceSubVoiceServiceAllocationTA.Connection = connection;
            _lanChannelTA.Connection = connection;
            _wanChannelTA.Connection = connection;
            _analogueChannelTA.Connection = connection;
            _analogueSignallingChannelTA.Connection = connection;
            _WANLinkTA.Connection = connection;
            // Reading this property builds the lazily created allocation adapter here, so it gets
            // the shared connection too.
            SvsAllcationTA.Connection = connection;
            _deviceLiteTA.Connection = connection;
            _iSeriesTransmitTTTA.Connection = connection;
            _iSeriesAnalogueTTTA.Connection = connection;
            _deviceRecordingStreamTA.Connection = connection;
            _deviceChannelGroupTA.Connection = connection;
            _digitalChannelTA.Connection = connection;
            _sbRtpChannelTA.Connection = connection;
            _rtpChannelTA.Connection = connection;
            _remoteLoopbackChannelTA.Connection = connection;
            _deviceCASPolicyAllocationTA.Connection = connection;
            _peerGatewayTA.Connection = connection;
            _deviceRedundancyTA.Connection = connection;
            _deviceQueryTA.Connection = connection;

            // Register delegates for the ObjectCachingMapper pattern
            _deviceTA.RegisterEvents();
            _iE801DeviceTA.RegisterEvents();
            _WANLinkTA.RegisterEvents();

            // Initialise the dataset
            _ds = new DeviceDataSet();
            _ds.Device.EnableCharacterValidation();
        }

        #region List Methods

        /// <summary>
        /// Get the Ids of all the devices that are marked as out of sync without updating the tag. This method is used by the CMS Watchdog.
        /// </summary>
        public ReadOnlyCollection<int> ListIdsByOutOfSyncNoReset()
        {
            // Reads a fresh table from the adapter and keeps only the IDs; the rows are not
            // imported into _ds, so unsaved devices in the cache are never part of the result.
            List<int> idList = new List<int>();
            foreach (DeviceDataSet.DeviceRow row in
                _deviceTA.GetDataByOutOfSyncNoReset())
            {
                idList.Add(row.ID);
            }
            return idList.AsReadOnly();
        }

        /// <summary>
        /// Like the method above, this reads stored devices only, without touching the cache, and
        /// returns an empty collection when the site has none.
        /// </summary>
        public ReadOnlyCollection<int> ListIdsBySite(int siteId)
        {
            List<int> idList = new List<int>();
            foreach (DeviceDataSet.DeviceRow row in
                _deviceTA.GetDataBySite(siteId))
            {
                idList.Add(row.ID);
            }
            return idList.AsReadOnly();
        }

        /// <summary>
        /// Region variant of the ID list; it reads stored rows only and ignores cached, unsaved
        /// devices.
        /// </summary>
        public ReadOnlyCollection<int> ListIdsByRegion(int regionId)
        {
            List<int> idList = new List<int>();
            foreach (DeviceDataSet.DeviceRow row in
                _deviceTA.GetDataByRegion(regionId))
            {
                idList.Add(row.ID);
            }
            return idList.AsReadOnly();
        }

        /// <summary>
        /// Each List method in this region runs one query and passes the result to
        /// CompleteDeviceObjectListAndImport. That method reuses cached rows, imports the rest, and
        /// builds a typed model object per row, so an empty result gives an empty collection.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListByCMSServer(int id)
        {
            return CompleteDeviceObjectListAndImport(
                _deviceTA.GetDataByCMSServer(id)).AsReadOnly();
        }

        /// <summary>
        /// Same as ListByCMSServer but filtered by the primary-server query; cached rows still
        /// replace fetched ones.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListByPrimaryCMSServer(int id)
        {
            return CompleteDeviceObjectListAndImport(
                _deviceTA.GetDataByPrimaryCMSServer(id)).AsReadOnly();
        }

        /// <summary>
        /// The address ID selects devices through the CMS server address query; the returned
        /// objects wrap cached rows, so edits to them are saved by Update.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListByCMSServerAddress(int addressId)
        {
            return CompleteDeviceObjectListAndImport(
                _deviceTA.GetDataByCMSServerAddress(addressId)).AsReadOnly();
        }

        /// <summary>
        /// SNMP manager lookup; it has the same import and build steps as the other list methods.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListBySnmpManager(int snmpId)
        {
            return CompleteDeviceObjectListAndImport(
                _deviceTA.GetDataBySnmpManager(snmpId)).AsReadOnly();
        }

        /// <summary>
        /// Filters by SNMP manager address ID; it has the same import and build steps as the other
        /// list methods.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListBySnmpManagerAddress(int snmpAddressId)
        {
            return CompleteDeviceObjectListAndImport(
                _deviceTA.GetDataBySnmpManagerAddress(snmpAddressId)).AsReadOnly();
        }

        /// <summary>
        /// Builds full device objects for a region, and each object may load extension rows from
        /// the database while being built.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListByRegion(int regionId)
        {
            return CompleteDeviceObjectListAndImport(
                _deviceTA.GetDataByRegion(regionId)).AsReadOnly();
        }

        /// <summary>
        /// Site variant. Building each device loads its extension rows, so a stored device with a
        /// missing extension row makes the whole call throw DataAccessException.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListBySite(int siteID)
        {
            return CompleteDeviceObjectListAndImport(
                _deviceTA.GetDataBySite(siteID)).AsReadOnly();
        }

        /// <summary>
        /// usePublicAddress is passed straight to the query as a second filter next to the region.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListByRegionAndUsePublicAddress(int regionId, bool usePublicAddress)
        {
            DeviceDataSet.DeviceDataTable deviceTable = _deviceTA.GetDataByRegionAndUsePublicAddress(
                        regionId, usePublicAddress);
            return CompleteDeviceObjectListAndImport(deviceTable).AsReadOnly();
        }

        /// <summary>
        /// A single voice-service filter is passed to the query; results go through the shared
        /// import-and-build path.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListByVoiceServiceAndISeries(int voiceServiceId)
        {
            DeviceDataSet.DeviceDataTable deviceTable = _deviceTA.GetDataByVoiceServiceAndISeries(voiceServiceId);
            return CompleteDeviceObjectListAndImport(deviceTable).AsReadOnly();
        }

        /// <summary>
        /// Both IDs are passed to the query in the order shown; the result is built like the other
        /// lists.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListBySubVoiceServiceAndRegionAndISeries(
            int subVoiceServiceId, int regionId)
        {
            DeviceDataSet.DeviceDataTable deviceTable = _deviceTA.GetDataBySubVoiceServiceAndRegionAndISeries(
                subVoiceServiceId, regionId);
            return CompleteDeviceObjectListAndImport(deviceTable).AsReadOnly();
        }

        /// <summary>
        /// Uses the collection query of the device adapter and imports its rows like every other
        /// list method.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListDeviceByCloudBaseCollection(int cloudBaseCollectionId)
        {
            DeviceDataSet.DeviceDataTable deviceTable = _deviceTA.GetDataByCollection(cloudBaseCollectionId);
            return CompleteDeviceObjectListAndImport(deviceTable).AsReadOnly();
        }

        /// <summary>
        /// The region ID goes first and the sub voice service ID second, matching the query's
        /// parameter order rather than the method name.
        /// </summary>
        internal ReadOnlyCollection<BusinessModel.Device> ListIG330ByRegionAndSubVoiceService(
            int regionId, int subVoiceServiceId)
        {
            DeviceDataSet.DeviceDataTable deviceTable = _deviceTA.GetDataIG330ByRegionSubVoiceService(regionId, subVoiceServiceId);
            return CompleteDeviceObjectListAndImport(deviceTable).AsReadOnly();
        }

        /// <summary>
        /// Media RTP gateway lookup; built through the shared import path.
        /// </summary>
        internal ReadOnlyCollection<BusinessModel.Device> ListIG330ByMediaRtpGateway(int mediaRtpGatewayId)
        {
            DeviceDataSet.DeviceDataTable deviceTable = _deviceTA.GetDataIG330ByMediaRtpGateway(mediaRtpGatewayId);
            return CompleteDeviceObjectListAndImport(deviceTable).AsReadOnly();
        }

        /// <summary>
        /// Media SbRTP lookup; built through the shared import path.
        /// </summary>
        internal ReadOnlyCollection<BusinessModel.Device> ListIG330ByMediaSbRtp(int mediaSbRtpId)
        {
            DeviceDataSet.DeviceDataTable deviceTable = _deviceTA.GetDataIG330ByMediaSbRtp(mediaSbRtpId);
            return CompleteDeviceObjectListAndImport(deviceTable).AsReadOnly();
        }

        /// <summary>
        /// Voice service lookup with the IG330 query; built through the shared import path.
        /// </summary>
        internal ReadOnlyCollection<BusinessModel.Device> ListIG330ByVoiceService(int voiceServiceId)
        {
            DeviceDataSet.DeviceDataTable deviceTable = _deviceTA.GetDataIG330ByVoiceServiceId(voiceServiceId);
            return CompleteDeviceObjectListAndImport(deviceTable).AsReadOnly();
        }

        /// <summary>
        /// Voice service and region are both passed to the IG330 query; built through the shared
        /// import path.
        /// </summary>
        internal ReadOnlyCollection<BusinessModel.Device> ListByVoiceServiceAndRegionAndIG330(
            int voiceServiceId, int regionId)
        {
            DeviceDataSet.DeviceDataTable deviceTable = _deviceTA.GetDataByVoiceServiceAndRegionAndIG330(voiceServiceId, regionId);
            return CompleteDeviceObjectListAndImport(deviceTable).AsReadOnly();
        }

        /// <summary>
        /// Queries by voice service allocation and region; built through the shared import path.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListByVoiceServiceAllocationAndRegion(
            int voiceServiceId, int regionId)
        {
            DeviceDataSet.DeviceDataTable deviceTable = _deviceTA.GetDataByVoiceServiceAllocationAndRegion(voiceServiceId, regionId);
            return CompleteDeviceObjectListAndImport(deviceTable).AsReadOnly();
        }

        /// <summary>
        /// Both arguments go to the sub voice service allocation query; built through the shared
        /// import path.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListBySubVoiceServiceAllocation(
            int subVoiceServiceId, int regionId)
        {
            DeviceDataSet.DeviceDataTable deviceTable = _deviceTA.GetDataBySubVoiceServiceAllocation(subVoiceServiceId, regionId);
            return CompleteDeviceObjectListAndImport(deviceTable).AsReadOnly();
        }

        /// <summary>
        /// Only a region filter is passed; the seated condition is part of the query.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListBySeatedAndRegion(int regionId)
        {
            DeviceDataSet.DeviceDataTable deviceTable = _deviceTA.GetDataBySeatedAndRegion(regionId);
            return CompleteDeviceObjectListAndImport(deviceTable).AsReadOnly();
        }

        /// <summary>
        /// RTP connection address lookup; built through the shared import path.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListByRtpConnectionAddress(int addressId)
        {
            DeviceDataSet.DeviceDataTable deviceTable = _deviceTA.GetDataByRTPConnectionAddress(addressId);
            return CompleteDeviceObjectListAndImport(deviceTable).AsReadOnly();
        }

        /// <summary>
        /// WAN link lookup; built through the shared import path.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.Device> ListByWanLink(int wanLinkId)
        {
            DeviceDataSet.DeviceDataTable deviceTable = _deviceTA.GetDataByWanLink(wanLinkId);
            return CompleteDeviceObjectListAndImport(deviceTable).AsReadOnly();
        }

        #endregion

        #region Load Methods

        /// <summary>
        /// A null scalar means no device matches the user and voice service, and null is returned
        /// instead of throwing.
        /// </summary>
        public BusinessModel.Device LoadBySeatedUserAndVoiceService(int userId, int voiceServiceId)
        {
            BusinessModel.Device device = null;
            object deviceId = _deviceTA.DeviceGetIdByUserAndVoiceService(userId, voiceServiceId);
            if (deviceId != null)
            {
                // The cast assumes the scalar holds an int; the full device object is then built
                // through LoadById.
                device = LoadById((int)deviceId);
            }
            return device;
        }

        /// <summary>
        /// Shorthand that passes loadDeleted as false; see LoadDeviceRow for how the flag chooses
        /// the fill query.
        /// </summary>
        public BusinessModel.Device LoadById(int deviceId)
        {
            return LoadById(deviceId, false);
        }

        public BusinessModel.Device LoadById(int deviceId, bool loadDeleted)
        {
            // Gets the cached or freshly filled device row, which throws RowDoesNotExistException
            // when there is none, and then builds the typed object, loading its extension rows on
            // the way.
            DeviceDataSet.DeviceRow deviceRow = LoadDeviceRow(deviceId, loadDeleted);
            return CompleteDeviceObject(deviceRow);
        }

        /// <summary>
        /// Picks the model class from the stored Type integer. Each branch loads just the extension
        /// rows that class's constructor takes. Gateway, comms, deskstation, iSeries and NGen
        /// loaders throw DataAccessException when their row is missing, so a device with incomplete
        /// extension data can't be built.
        /// </summary>
        private BusinessModel.Device CompleteDeviceObject(DeviceDataSet.DeviceRow deviceRow)
        {
            BusinessModel.Device device;

            // The cast only reaches a case when Type holds one of the DeviceType values listed
            // here; the Create methods below write the integers that must line up with these
            // cases.
            switch ((DeviceType)deviceRow.Type)
            {
                case DeviceType.ID100:
                    DeviceDataSet.GatewayDeviceRow gatewayRow_ID100 = LoadGatewayDeviceRow(deviceRow.ID);
                    DeviceDataSet.DeviceCommsRow commsRow_ID100 = LoadDeviceCommsRow(deviceRow.ID);
                    DeviceDataSet.DeskstationDeviceRow deskstationRow_ID100 = LoadDeskstationDeviceRow(deviceRow.ID);
                    // WAN links are loaded before WAN channels so the links the channels refer to
                    // are cached too.
                    LoadDeviceWanLinks(deviceRow.ID);
                    LoadWanChannels(deviceRow.ID);
                    // The whole shared WANChannel table is passed, not just this device's rows.
                    // After the load above it holds this gateway's channels plus any already
                    // cached for other gateways.
                    device = new ID100(deviceRow, commsRow_ID100, gatewayRow_ID100,
                        _ds.WANChannel, deskstationRow_ID100);
                    break;

                case DeviceType.ID101:
                    DeviceDataSet.GatewayDeviceRow gatewayRow_ID101 = LoadGatewayDeviceRow(deviceRow.ID);
                    DeviceDataSet.DeviceCommsRow commsRow_ID101 = LoadDeviceCommsRow(deviceRow.ID);
                    DeviceDataSet.DeskstationDeviceRow deskstationRow_ID101 = LoadDeskstationDeviceRow(deviceRow.ID);
                    DeviceDataSet.iSeriesDeskstationDeviceRow iSeriesDeskstationRow_ID101 = LoadiSeriesDeskstationDeviceRow(deviceRow.ID);
                    LoadDeviceWanLinks(deviceRow.ID);
                    LoadWanChannels(deviceRow.ID);
                    device = new ID101(deviceRow, commsRow_ID101, gatewayRow_ID101,
                        _ds.WANChannel, deskstationRow_ID101, iSeriesDeskstationRow_ID101);
                    break;

                case DeviceType.ID114:
                    DeviceDataSet.GatewayDeviceRow gatewayRow_ID114 = LoadGatewayDeviceRow(deviceRow.ID);
                    DeviceDataSet.DeviceCommsRow commsRow_ID114 = LoadDeviceCommsRow(deviceRow.ID);
                    DeviceDataSet.DeskstationDeviceRow deskstationRow_ID114 = LoadDeskstationDeviceRow(deviceRow.ID);
                    DeviceDataSet.iSeriesDeskstationDeviceRow iSeriesDeskstationRow_ID114 = LoadiSeriesDeskstationDeviceRow(deviceRow.ID);
                    LoadDeviceWanLinks(deviceRow.ID);
                    LoadWanChannels(deviceRow.ID);
                    device = new ID114(deviceRow, commsRow_ID114, gatewayRow_ID114,
                        _ds.WANChannel, deskstationRow_ID114, iSeriesDeskstationRow_ID114);
                    break;

                case DeviceType.IG114:
                    DeviceDataSet.GatewayDeviceRow gatewayRow_IG114 = LoadGatewayDeviceRow(deviceRow.ID);
                    DeviceDataSet.DeviceCommsRow commsRow_IG114 = LoadDeviceCommsRow(deviceRow.ID);
                    LoadDeviceWanLinks(deviceRow.ID);
                    LoadWanChannels(deviceRow.ID);
                    // IG114 also needs its analogue channels cached before its constructor gets
                    // the shared AnalogueChannel table.
                    LoadAnalogueChannels(deviceRow.ID);
                    device = new IG114(deviceRow, commsRow_IG114, gatewayRow_IG114,
                        _ds.WANChannel, _ds.AnalogueChannel);
                    break;

                case DeviceType.IG124:
                    DeviceDataSet.GatewayDeviceRow gatewayRow_IG124 = LoadGatewayDeviceRow(deviceRow.ID);
                    DeviceDataSet.DeviceCommsRow commsRow_IG124 = LoadDeviceCommsRow(deviceRow.ID);
                    LoadDeviceWanLinks(deviceRow.ID);
                    LoadWanChannels(deviceRow.ID);
                    device = new IG124(deviceRow, commsRow_IG124, gatewayRow_IG124,
                        _ds.WANChannel);
                    break;

                case DeviceType.IG214:
                    DeviceDataSet.GatewayDeviceRow gatewayRow_IG214 = LoadGatewayDeviceRow(deviceRow.ID);
                    DeviceDataSet.DeviceCommsRow commsRow_IG214 = LoadDeviceCommsRow(deviceRow.ID);
                    LoadDeviceWanLinks(deviceRow.ID);
                    LoadWanChannels(deviceRow.ID);
                    LoadAnalogueChannels(deviceRow.ID);
                    // IG214 needs analogue channels and their signalling rows; both shared tables
                    // are passed whole.
                    LoadAnalogueSignallingChannels(deviceRow.ID);
                    device = new IG214(deviceRow, commsRow_IG214, gatewayRow_IG214,
                        _ds.WANChannel, _ds.AnalogueChannel, _ds.AnalogueSignallingChannel);
                    break;

                case DeviceType.ID808:
                    DeviceDataSet.DeviceCommsRow commsRow_ID808 = LoadDeviceCommsRow(deviceRow.ID);
                    DeviceDataSet.DeskstationDeviceRow deskstationRow_ID808 = LoadDeskstationDeviceRow(deviceRow.ID);
                    DeviceDataSet.NGenDeskstationDeviceRow nGenDeskstationRow_ID808 = LoadNGenDeskstationDeviceRow(deviceRow.ID);
                    DeviceDataSet.iE801DeviceRow iE801Row1_ID808;
                    DeviceDataSet.iE801DeviceRow iE801Row2_ID808;
                    // The iE801 rows for units 1 and 2 are not checked for null; if a unit has no
                    // stored row it is passed on as null.
                    LoadiE801DeviceRows(deviceRow.ID, out iE801Row1_ID808, out iE801Row2_ID808);
                    device = new ID808(deviceRow, commsRow_ID808, nGenDeskstationRow_ID808,
                        deskstationRow_ID808, iE801Row1_ID808, iE801Row2_ID808);
                    break;

                case DeviceType.IDUCX:
                    DeviceDataSet.DeviceCommsRow commsRow_IDUCX = LoadDeviceCommsRow(deviceRow.ID);
                    DeviceDataSet.DeskstationDeviceRow deskstationRow_IDUCX = LoadDeskstationDeviceRow(deviceRow.ID);
                    DeviceDataSet.NGenDeskstationDeviceRow nGenDeskstationRow_IDUCX = LoadNGenDeskstationDeviceRow(deviceRow.ID);
                    DeviceDataSet.iE801DeviceRow iE801Row1_IDUCX;
                    DeviceDataSet.iE801DeviceRow iE801Row2_IDUCX;
                    LoadiE801DeviceRows(deviceRow.ID, out iE801Row1_IDUCX, out iE801Row2_IDUCX);
                    device = new iDUCX(deviceRow, commsRow_IDUCX, nGenDeskstationRow_IDUCX,
                        deskstationRow_IDUCX, iE801Row1_IDUCX, iE801Row2_IDUCX);
                    break;

                case DeviceType.IG330:
                    DeviceDataSet.GatewayDeviceRow gatewayRow_IG330 = LoadGatewayDeviceRow(deviceRow.ID);
                    DeviceDataSet.DeviceCommsRow commsRow_IG330 = LoadDeviceCommsRow(deviceRow.ID);
                    // The peer gateway and redundancy rows are optional and may be null, for
                    // example when none is stored or the cached row is marked deleted.
                    DeviceDataSet.PeerGatewayRow peerGatewayRow_IG330 = LoadPeerGatewayByGatewayId(deviceRow.ID);
                    DeviceDataSet.DeviceRedundancyRow deviceRedundancyRow_IG330 = LoadDeviceRedundancyRow(deviceRow.ID);
                    device = new IG330(deviceRow, commsRow_IG330, gatewayRow_IG330, peerGatewayRow_IG330, deviceRedundancyRow_IG330);
                    break;

                case DeviceType.ID712:
                    DeviceDataSet.DeviceCommsRow commsRow_ID712 = LoadDeviceCommsRow(deviceRow.ID);
                    DeviceDataSet.DeskstationDeviceRow deskstationRow_ID712 = LoadDeskstationDeviceRow(deviceRow.ID);
                    DeviceDataSet.NGenDeskstationDeviceRow nGenDeskstationRow_ID712 = LoadNGenDeskstationDeviceRow(deviceRow.ID);
                    device = new ID712(deviceRow, commsRow_ID712, nGenDeskstationRow_ID712, deskstationRow_ID712);
                    break;

                case DeviceType.SE708:
                    DeviceDataSet.DeviceCommsRow commsRow_SE708 = LoadDeviceCommsRow(deviceRow.ID);
                    DeviceDataSet.DeskstationDeviceRow deskstationRow_SE708 = LoadDeskstationDeviceRow(deviceRow.ID);
                    DeviceDataSet.NGenDeskstationDeviceRow nGenDeskstationRow_SE708 = LoadNGenDeskstationDeviceRow(deviceRow.ID);
                    device = new SE708(deviceRow, commsRow_SE708, nGenDeskstationRow_SE708, deskstationRow_SE708);
                    break;

                case DeviceType.ID704:
                    DeviceDataSet.DeviceCommsRow commsRow_ID704 = LoadDeviceCommsRow(deviceRow.ID);
                    DeviceDataSet.DeskstationDeviceRow deskstationRow_ID704 = LoadDeskstationDeviceRow(deviceRow.ID);
                    DeviceDataSet.NGenDeskstationDeviceRow nGenDeskstationRow_ID704 = LoadNGenDeskstationDeviceRow(deviceRow.ID);
                    device = new ID704(deviceRow, commsRow_ID704, nGenDeskstationRow_ID704, deskstationRow_ID704);
                    break;

                case DeviceType.ID924:
                    // ID924 is built by its own helper, which fetches the device row again through
                    // LoadID924DeviceRow.
                    device = CreateID924(deviceRow);
                    break;

                default:
                    // Any Type value without a branch above ends here, so a new DeviceType needs
                    // its own case before such devices can be loaded.
                    throw new BadLogicException(
                        "Unknown device type in CompleteDeviceObject");
            }

            return device;
        }

        /// <summary>
        /// Fetches comms, deskstation and NGen rows, each of which throws when missing.
        /// LoadID924DeviceRow finds the same cached device row the caller already holds, so no
        /// second fetch happens.
        /// </summary>
        private BusinessModel.Device CreateID924(DeviceDataSet.DeviceRow deviceRow)
        {
            DeviceDataSet.DeviceCommsRow commsRow = LoadDeviceCommsRow(deviceRow.ID);
            DeviceDataSet.DeskstationDeviceRow deskstationRow = LoadDeskstationDeviceRow(deviceRow.ID);
            DeviceDataSet.NGenDeskstationDeviceRow nGenDeskstationRow = LoadNGenDeskstationDeviceRow(deviceRow.ID);          
            return new ID924(LoadID924DeviceRow(deviceRow.ID), commsRow, deskstationRow, nGenDeskstationRow);
        }

        public BusinessModel.Device LoadDeskstationByUser(int userId)
        {
            BusinessModel.Device device = null;
            // A null scalar means the user has no deskstation, and null is returned; otherwise the
            // device is built through LoadById.
            object deviceId = _deviceTA.DeviceGetDeskstationIdByUser(userId);
            if (deviceId != null)
            {
                device = LoadById((int)deviceId);
            }
            return device;
        }

        /// <summary>
        /// Shorthand that hides devices flagged ToBeDeleted.
        /// </summary>
        public BusinessModel.Device LoadByMacAddress(string macAddress)
        {
            return LoadByMacAddress(macAddress, false);
        }

        public BusinessModel.Device LoadByMacAddress(string macAddress, bool loadDeleted)
        {
            BusinessModel.Device device = null;
            // The MAC address goes through MacAddress.Clean, as the Create methods do when storing
            // it, so the lookup uses the same form as the stored value.
            object deviceId = _deviceTA.DeviceGetIdByMAC(MacAddress.Clean(macAddress));
            if (deviceId != null)
            {
                // The device is loaded with deleted devices included so its ToBeDeleted flag can
                // be checked here. A flagged device is hidden as null unless loadDeleted is set.
                device = LoadById((int)deviceId, true);
                if (device.ToBeDeleted && !loadDeleted)
                {
                    return null;
                }
            }
            return device;
        }

        /// <summary>
        /// Shorthand that fetches with deleted devices excluded when the row isn't cached.
        /// </summary>
        private DeviceDataSet.DeviceRow LoadDeviceRow(int deviceId)
        {
            return LoadDeviceRow(deviceId, false);
        }

        /// <summary>
        /// Returns the cached row when one exists, whatever loadDeleted says. Only on a miss does
        /// the flag choose FillAllByID or FillByID. A second FindByID after the fill detects an ID
        /// with no stored row and throws RowDoesNotExistException.
        /// </summary>
        private DeviceDataSet.DeviceRow LoadDeviceRow(int deviceId, bool loadDeleted)
        {
            // Try to load in memory from the dataset.
            DeviceDataSet.DeviceRow deviceRow = _ds.Device.FindByID(deviceId);

            // Not already in memory so go get it from the database.
            if (deviceRow == null)
            {
                if (loadDeleted)
                {
                    _deviceTA.FillAllByID(_ds.Device, deviceId);
                }
                else
                {
                    _deviceTA.FillByID(_ds.Device, deviceId);
                }

                deviceRow = _ds.Device.FindByID(deviceId);
                if (deviceRow == null)
                {
                    throw new RowDoesNotExistException(
                        Properties.Resources.DeviceDoesntExist);
                }
            }

            return deviceRow;
        }

        /// <summary>
        /// The extension-row loaders below share one pattern. Each looks up the row by device key,
        /// fills from the database on a miss (merging, since ClearBeforeFill is off), and looks up
        /// again. If there is still no row, it throws DataAccessException with the device-not-found
        /// message.
        /// </summary>
        private DeviceDataSet.GatewayDeviceRow LoadGatewayDeviceRow(int deviceId)
        {
            if (_ds.GatewayDevice.FindByDeviceID(deviceId) == null)
            {
                _gatewayDeviceTA.Fill(_ds.GatewayDevice, deviceId);
            }

            DeviceDataSet.GatewayDeviceRow gatewayDeviceRow =
                _ds.GatewayDevice.FindByDeviceID(deviceId);

            if (gatewayDeviceRow == null)
            {
                throw new DataAccessException(
                    Properties.Resources.DeviceDoesntExist);
            }

            return gatewayDeviceRow;
        }

        /// <summary>
        /// Comms row loader, with the same find, fill and throw steps; every device type in
        /// CompleteDeviceObject needs this row.
        /// </summary>
        private DeviceDataSet.DeviceCommsRow LoadDeviceCommsRow(int deviceId)
        {
            if (_ds.DeviceComms.FindByDeviceID(deviceId) == null)
            {
                _deviceCommsTA.FillByDevice(_ds.DeviceComms, deviceId);
            }

            DeviceDataSet.DeviceCommsRow deviceCommsRow =
                _ds.DeviceComms.FindByDeviceID(deviceId);

            if (deviceCommsRow == null)
            {
                throw new DataAccessException(
                    Properties.Resources.DeviceDoesntExist);
            }

            return deviceCommsRow;
        }

        /// <summary>
        /// Deskstation row loader; it uses the adapter's FillBy query for the device.
        /// </summary>
        private DeviceDataSet.DeskstationDeviceRow LoadDeskstationDeviceRow(int deviceId)
        {
            if (_ds.DeskstationDevice.FindByDeviceID(deviceId) == null)
            {
                _deskstationDeviceTA.FillBy(_ds.DeskstationDevice, deviceId);
            }

            DeviceDataSet.DeskstationDeviceRow deskstationDeviceRow = _ds.DeskstationDevice.FindByDeviceID(deviceId);

            if (deskstationDeviceRow == null)
            {
                throw new DataAccessException(
                    Properties.Resources.DeviceDoesntExist);
            }

            return deskstationDeviceRow;
        }

        /// <summary>
        /// The iSeries table is keyed by DeskstationDeviceID, and the device ID is used as that
        /// key.
        /// </summary>
        private DeviceDataSet.iSeriesDeskstationDeviceRow LoadiSeriesDeskstationDeviceRow(int deviceId)
        {
            if (_ds.iSeriesDeskstationDevice.FindByDeskstationDeviceID(deviceId) == null)
            {
                _iSeriesDeskstationDeviceTA.FillByDeviceID(_ds.iSeriesDeskstationDevice, deviceId);
            }

            DeviceDataSet.iSeriesDeskstationDeviceRow iSeriesDeskstationDeviceRow = _ds.iSeriesDeskstationDevice.FindByDeskstationDeviceID(deviceId);

            if (iSeriesDeskstationDeviceRow == null)
            {
                throw new DataAccessException(
                    Properties.Resources.DeviceDoesntExist);
            }

            return iSeriesDeskstationDeviceRow;
        }

        /// <summary>
        /// The NGen table is also keyed by DeskstationDeviceID, and the device ID is used as that
        /// key.
        /// </summary>
        private DeviceDataSet.NGenDeskstationDeviceRow LoadNGenDeskstationDeviceRow(int deviceId)
        {
            if (_ds.NGenDeskstationDevice.FindByDeskstationDeviceID(deviceId) == null)
            {
                _nGenDeskstationDeviceTA.FillByDeviceID(_ds.NGenDeskstationDevice, deviceId);
            }

            DeviceDataSet.NGenDeskstationDeviceRow nGenDeskstationDeviceRow = _ds.NGenDeskstationDevice.FindByDeskstationDeviceID(deviceId);

            if (nGenDeskstationDeviceRow == null)
            {
                throw new DataAccessException(
                    Properties.Resources.DeviceDoesntExist);
            }

            return nGenDeskstationDeviceRow;
        }

        /// <summary>
        /// Finds the device row in the cache or fills it with deleted devices excluded, then throws
        /// DataAccessException rather than RowDoesNotExistException when it is absent.
        /// </summary>
        private DeviceDataSet.DeviceRow LoadID924DeviceRow(int deviceId)
        {
            if (_ds.Device.FindByID(deviceId) == null)
            {
                _deviceTA.FillByID(_ds.Device, deviceId);
            }

            DeviceDataSet.DeviceRow deviceRow = _ds.Device.FindByID(deviceId);

            if (deviceRow == null)
            {
                throw new DataAccessException(Properties.Resources.DeviceDoesntExist);
            }

            return deviceRow;
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Builds model objects for every device row held in _ds, skipping the ID in ignoreThisOne
        /// when it has a value. Each call goes through CompleteDeviceObject, which may fill
        /// extension tables as it goes.
        /// </summary>
        private List<BusinessModel.Device> CompleteDeviceObjectLists(int? ignoreThisOne)
        {
            List<BusinessModel.Device> deviceList = new List<BusinessModel.Device>();

            foreach (DeviceDataSet.DeviceRow deviceRow in _ds.Device)
            {
                if (ignoreThisOne.HasValue && deviceRow.ID == ignoreThisOne.Value)
                {
                    continue;
                }

                BusinessModel.Device device = CompleteDeviceObject(deviceRow);
                if (device != null)
                {
                    deviceList.Add(device);
                }
            }

            return deviceList;
        }

        /// <summary>
        /// Converts a device table to a list of Device objects
        /// </summary>
        /// <param name="theDeviceTable">The Device data table to convert</param>
        /// <param name="theSourceDeviceId">The source device (if any) to ignore</param>
        /// <returns>List of device objects</returns>
        private List<BusinessModel.Device> CompleteDeviceObjectListAndImport(DeviceDataSet.DeviceDataTable theDeviceTable, int? theSourceDeviceId = null)
        {
            List<BusinessModel.Device> deviceList = new List<BusinessModel.Device>();

            DeviceDataSet.DeviceDataTable deviceTable = theDeviceTable;

            foreach (DeviceDataSet.DeviceRow theDeviceRow in deviceTable)
            {
                //Note, if a source device is specified we MUST ignore it
                if (theSourceDeviceId.HasValue && theDeviceRow.ID == theSourceDeviceId.Value)
                { continue; }

                //Note, if the device is already loaded, use that                
                DeviceDataSet.DeviceRow deviceRow =  _ds.Device.FindByID(theDeviceRow.ID);

                if (deviceRow == null)
                {
                    // ImportRow copies the fetched row, with its state, into the cache so later
                    // edits through the model object land in _ds and are saved by Update. A row
                    // already cached is kept as it is, so unsaved local changes are not
                    // overwritten. Example: a query returns devices 5 and 9 while 5 is cached with
                    // edits; the cached 5 is used and only 9 is imported.
                    this._ds.Device.ImportRow(theDeviceRow);
                    deviceRow = _ds.Device.FindByID(theDeviceRow.ID);
                }

                BusinessModel.Device device = CompleteDeviceObject(deviceRow);
                if (device != null)
                {
                    deviceList.Add(device);
                }
            }

            return deviceList;
        }

        #endregion

        #region Device lite

        /// <summary>
        /// Each lite list wraps rows of a freshly fetched table. Nothing is added to _ds, so
        /// changes to these objects are not written by Update.
        /// </summary>
        internal ReadOnlyCollection<DeviceLite> ListLiteByCollection(int collectionId)
        {
            List<DeviceLite> deviceLiteList = new List<DeviceLite>();
            foreach (DeviceDataSet.DeviceLiteRow row in _deviceLiteTA.GetDataByCollection(collectionId))
            {
                deviceLiteList.Add(new DeviceLite(row));
            }
            return deviceLiteList.AsReadOnly();
        }

        /// <summary>
        /// Cloud base server variant; it returns a new read-only list per call.
        /// </summary>
        internal ReadOnlyCollection<DeviceLite> ListLiteByCloudBaseServer(int cloudBaseServerId)
        {
            List<DeviceLite> deviceLiteList = new List<DeviceLite>();
            foreach (DeviceDataSet.DeviceLiteRow row in _deviceLiteTA.GetDataByCloudBaseServer(cloudBaseServerId))
            {
                deviceLiteList.Add(new DeviceLite(row));
            }
            return deviceLiteList.AsReadOnly();
        }

        /// <summary>
        /// Region and voice service are passed in that order; which gateways count as destinations
        /// is decided by the query.
        /// </summary>
        internal ReadOnlyCollection<DeviceLite> ListLiteIG330DestinationGateways(
            int regionId,  int voiceServiceId)
        {
            List<DeviceLite> deviceLiteList = new List<DeviceLite>();
            foreach (DeviceDataSet.DeviceLiteRow row in
                _deviceLiteTA.GetDataByIG330DestinationGatewaysOnRegion( regionId, voiceServiceId))
            {
                deviceLiteList.Add(new DeviceLite(row));
            }
            return deviceLiteList.AsReadOnly();
        }

        /// <summary>
        /// The source device and channel number are passed to the query together with region and
        /// voice service; which gateways are available is decided by the query.
        /// </summary>
        internal ReadOnlyCollection<DeviceLite> ListLiteAvailableHubGateways(
            int regionId, int voiceServiceId, int sourceDeviceId, int channelNumber)
        {
            List<DeviceLite> deviceLiteList = new List<DeviceLite>();
            foreach (DeviceDataSet.DeviceLiteRow row in
                _deviceLiteTA.GetDataByAvailableHubGatewaysOnRegion(
                        regionId, voiceServiceId, sourceDeviceId, channelNumber))
            {
                deviceLiteList.Add(new DeviceLite(row));
            }
            return deviceLiteList.AsReadOnly();
        }

        /// <summary>
        /// Same argument set as the hub query, against the 3-mesh query.
        /// </summary>
        internal ReadOnlyCollection<DeviceLite> ListLiteAvailable3MeshGateways(
            int regionId, int voiceServiceId, int sourceDeviceId, int channelNumber)
        {
            List<DeviceLite> deviceLiteList = new List<DeviceLite>();
            foreach (DeviceDataSet.DeviceLiteRow row in
                _deviceLiteTA.GetDataByAvailable3MeshGatewaysOnRegion(
                    regionId, voiceServiceId, sourceDeviceId, channelNumber))
            {
                deviceLiteList.Add(new DeviceLite(row));
            }
            return deviceLiteList.AsReadOnly();
        }

        /// <summary>
        /// Same argument set as the hub query, against the 5-mesh query.
        /// </summary>
        internal ReadOnlyCollection<DeviceLite> ListLiteAvailable5MeshGateways(
            int regionId, int voiceServiceId, int sourceDeviceId, int channelNumber)
        {
            List<DeviceLite> deviceLiteList = new List<DeviceLite>();
            foreach (DeviceDataSet.DeviceLiteRow row in
                _deviceLiteTA.GetDataByAvailable5MeshGatewaysOnRegion(
                    regionId, voiceServiceId, sourceDeviceId, channelNumber))
            {
                deviceLiteList.Add(new DeviceLite(row));
            }
            return deviceLiteList.AsReadOnly();
        }

        /// <summary>
        /// The receiver device ID is the third query argument; rows are wrapped without caching.
        /// </summary>
        internal ReadOnlyCollection<DeviceLite> ListLiteNetworkAddressGateways(
            int regionId, int voiceServiceId, int receiverDeviceId)
        {
            DeviceDataSet.DeviceLiteDataTable dataTable =
                _deviceLiteTA.GetDataByNetworkAddressGatewaysOnRegion(regionId, voiceServiceId, receiverDeviceId);
            List<DeviceLite> deviceLiteList = new List<DeviceLite>();
            foreach (DeviceDataSet.DeviceLiteRow row in dataTable)
            {
                deviceLiteList.Add(new DeviceLite(row));
            }
            return deviceLiteList.AsReadOnly();
        }

        #endregion

        #region Lan channel

        /// <summary>
        /// Imports each stored LAN channel of the device that isn't already cached under its
        /// DeviceID+ChannelNumber key, leaving cached rows and their edits untouched.
        /// </summary>
        void LoadLanChannels(int deviceId)
        {
            foreach (DeviceDataSet.LANChannelRow row in _lanChannelTA.GetDataByDevice(deviceId).Rows)
            {
                if (_ds.LANChannel.FindByDeviceIDChannelNumber(row.DeviceID, row.ChannelNumber) == null)
                {
                    _ds.LANChannel.ImportRow(row);
                }
            }
        }

        /// <summary>
        /// Fills one channel only on a miss; a channel absent from the database stays absent, and
        /// callers find that with their own lookup.
        /// </summary>
        void LoadLanChannel(int deviceId, int channelNumber)
        {
            if (_ds.LANChannel.FindByDeviceIDChannelNumber(deviceId, channelNumber) == null)
            {
                _lanChannelTA.FillByDeviceAndChannel(_ds.LANChannel, deviceId, channelNumber);
                _ds.LANChannel.FindByDeviceIDChannelNumber(deviceId, channelNumber);
            }
        }

        /// <summary>
        /// Scans the whole cached LAN table after the load, so only rows for this device are
        /// wrapped, including edits made earlier in this instance.
        /// </summary>
        public ReadOnlyCollection<LanDeviceChannel> ListLanChannelsByDevice(int deviceId)
        {
            LoadLanChannels(deviceId);
            List<LanDeviceChannel> list = new List<LanDeviceChannel>();
            foreach (DeviceDataSet.LANChannelRow row in _ds.LANChannel)
            {
                if (row.DeviceID == deviceId)
                {
                    list.Add(new LanDeviceChannel(row));
                }
            }
            return list.AsReadOnly();
        }

        /// <summary>
        /// This does not create a LAN channel row; it gives an existing stored channel a sub voice
        /// service. Only services flagged static multicast are candidates, and when none exists
        /// null is returned. device.RegionId must have a value or .Value throws.
        /// </summary>
        public LanDeviceChannel NewLanChannel(BusinessModel.Device device, int channelNumber, int VoiceServiceId)
        {       
            int? subVoiceServiceId = AllocateSubVoiceService(VoiceServiceId, device.RegionId.Value, true);
            if (!subVoiceServiceId.HasValue)
            {
                return null;
            }

            LoadLanChannel(device.Id, channelNumber);
            DeviceDataSet.LANChannelRow row = _ds.LANChannel.FindByDeviceIDChannelNumber(device.Id, channelNumber);
            if (row == null)
            {
                // The channel must already exist in the database; a device with no such channel
                // number ends here.
                throw new DataAccessException("Failed to assign new lan channel");
            }
            // Setting the fields marks the row modified, so ClearAllModifiedLanChannels and the
            // LAN write in Update pick it up.
            row.SubVoiceServiceID = subVoiceServiceId.Value;
            row.SbRtpTransmit = true;
            return new LanDeviceChannel(row);
        }

        public int CountOtherLanMixersByVoiceServiceAndRegion(int deviceId, int voiceServiceId, int regionId)
        {
            // The scalar is cast to int? so a null result counts as zero.
            return ((int?)_deviceTA.DeviceCountOtherLanMixersByVoiceServiceAndRegion(deviceId, voiceServiceId, regionId)).GetValueOrDefault();
        }

        /// <summary>
        /// The row is not deleted. Its sub voice service is cleared and SbRtpTransmit is set, which
        /// Update writes as a modification. A channel that can't be found is left alone without
        /// error.
        /// </summary>
        public void DeleteLanChannel(int deviceId, int channelNumber)
        {
            LoadLanChannel(deviceId, channelNumber);
            DeviceDataSet.LANChannelRow row = _ds.LANChannel.FindByDeviceIDChannelNumber(deviceId, channelNumber);
            if (row != null)
            {
                row.SetSubVoiceServiceIDNull();
                row.SbRtpTransmit = true;
            }
        }

        /// <summary>
        /// Same as DeleteLanChannel, but for every cached channel of the device after the device's
        /// stored channels are imported.
        /// </summary>
        public void DeleteLanChannels(int deviceId)
        {
            LoadLanChannels(deviceId);
            foreach (DeviceDataSet.LANChannelRow row in _ds.LANChannel)
            {
                if (row.DeviceID == deviceId)
                {
                    row.SetSubVoiceServiceIDNull();
                    row.SbRtpTransmit = true;
                }
            }
        }

        /// <summary>
        /// For each stored empty channel, the cached row is preferred. On a miss the whole device
        /// is first loaded through LoadById, which throws for a device it can't load, and the
        /// fetched row is imported only if that still didn't cache the channel. The returned
        /// objects therefore always wrap rows in _ds.
        /// </summary>
        public ReadOnlyCollection<LanDeviceChannel> ListEmptyLanChannels(int regionId, int subVoiceServiceId)
        {
            List<LanDeviceChannel> lanchannelList = new List<LanDeviceChannel>();
            foreach (DeviceDataSet.LANChannelRow lanchannelTaRow in
                _lanChannelTA.GetEmptyDataByRegionAndSubVoiceService(regionId, subVoiceServiceId).Rows)
            {
                DeviceDataSet.LANChannelRow lanchannelRow = _ds.LANChannel.FindByDeviceIDChannelNumber(
                    lanchannelTaRow.DeviceID, lanchannelTaRow.ChannelNumber);
                if (lanchannelRow == null)
                {
                    LoadById(lanchannelTaRow.DeviceID);
                    lanchannelRow = _ds.LANChannel.FindByDeviceIDChannelNumber(
                        lanchannelTaRow.DeviceID, lanchannelTaRow.ChannelNumber);
                    if (lanchannelRow == null)
                    {
                        _ds.LANChannel.ImportRow(lanchannelTaRow);
                        lanchannelRow = _ds.LANChannel.FindByDeviceIDChannelNumber(
                            lanchannelTaRow.DeviceID, lanchannelTaRow.ChannelNumber);
                    }
                }
                lanchannelList.Add(new LanDeviceChannel(lanchannelRow));
            }
            return lanchannelList.AsReadOnly();
        }

        /// <summary>
        /// Has the same cache-first, device-load, then-import sequence as ListEmptyLanChannels,
        /// over channels for the voice service and region.
        /// </summary>
        public ReadOnlyCollection<LanDeviceChannel> ListLanChannelsForVoiceServiceAndRegion(int voiceServiceId, int regionId)
        {
            List<LanDeviceChannel> lanchannelList = new List<LanDeviceChannel>();
            DeviceDataSet.LANChannelDataTable lanchannelTable =
                _lanChannelTA.GetDataByVoiceServiceAndRegion(voiceServiceId, regionId);
            DeviceDataSet.LANChannelRow lanchannelRow = null;
            foreach (DeviceDataSet.LANChannelRow lanchannelTaRow in lanchannelTable.Rows)
            {

                lanchannelRow = _ds.LANChannel.FindByDeviceIDChannelNumber(
                lanchannelTaRow.DeviceID, lanchannelTaRow.ChannelNumber);
                if (lanchannelRow == null)
                {
                    LoadById(lanchannelTaRow.DeviceID);
                    lanchannelRow = _ds.LANChannel.FindByDeviceIDChannelNumber(
                        lanchannelTaRow.DeviceID, lanchannelTaRow.ChannelNumber);
                    if (lanchannelRow == null)
                    {
                        _ds.LANChannel.ImportRow(lanchannelTaRow);
                        lanchannelRow = _ds.LANChannel.FindByDeviceIDChannelNumber(
                            lanchannelTaRow.DeviceID, lanchannelTaRow.ChannelNumber);
                    }
                }
                lanchannelList.Add(new LanDeviceChannel(lanchannelRow));                
            }
            return lanchannelList.AsReadOnly();
        }

        #endregion

        #region WAN channel

        /// <summary>
        /// FindWanLinkRow also sees deleted rows, so a link deleted in this instance is not
        /// imported again by a later load.
        /// </summary>
        void LoadDeviceWanLinks(int deviceId)
        {
            foreach (DeviceDataSet.WANLinkRow row in _WANLinkTA.GetDataByDevice(deviceId).Rows)
            {
                if (FindWanLinkRow(row.ID) == null)
                {
                    _ds.WANLink.ImportRow(row);
                }
            }
        }

        /// <summary>
        /// WAN channels are keyed by GatewayDeviceID+WanChannelNumber; only channels missing from
        /// the cache are imported.
        /// </summary>
        void LoadWanChannels(int deviceId)
        {
            foreach (DeviceDataSet.WANChannelRow row in _wanChannelTA.GetDataBy(deviceId).Rows)
            {
                if (_ds.WANChannel.FindByGatewayDeviceIDWanChannelNumber(
                    row.GatewayDeviceID, row.WanChannelNumber) == null)
                {
                    _ds.WANChannel.ImportRow(row);
                }
            }
        }

        /// <summary>
        /// Analogue channels are matched by their own ID before import.
        /// </summary>
        void LoadAnalogueChannels(int deviceId)
        {
            foreach (DeviceDataSet.AnalogueChannelRow row
                    in _analogueChannelTA.GetDataBy(deviceId).Rows)
            {
                if (_ds.AnalogueChannel.FindByID(row.ID) == null)
                {
                    _ds.AnalogueChannel.ImportRow(row);
                }
            }
        }

        /// <summary>
        /// Signalling rows are matched by their AnalogueChannel key before import.
        /// </summary>
        void LoadAnalogueSignallingChannels(int deviceId)
        {
            foreach (DeviceDataSet.AnalogueSignallingChannelRow row
                    in _analogueSignallingChannelTA.GetDataBy(deviceId).Rows)
            {
                if (_ds.AnalogueSignallingChannel.FindByAnalogueChannel(row.AnalogueChannel) == null)
                {
                    _ds.AnalogueSignallingChannel.ImportRow(row);
                }
            }
        }

        /// <summary>
        /// Fills one WAN channel only on a miss, and leaves it absent when the database has none.
        /// </summary>
        void LoadWanChannel(int gatewayDeviceID, int wanChannelNumber)
        {
            if (_ds.WANChannel.FindByGatewayDeviceIDWanChannelNumber(
                gatewayDeviceID, wanChannelNumber) == null)
            {
                _wanChannelTA.FillByDeviceWanChannelNumber(_ds.WANChannel,
                    gatewayDeviceID, wanChannelNumber);
                _ds.WANChannel.FindByGatewayDeviceIDWanChannelNumber(
                    gatewayDeviceID, wanChannelNumber);
            }
        }

        /// <summary>
        /// A null from LoadWanLinkRow, meaning a missing or deleted link, becomes
        /// DataAccessException. An ID100 accessing device gets the DeviceWanLink_iD100 wrapper and
        /// every other type gets the plain one; both wrap the same cached row.
        /// </summary>
        public DeviceWanLink LoadWanLink(int id, DeviceType accessingDeviceType)
        {
            DeviceDataSet.WANLinkRow theWanLinkRow = LoadWanLinkRow(id);

            if (theWanLinkRow == null)
            {
                throw new DataAccessException(Properties.Resources.WanLinkDoesntExist);
            }

            DeviceWanLink wanLink;
            if (accessingDeviceType == DeviceType.ID100)
            {
                wanLink = new DeviceWanLink_iD100(theWanLinkRow);
            }
            else
            {
                wanLink = new DeviceWanLink(theWanLinkRow);
            }
            return wanLink;
        }

        /// <summary>
        /// Adds a new empty link row to the cache. UpdateWanTables inserts it, unless
        /// ReuseExistingWanLinks first folds it into a deleted link with the same port and gateway.
        /// </summary>
        public DeviceWanLink CreateWanLink()
        {
            DeviceDataSet.WANLinkRow theWanLinkRow = _ds.WANLink.NewWANLinkRow();           
            DeviceWanLink wanLink = new DeviceWanLink(theWanLinkRow);
            _ds.WANLink.AddWANLinkRow(theWanLinkRow);
            return wanLink;
        }

        /// <summary>
        /// Looks in the cache across all row states, fills by ID on a miss, and returns null for a
        /// link that is missing or marked deleted, so callers can pick their own exception.
        /// </summary>
        DeviceDataSet.WANLinkRow LoadWanLinkRow(int id)
        {
            DeviceDataSet.WANLinkRow theWanLinkRow = FindWanLinkRow(id);

            if (theWanLinkRow == null)
            {
                _WANLinkTA.FillByWanLink(_ds.WANLink, id);
                theWanLinkRow = _ds.WANLink.FindByID(id);
            }

            if (theWanLinkRow == null ||
                theWanLinkRow.RowState == DataRowState.Deleted)
            {
                return null;
            }

            return theWanLinkRow;
        }

        /// <summary>
        /// Searches added, modified, unchanged and deleted rows by ID; more than one match throws
        /// BadLogicException. Including deleted rows lets callers tell a link deleted here apart
        /// from one not loaded yet.
        /// </summary>
        DeviceDataSet.WANLinkRow FindWanLinkRow(int id)
        {
            string filter = string.Format("{0} = {1}", _ds.WANLink.IDColumn.ColumnName, id);
            DataRow[] rows = _ds.WANLink.Select(filter, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Unchanged | DataViewRowState.Deleted);

            if (rows.Length == 0)
            {
                return null;
            }
            else if (rows.Length == 1)
            {
                return (DeviceDataSet.WANLinkRow)rows[0];
            }
            else
            {
                string msg = "FindWanLinkRow found multiple rows with the same Id.";
                throw new BadLogicException(msg);
            }
        }

        #endregion

        #region Device recording stream

        /// <summary>
        /// RemoveDeviceRecordingStreamRow detaches rows instead of marking them deleted, so no
        /// delete is sent to the database for them. Only current rows are taken.
        /// </summary>
        internal void ClearDeviceRecordingStreamsFromDataset(int deviceId)
        {
            string deviceFilter = string.Format("{0} = {1}",
                _ds.DeviceRecordingStream.DeviceIDColumn.ColumnName, deviceId);

            DataRow[] deviceRecordingStreamRows = _ds.DeviceRecordingStream.Select(deviceFilter, null, DataViewRowState.CurrentRows);
            foreach (DeviceDataSet.DeviceRecordingStreamRow deviceRecordingStreamRow in deviceRecordingStreamRows)
            {
                _ds.DeviceRecordingStream.RemoveDeviceRecordingStreamRow(deviceRecordingStreamRow);
            }
        }

        /// <summary>
        /// Stored streams of the device are merged into the cache, then every current cached row
        /// for the device is returned keyed by stream number, including unsaved added ones.
        /// </summary>
        internal Dictionary<byte, DeviceRecordingStream> LoadDeviceRecordingStreams(int deviceId)
        {
            DataRowImporter<DeviceDataSet.DeviceRecordingStreamDataTable, DeviceDataSet.DeviceRecordingStreamRow> importer =
                new DataRowImporter<DeviceDataSet.DeviceRecordingStreamDataTable, DeviceDataSet.DeviceRecordingStreamRow>();

            // The importer is given the target table, the freshly fetched rows and the
            // DeviceID+StreamNumber filter builder below, which describes how a fetched row is
            // matched in the target.
            importer.Import(_ds.DeviceRecordingStream, _deviceRecordingStreamTA.GetDataByDevice(deviceId), DeviceRecordingStreamRowByDeviceAndStreamFilterExpression);

            Dictionary<byte, DeviceRecordingStream> dict = new Dictionary<byte, DeviceRecordingStream>();

            string deviceFilter = string.Format("{0} = {1}",
                _ds.DeviceRecordingStream.DeviceIDColumn.ColumnName, deviceId);

            DataRow[] deviceRecordingStreamRows = _ds.DeviceRecordingStream.Select(deviceFilter, null, DataViewRowState.CurrentRows);
            foreach (DeviceDataSet.DeviceRecordingStreamRow deviceRecordingStreamRow in deviceRecordingStreamRows)
            {
                // Keys are stream numbers, so two current rows with the same stream number for one
                // device would make Dictionary.Add throw ArgumentException.
                dict.Add(deviceRecordingStreamRow.StreamNumber, new DeviceRecordingStream(deviceRecordingStreamRow));
            }

            return dict;
        }

        internal ReadOnlyCollection<DeviceRecordingStream> ListDeviceRecordingStreamsByRecordingWithSeatedUser(int recordingId)
        {
            // Fetched rows go through the same importer, so the returned objects wrap cached rows
            // and edits to them are saved by Update.
            DeviceDataSet.DeviceRecordingStreamRow[] dataRows = ImportExistingDeviceRecordingStreamRows(_deviceRecordingStreamTA.GetDataByRecordingWithSeatedUser(recordingId));
            return ListDeviceRecordingStreamObjects(dataRows).AsReadOnly();
        }

        internal ReadOnlyCollection<DeviceRecordingStream> ListDeviceRecordingStreamsByVoiceRecorderWithSeatedUser(int voiceRecorderId)
        {
            DeviceDataSet.DeviceRecordingStreamRow[] dataRows = ImportExistingDeviceRecordingStreamRows(_deviceRecordingStreamTA.GetDataByVoiceRecorderWithSeatedUser(voiceRecorderId));
            return ListDeviceRecordingStreamObjects(dataRows).AsReadOnly();
        }

        /// <summary>
        /// Unlike ListDeviceRecordingStreamsByVoiceRecorder, the fetched rows are wrapped directly
        /// without importing, so edits to these objects are not in _ds and Update does not save
        /// them.
        /// </summary>
        internal ReadOnlyCollection<DeviceRecordingStream> GetDeviceRecordingStreamsByVoiceRecorder(int voiceRecorderId)
        {
            DeviceDataSet.DeviceRecordingStreamDataTable dataRows = _deviceRecordingStreamTA.GetDataByVoiceRecorder(voiceRecorderId);
            return ListDeviceRecordingStreamObjects(dataRows).AsReadOnly();
        }

        /// <summary>
        /// Imported variant of the voice recorder query; the returned objects wrap cached rows.
        /// </summary>
        internal ReadOnlyCollection<DeviceRecordingStream> ListDeviceRecordingStreamsByVoiceRecorder(int voiceRecorderId)
        {
            DeviceDataSet.DeviceRecordingStreamRow[] dataRows = ImportExistingDeviceRecordingStreamRows(_deviceRecordingStreamTA.GetDataByVoiceRecorder(voiceRecorderId));
            return ListDeviceRecordingStreamObjects(dataRows).AsReadOnly();
        }

        /// <summary>
        /// Passes the policy ID to the user recording with seated user query; rows are imported
        /// before wrapping.
        /// </summary>
        internal ReadOnlyCollection<DeviceRecordingStream> ListDeviceRecordingStreamsByUserRecordingPolicy(int userRecordingPolicyId)
        {
            DeviceDataSet.DeviceRecordingStreamRow[] dataRows = ImportExistingDeviceRecordingStreamRows(_deviceRecordingStreamTA.GetDataByUserRecordingWithSeatedUser(userRecordingPolicyId));
            return ListDeviceRecordingStreamObjects(dataRows).AsReadOnly();
        }

        /// <summary>
        /// Example: device 12, stream 3 gives "&lt;DeviceID column&gt; = 12 AND &lt;StreamNumber
        /// column&gt; = 3", with the column names read from the table.
        /// </summary>
        private static string DeviceRecordingStreamRowByDeviceAndStreamFilterExpression(
            DeviceDataSet.DeviceRecordingStreamDataTable deviceRecordingStreamTable, DeviceDataSet.DeviceRecordingStreamRow deviceRecordingStreamRow)
        {
            return string.Format("{0} = {1} AND {2} = {3}",
                deviceRecordingStreamTable.DeviceIDColumn.ColumnName, deviceRecordingStreamRow.DeviceID,
                deviceRecordingStreamTable.StreamNumberColumn.ColumnName, deviceRecordingStreamRow.StreamNumber);
        }

        /// <summary>
        /// Returns the rows the importer hands back, which are then wrapped by
        /// ListDeviceRecordingStreamObjects.
        /// </summary>
        private DeviceDataSet.DeviceRecordingStreamRow[] ImportExistingDeviceRecordingStreamRows(System.Collections.Generic.IEnumerable<DeviceDataSet.DeviceRecordingStreamRow> rowsToImport)
        {
            DataRowImporter<DeviceDataSet.DeviceRecordingStreamDataTable, DeviceDataSet.DeviceRecordingStreamRow> importer =
                new DataRowImporter<DeviceDataSet.DeviceRecordingStreamDataTable, DeviceDataSet.DeviceRecordingStreamRow>();
            return importer.Import(_ds.DeviceRecordingStream, rowsToImport, DeviceRecordingStreamRowByDeviceAndStreamFilterExpression);
        }

        /// <summary>
        /// Wraps each row in order without filtering by row state.
        /// </summary>
        private List<DeviceRecordingStream> ListDeviceRecordingStreamObjects(System.Collections.Generic.IEnumerable<DeviceDataSet.DeviceRecordingStreamRow> rows)
        {
            List<DeviceRecordingStream> objects = new List<DeviceRecordingStream>();

            foreach (DeviceDataSet.DeviceRecordingStreamRow row in rows)
            {
                objects.Add(new DeviceRecordingStream(row));
            }

            return objects;
        }

        /// <summary>
        /// The database has to invalidate all the modified port numbers
        /// before saving device recording streams to the database. This
        /// is because the unique constraint on the database is not 
        /// transactional and this will allow another DCF to grab the
        /// port number between the times when we process the deletes 
        /// and the inserts.
        /// </summary>
        private void InvalidateAllModifiedDeviceRecordingStreamPortNumbers()
        {
            Exception theException = null;
            try
            {
                // Each modified row is keyed by its row object, with its old Port and
                // SecondaryPort saved as nullable values so a null stays null when restored.
                Dictionary<DeviceDataSet.DeviceRecordingStreamRow, Tuple<int?, int?>> modifiedRowsToPortNumbersDictionary =
                    new Dictionary<DeviceDataSet.DeviceRecordingStreamRow, Tuple<int?, int?>>();
                // Over all the modified dataset rows, save the port numbers and set 
                // the port numbers to something impossible
                foreach (DeviceDataSet.DeviceRecordingStreamRow modifiedRow in
                    _ds.DeviceRecordingStream.Select(null, null, DataViewRowState.ModifiedCurrent))
                {
                    // Only rows in ModifiedCurrent state are touched; added and deleted rows keep
                    // their values.
                    modifiedRowsToPortNumbersDictionary.Add(modifiedRow,
                        new Tuple<int?, int?>(modifiedRow.IsPortNull() ? (int?)null : modifiedRow.Port,
                        modifiedRow.IsSecondaryPortNull() ? (int?)null : modifiedRow.SecondaryPort));

                    // With both ports nulled, the first write leaves these rows holding no port in
                    // the database.
                    modifiedRow.SetPortNull();
                    modifiedRow.SetSecondaryPortNull();
                }
                // Update the DB so that the modified port numbers are invalid
                _deviceRecordingStreamTA.Update(_ds.DeviceRecordingStream.Select(null, null, DataViewRowState.ModifiedCurrent));

                // Reset the original port number on all the modified rows in the dataset
                foreach (DeviceDataSet.DeviceRecordingStreamRow modifiedRow in modifiedRowsToPortNumbersDictionary.Keys)
                {
                    Tuple<int?, int?> portNumbers;
                    // That write accepts the rows as unchanged, so setting the saved ports back
                    // marks them modified again, and the Update call that follows this method
                    // writes the real ports. Example: a row moved from port 5000 to 5002 is
                    // written first with null ports, then restored to 5002 and written again.
                    if (modifiedRowsToPortNumbersDictionary.TryGetValue(modifiedRow, out portNumbers))
                    {
                        if (portNumbers.Item1.HasValue)
                        {
                            modifiedRow.Port = portNumbers.Item1.Value;
                        }
                        else
                        {
                            modifiedRow.SetPortNull();
                        }
                        if (portNumbers.Item2.HasValue)
                        {
                            modifiedRow.SecondaryPort = portNumbers.Item2.Value;
                        }
                        else
                        {
                            modifiedRow.SetSecondaryPortNull();
                        }
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException sqlEx)
            {
                // SQL Server error 547 is a constraint conflict. The named check becomes
                // UniquePortOverrideException, which is thrown from inside the catch, so the later
                // catch clauses don't see it.
                if (sqlEx.Number == 547 && sqlEx.Message.Contains("CK_UniquePortsOnVoiceRecorderWithAutoAllocate"))
                {
                    throw new UniquePortOverrideException();
                }
                theException = sqlEx;
            }
            catch (DBConcurrencyException)
            {
                // Concurrency failures pass through unchanged instead of being logged and wrapped.
                throw;
            }
            catch (Exception ex)
            {
                theException = ex;
            }

            // Any other failure is logged with its cause and replaced by a BadLogicException that
            // carries only the message text.
            if (theException != null)
            {
                string msg = "Failed to invalidate modified device recording stream port numbers when applying changes to the database";
                CMSBusinessLogger.Log.Error(msg, theException);
                throw new BadLogicException(msg);
            }
        }
        #endregion

        #region Device channel group

        /// <summary>
        /// Adds a new group row with only the device and group number set. It is inserted by Update
        /// after the WAN tables, and a clash with a stored group number comes back from
        /// HandleException as DeviceChannelAlreadyConfigured.
        /// </summary>
        internal DeviceChannelGroup CreateDeviceChannelGroup(int deviceId, int groupNumber)
        {
            DeviceDataSet.DeviceChannelGroupRow theDeviceChannelGroupRow = _ds.DeviceChannelGroup.NewDeviceChannelGroupRow();
            theDeviceChannelGroupRow.DeviceID = deviceId;
            theDeviceChannelGroupRow.GroupNumber = groupNumber;
            _ds.DeviceChannelGroup.AddDeviceChannelGroupRow(theDeviceChannelGroupRow);

            return new DeviceChannelGroup(theDeviceChannelGroupRow);
        }

        /// <summary>
        /// Cache first, including deleted rows, then a fill by ID. Both a missing group and one
        /// marked deleted throw RowDoesNotExistException.
        /// </summary>
        public DeviceChannelGroup LoadDeviceChannelGroup(int id)
        {
            DeviceDataSet.DeviceChannelGroupRow theDeviceChannelGroupRow = FindDeviceChannelGroupRow(id);

            if (theDeviceChannelGroupRow == null)
            {
                _deviceChannelGroupTA.FillByID(_ds.DeviceChannelGroup, id);
                theDeviceChannelGroupRow = _ds.DeviceChannelGroup.FindByID(id);
            }

            if (theDeviceChannelGroupRow == null)
            {
                throw new RowDoesNotExistException(Properties.Resources.DeviceChannelGroupDoesntExist);
            }
            if (theDeviceChannelGroupRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Properties.Resources.DeviceChannelGroupDoesntExist);
            }

            return new DeviceChannelGroup(theDeviceChannelGroupRow);
        }

        /// <summary>
        /// The first Select covers every row state so a locally deleted group is not fetched again.
        /// </summary>
        public DeviceChannelGroup LoadDeviceChannelGroupByDeviceAndVoiceService(int deviceId, int voiceServiceId)
        {
            DeviceDataSet.DeviceChannelGroupRow theDeviceChannelGroupRow = null;
            string filter = string.Format("{0} = {1} AND {2} = {3}", _ds.DeviceChannelGroup.DeviceIDColumn.ColumnName, deviceId,
                _ds.DeviceChannelGroup.VoiceServiceIDColumn.ColumnName, voiceServiceId);

            DataRow[] rows = _ds.DeviceChannelGroup.Select(filter, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Unchanged | DataViewRowState.Deleted);
            if (rows.Length == 0)
            {
                _deviceChannelGroupTA.FillByDeviceAndVoiceService(_ds.DeviceChannelGroup, deviceId, voiceServiceId);
                // After the fill, Select with no state argument returns current rows only, so a
                // stored group is found.
                rows = _ds.DeviceChannelGroup.Select(filter);
            }

            // Exactly one match is needed. Two or more leave the row null and give null, and a
            // single deleted match also gives null.
            if (rows.Length == 1)
            {
                theDeviceChannelGroupRow = (DeviceDataSet.DeviceChannelGroupRow)rows[0];
                if (theDeviceChannelGroupRow.RowState == DataRowState.Deleted)
                {
                    return null;
                }
            }

            if (theDeviceChannelGroupRow == null)
            {
                return null;
            }

            return new DeviceChannelGroup(theDeviceChannelGroupRow);
        }

        /// <summary>
        /// ListAllDeviceChannelGroup fetches and imports every group and skips deleted ones; the
        /// first with the given RegionLinkId is returned, or null.
        /// </summary>
        public DeviceChannelGroup LoadDeviceChannelGroupByCallRegionLinkId(int regionLinkId)
        {
            // In order to find the the data row related to a specific region link we are going to have to iterate over all of them in memory and test the ID
            return ListAllDeviceChannelGroup().FirstOrDefault(x => x.RegionLinkId == regionLinkId);
        }

        /// <summary>
        /// Stored groups of the device are imported when not cached (deleted ones included in the
        /// check). The Select then returns current cached rows, so unsaved added groups for the
        /// device appear and deleted ones don't.
        /// </summary>
        public ReadOnlyCollection<DeviceChannelGroup> ListDeviceChannelGroupByDevice(int deviceId)
        {
            List<DeviceChannelGroup> list = new List<DeviceChannelGroup>();
            foreach (DeviceDataSet.DeviceChannelGroupRow row in _deviceChannelGroupTA.GetDataByDevice(deviceId).Rows)
            {
                if (FindDeviceChannelGroupRow(row.ID) == null)
                {
                    _ds.DeviceChannelGroup.ImportRow(row);
                }
            }

            string filter = string.Format("{0} = {1}", _ds.DeviceChannelGroup.DeviceIDColumn.ColumnName, deviceId);
            foreach (DataRow row in _ds.DeviceChannelGroup.Select(filter))
            {
                list.Add(new DeviceChannelGroup((DeviceDataSet.DeviceChannelGroupRow)row));
            }
            return list.AsReadOnly();
        }

        /// <summary>
        /// The flag and region are passed to the query; results go through the shared import
        /// helper.
        /// </summary>
        public ReadOnlyCollection<DeviceChannelGroup> ListDeviceChannelGroupByReservedForDmvsAndRegion(bool reservedForDmvs, int regionId)
        {            
            return ImportExistingDeviceChannelGroupRows(_deviceChannelGroupTA.GetDataByReservedForDMVSAndRegion(reservedForDmvs, regionId));
        }

        /// <summary>
        /// Voice service and region filter; results go through the shared import helper.
        /// </summary>
        public ReadOnlyCollection<DeviceChannelGroup> ListDeviceChannelGroupByVoiceServiceAndRegion(int voiceServiceId, int regionId)
        {
            return ImportExistingDeviceChannelGroupRows(_deviceChannelGroupTA.GetDataByVoiceServiceAndRegion(voiceServiceId, regionId));
        }
        
        /// <summary>
        /// Fetches every stored group, and is used to make sure any group a child row refers to is
        /// cached.
        /// </summary>
        internal ReadOnlyCollection<DeviceChannelGroup> ListAllDeviceChannelGroup()
        {
            return ImportExistingDeviceChannelGroupRows(_deviceChannelGroupTA.GetData());
        }

        /// <summary>
        /// A null table gives an empty list. A cached row, even a deleted one, wins over the
        /// fetched copy, and deleted rows are left out of the result.
        /// </summary>
        private ReadOnlyCollection<DeviceChannelGroup> ImportExistingDeviceChannelGroupRows(DeviceDataSet.DeviceChannelGroupDataTable dataToImportAndReturn)
        {
            List<DeviceChannelGroup> list = new List<DeviceChannelGroup>();
            if (dataToImportAndReturn != null)
            {
                foreach (DeviceDataSet.DeviceChannelGroupRow row in dataToImportAndReturn.Rows)
                {
                    DeviceDataSet.DeviceChannelGroupRow foundRow = FindDeviceChannelGroupRow(row.ID);
                    if (foundRow == null)
                    {
                        _ds.DeviceChannelGroup.ImportRow(row);
                        foundRow = _ds.DeviceChannelGroup.FindByID(row.ID);
                    }
                    if (foundRow.RowState != DataRowState.Deleted)
                    {
                        list.Add(new DeviceChannelGroup(foundRow));
                    }
                }
            }
            return list.AsReadOnly();
        }

        /// <summary>
        /// Marks the row deleted. For a group added and never saved, Delete removes the row
        /// outright, as ADO.NET does for Added rows. An ID that can't be found does nothing.
        /// </summary>
        public void DeleteDeviceChannelGroup(int id)
        {
            DeviceDataSet.DeviceChannelGroupRow theDeviceChannelGroupRow = _ds.DeviceChannelGroup.FindByID(id);
            if (theDeviceChannelGroupRow == null)
            {
                _deviceChannelGroupTA.FillByID(_ds.DeviceChannelGroup, id);
            }
            theDeviceChannelGroupRow = _ds.DeviceChannelGroup.FindByID(id);
            if (theDeviceChannelGroupRow != null)
            {
                theDeviceChannelGroupRow.Delete();
            }
        }

        /// <summary>
        /// Takes the highest stored ID, raises it to any higher value held by cached, non-deleted
        /// groups, and adds one. Example: database maximum 7 and an unsaved group holding 9 gives
        /// 10. The cast assumes the query returns an int.
        /// </summary>
        internal int GenerateReservedDmvsId()
        {
            int highestId = (int)_deviceChannelGroupTA.GetHighestReservedDmvsId();

            string filter = string.Format(
                "{0} IS NOT NULL", _ds.DeviceChannelGroup.ReservedDMVSIDColumn.ColumnName);

            // Select with no state argument returns current rows only; the RowState check below is
            // an extra guard.
            DataRow[] rows = _ds.DeviceChannelGroup.Select(filter);

            foreach (DeviceDataSet.DeviceChannelGroupRow row in rows)
            {
                if (row.RowState != DataRowState.Deleted &&
                    row.ReservedDMVSID > highestId)
                {
                    highestId = row.ReservedDMVSID;
                }
            }

            // checked makes int.MaxValue + 1 throw OverflowException instead of wrapping to a
            // negative ID.
            return checked(highestId + 1);
        }

        /// <summary>
        /// Matches by ID across all row states; more than one match throws BadLogicException.
        /// </summary>
        DeviceDataSet.DeviceChannelGroupRow FindDeviceChannelGroupRow(int id)
        {
            string filter = string.Format(
                "{0} = {1}", _ds.DeviceChannelGroup.IDColumn.ColumnName, id);

            DataRow[] rows = _ds.DeviceChannelGroup.Select(filter, null,
                DataViewRowState.Added | DataViewRowState.ModifiedCurrent |
                DataViewRowState.Unchanged | DataViewRowState.Deleted);

            if (rows.Length == 0)
            {
                return null;
            }
            else if (rows.Length == 1)
            {
                return (DeviceDataSet.DeviceChannelGroupRow)rows[0];
            }
            else
            {
                string msg = "FindDeviceChannelGroupRow found multiple " +
                    "rows with the same Id.";
                throw new BadLogicException(msg);
            }
        }

        #endregion

        #region Digital channel

        /// <summary>
        /// Adds a new channel row under the group; it is inserted by Update after its group.
        /// </summary>
        internal DigitalChannel CreateDigitalChannel(int channelGroupId,
            int channelNumber)
        {
            DeviceDataSet.DigitalChannelRow theDigitalChannelRow =
                _ds.DigitalChannel.NewDigitalChannelRow();
            theDigitalChannelRow.ChannelGroupID = channelGroupId;
            theDigitalChannelRow.ChannelNumber = channelNumber;
            _ds.DigitalChannel.AddDigitalChannelRow(theDigitalChannelRow);

            return new DigitalChannel(theDigitalChannelRow);
        }

        /// <summary>
        /// Cache lookup covers deleted rows. A channel that is missing or marked deleted throws
        /// RowDoesNotExistException.
        /// </summary>
        public DigitalChannel LoadDigitalChannel(int channelGroupId,
            int channelNumber)
        {
            DeviceDataSet.DigitalChannelRow theDigitalChannelRow =
                FindDigitalChannelRow(channelGroupId, channelNumber);

            if (theDigitalChannelRow == null)
            {
                _digitalChannelTA.Fill(_ds.DigitalChannel, channelGroupId, channelNumber);
                theDigitalChannelRow = _ds.DigitalChannel.FindByChannelGroupIDChannelNumber(
                    channelGroupId, channelNumber);
            }

            if (theDigitalChannelRow == null)
            {
                throw new RowDoesNotExistException(Properties.Resources.DigitalChannelDoesntExist);
            }
            if (theDigitalChannelRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Properties.Resources.DigitalChannelDoesntExist);
            }

            return new DigitalChannel(theDigitalChannelRow);
        }

        /// <summary>
        /// Channel groups are loaded first so each imported digital channel has its parent group
        /// cached. The result is built by walking this device's current groups and their child rows
        /// through the dataset relation, so unsaved added channels are included and deleted ones
        /// are skipped.
        /// </summary>
        public ReadOnlyCollection<DigitalChannel> ListDigitalChannelByDevice(int deviceId)
        {
            List<DigitalChannel> list = new List<DigitalChannel>();

            ListDeviceChannelGroupByDevice(deviceId);

            foreach (DeviceDataSet.DigitalChannelRow row in
                _digitalChannelTA.GetDataByDevice(deviceId).Rows)
            {
                // Only channels not cached in any state are imported, so local edits and deletions
                // stand.
                if (FindDigitalChannelRow(
                    row.ChannelGroupID, row.ChannelNumber) == null)
                {
                    _ds.DigitalChannel.ImportRow(row);
                }
            }

            string filter = string.Format("{0} = {1}",
                _ds.DeviceChannelGroup.DeviceIDColumn.ColumnName, deviceId);

            foreach (DataRow dcgRow in _ds.DeviceChannelGroup.Select(filter))
            {
                foreach (DeviceDataSet.DigitalChannelRow dcRow in
                    ((DeviceDataSet.DeviceChannelGroupRow)dcgRow).GetDigitalChannelRows())
                {
                    if (dcRow.RowState != DataRowState.Deleted)
                    {
                        list.Add(new DigitalChannel(dcRow));
                    }
                }
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Every channel group is loaded first with a full-table query so any channel returned by
        /// the CAS query has its parent cached.
        /// </summary>
        internal ReadOnlyCollection<DigitalChannel> ListDigitalChannelsByCustomCAS(int casPolicyId)
        {
            List<DigitalChannel> list = new List<DigitalChannel>();

            ListAllDeviceChannelGroup();

            foreach (DeviceDataSet.DigitalChannelRow row in
                _digitalChannelTA.GetDataByCustomCAS(casPolicyId).Rows)
            {
                DeviceDataSet.DigitalChannelRow theDigitalChannelRow = FindDigitalChannelRow(
                    row.ChannelGroupID,
                    row.ChannelNumber);

                if (theDigitalChannelRow == null)
                {
                    _ds.DigitalChannel.ImportRow(row);
                    theDigitalChannelRow = _ds.DigitalChannel.FindByChannelGroupIDChannelNumber(
                        row.ChannelGroupID,
                        row.ChannelNumber);
                }

                if (theDigitalChannelRow.RowState != DataRowState.Deleted)
                {
                    list.Add(new DigitalChannel(theDigitalChannelRow));
                }
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Loading the group first makes the call throw when the group is missing or deleted.
        /// </summary>
        internal ReadOnlyCollection<DigitalChannel> ListDigitalChannelsByChannelGroup(int channelGroupId)
        {
            List<DigitalChannel> list = new List<DigitalChannel>();

            LoadDeviceChannelGroup(channelGroupId);

            foreach (DeviceDataSet.DigitalChannelRow row in
                _digitalChannelTA.GetDataByChannelGroup(channelGroupId).Rows)
            {
                DeviceDataSet.DigitalChannelRow theDigitalChannelRow = FindDigitalChannelRow(
                    row.ChannelGroupID,
                    row.ChannelNumber);

                if (theDigitalChannelRow == null)
                {
                    _ds.DigitalChannel.ImportRow(row);
                    theDigitalChannelRow = _ds.DigitalChannel.FindByChannelGroupIDChannelNumber(
                        row.ChannelGroupID,
                        row.ChannelNumber);
                }

                if (theDigitalChannelRow.RowState != DataRowState.Deleted)
                {
                    list.Add(new DigitalChannel(theDigitalChannelRow));
                }
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Fills on a cache miss and marks the channel deleted; an added, unsaved channel is
        /// removed outright. A missing channel does nothing.
        /// </summary>
        public void DeleteDigitalChannel(int channelGroupId, int channelNumber)
        {
            DeviceDataSet.DigitalChannelRow theDigitalChannelRow =
                _ds.DigitalChannel.FindByChannelGroupIDChannelNumber(channelGroupId,
                channelNumber);
            if (theDigitalChannelRow == null)
            {
                _digitalChannelTA.Fill(_ds.DigitalChannel, channelGroupId, channelNumber);
            }
            theDigitalChannelRow = _ds.DigitalChannel.FindByChannelGroupIDChannelNumber(
                channelGroupId, channelNumber);
            if (theDigitalChannelRow != null)
            {
                theDigitalChannelRow.Delete();
            }
        }

        /// <summary>
        /// Rows are searched across all states for the ChannelGroupID+ChannelNumber pair.
        /// </summary>
        DeviceDataSet.DigitalChannelRow FindDigitalChannelRow(int channelGroupId,
            int channelNumber)
        {
            string filter = string.Format("{0} = {1} AND {2} = {3}",
                _ds.DigitalChannel.ChannelGroupIDColumn.ColumnName, channelGroupId,
                _ds.DigitalChannel.ChannelNumberColumn.ColumnName, channelNumber);

            DataRow[] rows = _ds.DigitalChannel.Select(filter, null,
                DataViewRowState.Added | DataViewRowState.ModifiedCurrent |
                DataViewRowState.Unchanged | DataViewRowState.Deleted);

            if (rows.Length == 0)
            {
                return null;
            }

            if (rows.Length == 1)
            {
                return (DeviceDataSet.DigitalChannelRow)rows[0];
            }

            const string multipleRowsWithSameIdMsg = "FindDigitalChannelRow found multiple " +
                                                    "rows with the same ChannelGroupId and ChannelNumber.";

            // Special case: duplicate rows where one of them is marked as deleted.
            if (rows.Length == 2)
            {
                foreach (DeviceDataSet.DigitalChannelRow row in rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        return row;
                    }
                }

                // If we are here then both rows are deleted. We need the procedure that
                // called this to pick one of the rows even tho both are deleted.
                return (DeviceDataSet.DigitalChannelRow)rows[0];
            }

            // Three or more rows for one key are treated as a logic error.
            throw new BadLogicException(multipleRowsWithSameIdMsg);
        }
        #endregion

        #region SbRtpChannel

        /// <summary>
        /// No static multicast is required here; the chosen sub voice service's allocation count
        /// rises by one.
        /// </summary>
        internal int? GetSubVoiceServiceAllocationForSbRtpChannel(int regionId, int voiceServiceId)
        {
            return AllocateSubVoiceService(voiceServiceId, regionId, false);
        }

        /// <summary>
        /// The wrapper is created before the fields are set and the row is added; it refers to the
        /// same row object, so it sees those values.
        /// </summary>
        internal SbRtpChannel CreateSbRtpChannel(int channelGroupId,
            int channelNumber, int subVoiceServiceId, int mediaSbRtpId)
        {
            DeviceDataSet.SbRtpChannelRow theSbRtpChannelRow =
                _ds.SbRtpChannel.NewSbRtpChannelRow();
            SbRtpChannel sbRtpChannel = new SbRtpChannel(theSbRtpChannelRow);
            theSbRtpChannelRow.ChannelGroupID = channelGroupId;
            theSbRtpChannelRow.ChannelNumber = channelNumber;
            theSbRtpChannelRow.SubVoiceServiceID = subVoiceServiceId;
            theSbRtpChannelRow.MediaSbRTP_ID = mediaSbRtpId;
            _ds.SbRtpChannel.AddSbRtpChannelRow(theSbRtpChannelRow);
            return sbRtpChannel;
        }

        /// <summary>
        /// Loads the parent group first, which throws if the group is missing or deleted, then the
        /// channel itself from cache or database.
        /// </summary>
        public SbRtpChannel LoadSbRtpChannel(int channelGroupId, int channelNumber)
        {
            LoadDeviceChannelGroup(channelGroupId);

            DeviceDataSet.SbRtpChannelRow theSbRtpChannelRow
                = FindSbRtpChannelRow(channelGroupId, channelNumber);

            if (theSbRtpChannelRow == null)
            {
                _sbRtpChannelTA.Fill(_ds.SbRtpChannel, channelGroupId, channelNumber);
                theSbRtpChannelRow = _ds.SbRtpChannel.FindByChannelGroupIDChannelNumber(
                    channelGroupId, channelNumber);
            }

            if (theSbRtpChannelRow == null)
            {
                throw new RowDoesNotExistException(Properties.Resources.SbRtpChannelDoesntExist);
            }
            if (theSbRtpChannelRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Properties.Resources.SbRtpChannelDoesntExist);
            }

            return new SbRtpChannel(theSbRtpChannelRow);
        }

        /// <summary>
        /// Groups are loaded first so imported channels have their parent. Cached rows win, and
        /// deleted ones are left out.
        /// </summary>
        public ReadOnlyCollection<SbRtpChannel> ListSbRtpChannelByDevice(int deviceId)
        {
            List<SbRtpChannel> list = new List<SbRtpChannel>();

            ListDeviceChannelGroupByDevice(deviceId);

            foreach (DeviceDataSet.SbRtpChannelRow row in
                _sbRtpChannelTA.GetDataByDevice(deviceId).Rows)
            {
                DeviceDataSet.SbRtpChannelRow theSbRtpChannelRow = FindSbRtpChannelRow(
                    row.ChannelGroupID,
                    row.ChannelNumber);

                if (theSbRtpChannelRow == null)
                {
                    _ds.SbRtpChannel.ImportRow(row);
                    theSbRtpChannelRow = _ds.SbRtpChannel.FindByChannelGroupIDChannelNumber(
                        row.ChannelGroupID,
                        row.ChannelNumber);
                }

                if (theSbRtpChannelRow.RowState != DataRowState.Deleted)
                {
                    list.Add(new SbRtpChannel(theSbRtpChannelRow));
                }
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Same as ListSbRtpChannelByDevice, filtered by the media SbRTP ID in the query.
        /// </summary>
        public ReadOnlyCollection<SbRtpChannel> ListSbRtpChannelByDeviceAndMediaSbRtp(int deviceId, int sbRtpMediaId)
        {
            List<SbRtpChannel> list = new List<SbRtpChannel>();
            ListDeviceChannelGroupByDevice(deviceId);

            foreach (DeviceDataSet.SbRtpChannelRow row in
                _sbRtpChannelTA.GetDataByDeviceAndMediaSbRtp(deviceId, sbRtpMediaId).Rows)
            {
                DeviceDataSet.SbRtpChannelRow theSbRtpChannelRow =
                    FindSbRtpChannelRow(row.ChannelGroupID, row.ChannelNumber);

                if (theSbRtpChannelRow == null)
                {
                    _ds.SbRtpChannel.ImportRow(row);
                    theSbRtpChannelRow = _ds.SbRtpChannel.FindByChannelGroupIDChannelNumber(
                        row.ChannelGroupID, row.ChannelNumber);
                }

                if (theSbRtpChannelRow.RowState != DataRowState.Deleted)
                {
                    list.Add(new SbRtpChannel(theSbRtpChannelRow));
                }
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Loading the group first makes a missing or deleted group throw before any channel is
        /// read.
        /// </summary>
        internal ReadOnlyCollection<SbRtpChannel> ListSbRtpChannelsByChannelGroup(int channelGroupId)
        {
            List<SbRtpChannel> list = new List<SbRtpChannel>();

            LoadDeviceChannelGroup(channelGroupId);

            foreach (DeviceDataSet.SbRtpChannelRow row in
                _sbRtpChannelTA.GetDataByChannelGroup(channelGroupId).Rows)
            {
                DeviceDataSet.SbRtpChannelRow theSbRtpChannelRow = FindSbRtpChannelRow(
                    row.ChannelGroupID,
                    row.ChannelNumber);

                if (theSbRtpChannelRow == null)
                {
                    _ds.SbRtpChannel.ImportRow(row);
                    theSbRtpChannelRow = _ds.SbRtpChannel.FindByChannelGroupIDChannelNumber(
                        row.ChannelGroupID,
                        row.ChannelNumber);
                }

                if (theSbRtpChannelRow.RowState != DataRowState.Deleted)
                {
                    list.Add(new SbRtpChannel(theSbRtpChannelRow));
                }
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Fills on a cache miss and marks the channel deleted; a missing channel does nothing.
        /// </summary>
        public void DeleteSbRtpChannel(int channelGroupId, int channelNumber)
        {
            DeviceDataSet.SbRtpChannelRow theSbRtpChannelRow =
                _ds.SbRtpChannel.FindByChannelGroupIDChannelNumber(channelGroupId,
                channelNumber);
            if (theSbRtpChannelRow == null)
            {
                _sbRtpChannelTA.Fill(_ds.SbRtpChannel, channelGroupId, channelNumber);
            }
            theSbRtpChannelRow = _ds.SbRtpChannel.FindByChannelGroupIDChannelNumber(
                channelGroupId, channelNumber);
            if (theSbRtpChannelRow != null)
            {
                theSbRtpChannelRow.Delete();
            }
        }

        /// <summary>
        /// Matches across all states, with a special case for a deleted row and a re-added row
        /// sharing one key.
        /// </summary>
        DeviceDataSet.SbRtpChannelRow FindSbRtpChannelRow(int channelGroupId,
            int channelNumber)
        {
            string filter = string.Format("{0} = {1} AND {2} = {3}",
                _ds.SbRtpChannel.ChannelGroupIDColumn.ColumnName,
                channelGroupId, _ds.SbRtpChannel.ChannelNumberColumn.ColumnName,
                channelNumber);

            DataRow[] rows = _ds.SbRtpChannel.Select(filter, null,
                DataViewRowState.Added | DataViewRowState.ModifiedCurrent |
                DataViewRowState.Unchanged | DataViewRowState.Deleted);

            if (rows.Length == 0)
            {
                return null;
            }

            if (rows.Length == 1)
            {
                return (DeviceDataSet.SbRtpChannelRow)rows[0];
            }

            const string multipleRowsWithSameIdMsg = "FindSbRtpChannelRow found " +
                                                    "multiple rows with the same ChannelGroupId and ChannelNumber.";

            // Special case: duplicate rows where one of them is marked as deleted.
            if (rows.Length == 2)
            {
                foreach (DeviceDataSet.SbRtpChannelRow row in rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        return row;
                    }
                }

                // If we are here then both rows are deleted. We need the procedure that 
                // called this to pick one of the rows even tho both are deleted.
                return (DeviceDataSet.SbRtpChannelRow)rows[0];
            }

            throw new BadLogicException(multipleRowsWithSameIdMsg);
        }
        #endregion

        #region Rtp Channel

        /// <summary>
        /// linkId goes into WANLinkID. Update inserts RTP channels after UpdateWanTables, so a new
        /// link is stored before a channel referring to it.
        /// </summary>
        internal RtpChannel CreateRtpChannel(int channelGroupId,
            int channelNumber, int linkId)
        {
            DeviceDataSet.RtpChannelRow theRtpChannelRow =
                _ds.RtpChannel.NewRtpChannelRow();
            theRtpChannelRow.ChannelGroupID = channelGroupId;
            theRtpChannelRow.ChannelNumber = channelNumber;
            theRtpChannelRow.WANLinkID = linkId;
            _ds.RtpChannel.AddRtpChannelRow(theRtpChannelRow);

            return new RtpChannel(theRtpChannelRow);
        }

        /// <summary>
        /// A channel that is missing or marked deleted throws RowDoesNotExistException.
        /// </summary>
        public RtpChannel LoadRtpChannel(int channelGroupId, int channelNumber)
        {
            DeviceDataSet.RtpChannelRow theRtpChannelRow =
                FindRtpChannelRow(channelGroupId, channelNumber);

            if (theRtpChannelRow == null)
            {
                _rtpChannelTA.Fill(_ds.RtpChannel, channelGroupId, channelNumber);
                theRtpChannelRow = _ds.RtpChannel.FindByChannelGroupIDChannelNumber(
                    channelGroupId, channelNumber);
            }

            if (theRtpChannelRow == null)
            {
                throw new RowDoesNotExistException(Properties.Resources.RtpChannelDoesntExist);
            }
            if (theRtpChannelRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Properties.Resources.RtpChannelDoesntExist);
            }

            return new RtpChannel(theRtpChannelRow);
        }

        internal RtpChannel LoadRtpChannelByDeviceAndRtpLink(int deviceId, int linkId)
        {
            // In this case we know that there may be data in the database that has not yet been
            // imported into the data set even if a pragmatic check indicates otherwise. This means
            // that we have to either go and load all RtpChannels with this linkId, or load all the
            // channel groups for this device and then pass over those importing all these channels
            // if the channel group doesn't relate to this device.
            foreach (DeviceDataSet.RtpChannelRow row in _rtpChannelTA.GetDataByDeviceAndWanLink(deviceId, linkId).Rows)
            {
                // The parent group is loaded before the import because the loop below reaches the
                // device through the channel's DeviceChannelGroupRow parent.
                if (FindRtpChannelRow(row.ChannelGroupID, row.ChannelNumber) == null)
                {
                    LoadDeviceChannelGroup(row.ChannelGroupID);
                    _ds.RtpChannel.ImportRow(row);
                }
            }

            // Now try to find one that is loaded and does relate to the requested device 
            string filter = string.Format("{0} = {1}",
                _ds.RtpChannel.WANLinkIDColumn.ColumnName, linkId);

            // Select with no state argument returns current rows, including unsaved channels on
            // the link; the first whose group belongs to deviceId is returned.
            foreach (DataRow row in _ds.RtpChannel.Select(filter))
            {
                if (((DeviceDataSet.RtpChannelRow)row).DeviceChannelGroupRow.DeviceID == deviceId)
                {
                    return new RtpChannel((DeviceDataSet.RtpChannelRow)row);
                }
            }

            // Reached when no current channel on the link belongs to the device.
            throw new RowDoesNotExistException(Properties.Resources.RtpChannelDoesntExist);
        }

        /// <summary>
        /// The device's groups and RTP links are loaded first so imported channels have both
        /// parents cached.
        /// </summary>
        public ReadOnlyCollection<RtpChannel> ListRtpChannelByDevice(int deviceId)
        {
            List<RtpChannel> list = new List<RtpChannel>();

            ListDeviceChannelGroupByDevice(deviceId);
            ListRtpLinkByDevice(deviceId);

            foreach (DeviceDataSet.RtpChannelRow row in
                _rtpChannelTA.GetDataByDevice(deviceId).Rows)
            {
                DeviceDataSet.RtpChannelRow theRtpChannelRow = FindRtpChannelRow(
                    row.ChannelGroupID,
                    row.ChannelNumber);

                if (theRtpChannelRow == null)
                {
                    _ds.RtpChannel.ImportRow(row);
                    theRtpChannelRow = _ds.RtpChannel.FindByChannelGroupIDChannelNumber(
                        row.ChannelGroupID,
                        row.ChannelNumber);
                }

                if (theRtpChannelRow.RowState != DataRowState.Deleted)
                {
                    list.Add(new RtpChannel(theRtpChannelRow));
                }
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Same as ListRtpChannelByDevice, with the media RTP gateway filter applied by the query.
        /// </summary>
        public ReadOnlyCollection<RtpChannel> ListRtpChannelByDeviceAndMediaRtpGateway(int deviceId, int mediaRtpGatewayId)
        {
            List<RtpChannel> list = new List<RtpChannel>();

            ListDeviceChannelGroupByDevice(deviceId);
            ListRtpLinkByDevice(deviceId);

            foreach (DeviceDataSet.RtpChannelRow row in
                _rtpChannelTA.GetDataByDeviceAndMediaRtpGateway(deviceId, mediaRtpGatewayId).Rows)
            {
                DeviceDataSet.RtpChannelRow theRtpChannelRow = FindRtpChannelRow(row.ChannelGroupID, row.ChannelNumber);

                if (theRtpChannelRow == null)
                {
                    _ds.RtpChannel.ImportRow(row);
                    theRtpChannelRow = _ds.RtpChannel.FindByChannelGroupIDChannelNumber(
                        row.ChannelGroupID,
                        row.ChannelNumber);
                }

                if (theRtpChannelRow.RowState != DataRowState.Deleted)
                {
                    list.Add(new RtpChannel(theRtpChannelRow));
                }
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Imports stored channels of the group not yet cached and leaves deleted ones out.
        /// </summary>
        internal ReadOnlyCollection<RtpChannel> ListRtpChannelByChannelGroup(int channelGroupId)
        {
            List<RtpChannel> list = new List<RtpChannel>();

            foreach (DeviceDataSet.RtpChannelRow row in
                _rtpChannelTA.GetDataByChannelGroup(channelGroupId).Rows)
            {
                DeviceDataSet.RtpChannelRow theRtpChannelRow = FindRtpChannelRow(
                    row.ChannelGroupID,
                    row.ChannelNumber);

                if (theRtpChannelRow == null)
                {
                    _ds.RtpChannel.ImportRow(row);
                    theRtpChannelRow = _ds.RtpChannel.FindByChannelGroupIDChannelNumber(
                        row.ChannelGroupID,
                        row.ChannelNumber);
                }

                if (theRtpChannelRow.RowState != DataRowState.Deleted)
                {
                    list.Add(new RtpChannel(theRtpChannelRow));
                }
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Each channel not yet cached has its group loaded before import, which throws if that
        /// group is missing or deleted.
        /// </summary>
        public ReadOnlyCollection<RtpChannel> ListRtpChannelByRtpLink(int linkId)
        {
            List<RtpChannel> list = new List<RtpChannel>();

            foreach (DeviceDataSet.RtpChannelRow row in
                _rtpChannelTA.GetDataByWanLink(linkId).Rows)
            {
                DeviceDataSet.RtpChannelRow theRtpChannelRow = FindRtpChannelRow(
                    row.ChannelGroupID, row.ChannelNumber);

                if (theRtpChannelRow == null)
                {
                    LoadDeviceChannelGroup(row.ChannelGroupID);
                    _ds.RtpChannel.ImportRow(row);
                    theRtpChannelRow = _ds.RtpChannel.FindByChannelGroupIDChannelNumber(
                        row.ChannelGroupID, row.ChannelNumber);
                }

                if (theRtpChannelRow.RowState != DataRowState.Deleted)
                {
                    list.Add(new RtpChannel(theRtpChannelRow));
                }
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Fills on a cache miss and marks the channel deleted; a missing channel does nothing.
        /// </summary>
        public void DeleteRtpChannel(int channelGroupId, int channelNumber)
        {
            DeviceDataSet.RtpChannelRow theRtpChannelRow =
                _ds.RtpChannel.FindByChannelGroupIDChannelNumber(channelGroupId,
                channelNumber);
            if (theRtpChannelRow == null)
            {
                _rtpChannelTA.Fill(_ds.RtpChannel, channelGroupId, channelNumber);
            }
            theRtpChannelRow = _ds.RtpChannel.FindByChannelGroupIDChannelNumber(
                channelGroupId, channelNumber);
            if (theRtpChannelRow != null)
            {
                theRtpChannelRow.Delete();
            }
        }

        /// <summary>
        /// Returns true only when the database holds exactly one row for the device and channel
        /// number and the cached copy, if any, isn't deleted. Zero or several stored rows give
        /// false, and channels added but not yet saved are not seen.
        /// </summary>
        internal bool DoesRtpChannelExist(int deviceId, int channelNumber)
        {
            DeviceDataSet.RtpChannelDataTable rows = _rtpChannelTA.GetDataByDeviceAndChannelNumber(
                                                                    deviceId, channelNumber);
            if ((rows.Rows.Count == 1))
            {
                var theRtpChannelRow = (DeviceDataSet.RtpChannelRow)rows.Rows[0];

                DeviceDataSet.RtpChannelRow rtpChannelRow = FindRtpChannelRow(theRtpChannelRow.ChannelGroupID,
                                                                              theRtpChannelRow.ChannelNumber);
                if (rtpChannelRow != null && rtpChannelRow.RowState == DataRowState.Deleted)
                {
                    return false;
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Matches across all states, with the same deleted-plus-added special case as the other
        /// channel finders.
        /// </summary>
        DeviceDataSet.RtpChannelRow FindRtpChannelRow(int channelGroupId,
            int channelNumber)
        {
            string filter = string.Format("{0} = {1} AND {2} = {3}",
                _ds.RtpChannel.ChannelGroupIDColumn.ColumnName, channelGroupId,
                _ds.RtpChannel.ChannelNumberColumn.ColumnName, channelNumber);

            DataRow[] rows = _ds.RtpChannel.Select(filter, null,
                DataViewRowState.Added | DataViewRowState.ModifiedCurrent |
                DataViewRowState.Unchanged | DataViewRowState.Deleted);

            if (rows.Length == 0)
            {
                return null;
            }

            if (rows.Length == 1)
            {
                return (DeviceDataSet.RtpChannelRow)rows[0];
            }

            const string multipleRowsWithSameIdMsg = "FindRtpChannelRow found multiple " +
                                                    "rows with the same ChannelGroupId and ChannelNumber.";

            // Special case: duplicate rows where one of them is marked as deleted.
            if (rows.Length == 2)
            {
                foreach (DeviceDataSet.RtpChannelRow row in rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        return row;
                    }
                }

                // If we are here then both rows are deleted. We need the procedure that 
                // called this to pick one of the rows even tho both are deleted.
                return (DeviceDataSet.RtpChannelRow)rows[0];
            }

            throw new BadLogicException(multipleRowsWithSameIdMsg);
        }

        #endregion

        #region Rtp link

        /// <summary>
        /// The link type is stored as its integer value before the row is added, so
        /// RtpLink.CreateObject sees it when choosing the wrapper.
        /// </summary>
        internal RtpLink CreateRtpLink(WanLinkType linkType)
        {
            DeviceDataSet.WANLinkRow theWanLinkRow = _ds.WANLink.NewWANLinkRow();
            theWanLinkRow.LinkType = (int)linkType;

            _ds.WANLink.AddWANLinkRow(theWanLinkRow);

            return RtpLink.CreateObject(theWanLinkRow);
        }

        /// <summary>
        /// A missing or deleted link throws RowDoesNotExistException.
        /// </summary>
        public RtpLink LoadRtpLink(int linkId)
        {
            DeviceDataSet.WANLinkRow theWanLinkRow = LoadWanLinkRow(linkId);

            if (theWanLinkRow == null)
            {
                throw new RowDoesNotExistException(Properties.Resources.WanLinkDoesntExist);
            }

            return RtpLink.CreateObject(theWanLinkRow);
        }

        /// <summary>
        /// Stored links of the device are imported when not cached in any state, then current
        /// cached links are returned.
        /// </summary>
        internal ReadOnlyCollection<RtpLink> ListRtpLinkByDevice(int deviceId)
        {
            List<RtpLink> list = new List<RtpLink>();

            foreach (DeviceDataSet.WANLinkRow row in _WANLinkTA.GetDataByDevice(deviceId).Rows)
            {
                if (FindWanLinkRow(row.ID) == null)
                {
                    _ds.WANLink.ImportRow(row);
                }
            }

            // The device may be on either end. Example: device 7 gives "<GatewayADeviceID> = 7 OR
            // <GatewayBDeviceID> = 7".
            string filter = string.Format("{0} = {1} OR {2} = {3}",
                _ds.WANLink.GatewayADeviceIDColumn.ColumnName, deviceId,
                _ds.WANLink.GatewayBDeviceIDColumn.ColumnName, deviceId);
            foreach (DataRow row in _ds.WANLink.Select(filter))
            {
                list.Add(RtpLink.CreateObject((DeviceDataSet.WANLinkRow)row));
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Cached rows win over fetched ones, and deleted links are left out.
        /// </summary>
        internal ReadOnlyCollection<RtpLink> ListRtpLinkByChannelGroup(int channelGroupId)
        {
            List<RtpLink> list = new List<RtpLink>();

            foreach (DeviceDataSet.WANLinkRow row in
                _WANLinkTA.GetDataByChannelGroup(channelGroupId).Rows)
            {
                DeviceDataSet.WANLinkRow theWanLinkRow = FindWanLinkRow(row.ID);

                if (theWanLinkRow == null)
                {
                    _ds.WANLink.ImportRow(row);
                    theWanLinkRow = _ds.WANLink.FindByID(row.ID);
                }

                if (theWanLinkRow.RowState != DataRowState.Deleted)
                {
                    list.Add(RtpLink.CreateObject(theWanLinkRow));
                }
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// A missing or already deleted link does nothing, because LoadWanLinkRow returns null for
        /// both.
        /// </summary>
        public void DeleteRtpLink(int linkId)
        {
            DeviceDataSet.WANLinkRow theWanLinkRow = LoadWanLinkRow(linkId);
            if (theWanLinkRow != null)
            {
                theWanLinkRow.Delete();
            }
        }

        #endregion

        #region Remote Loopback channel

        /// <summary>
        /// Adds a new row keyed by device and channel number; it is inserted by Update along with
        /// other added rows.
        /// </summary>
        public RemoteLoopbackChannel CreateRemoteLoopbackChannel(int deviceId,
            int channelNumber)
        {
            DeviceDataSet.RemoteLoopbackChannelRow theRemoteLoopbackChannelRow =
                _ds.RemoteLoopbackChannel.NewRemoteLoopbackChannelRow();
            RemoteLoopbackChannel remoteLoopbackChannel =
                new RemoteLoopbackChannel(theRemoteLoopbackChannelRow);
            theRemoteLoopbackChannelRow.DeviceID = deviceId;
            theRemoteLoopbackChannelRow.ChannelNumber = channelNumber;
            _ds.RemoteLoopbackChannel.AddRemoteLoopbackChannelRow(
                theRemoteLoopbackChannelRow);
            return remoteLoopbackChannel;
        }

        /// <summary>
        /// Uses the primary-key Find, then a fill on a miss. A channel that is missing or marked
        /// deleted throws RowDoesNotExistException.
        /// </summary>
        public RemoteLoopbackChannel LoadRemoteLoopbackChannel(int deviceId,
            int channelNumber)
        {
            DeviceDataSet.RemoteLoopbackChannelRow theRemoteLoopbackChannelRow
                = _ds.RemoteLoopbackChannel.FindByDeviceIDChannelNumber(deviceId,
                channelNumber);

            if (theRemoteLoopbackChannelRow == null)
            {
                _remoteLoopbackChannelTA.Fill(_ds.RemoteLoopbackChannel,
                    deviceId, channelNumber);
                theRemoteLoopbackChannelRow = _ds.RemoteLoopbackChannel.FindByDeviceIDChannelNumber(
                    deviceId, channelNumber);
            }

            if (theRemoteLoopbackChannelRow == null)
            {
                throw new RowDoesNotExistException(Properties.Resources.RemoteLoopbackChannelDoesntExist);
            }
            if (theRemoteLoopbackChannelRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Properties.Resources.RemoteLoopbackChannelDoesntExist);
            }

            return new RemoteLoopbackChannel(theRemoteLoopbackChannelRow);
        }

        /// <summary>
        /// Stored channels of the device are imported when not cached in any state.
        /// </summary>
        public ReadOnlyCollection<RemoteLoopbackChannel> ListRemoteLoopbackChannelByDevice(int deviceId)
        {
            List<RemoteLoopbackChannel> list = new List<RemoteLoopbackChannel>();

            foreach (DeviceDataSet.RemoteLoopbackChannelRow row in
                _remoteLoopbackChannelTA.GetDataBy(deviceId).Rows)
            {
                DeviceDataSet.RemoteLoopbackChannelRow theRemoteLoopbackChannelRow =
                    FindRemoteLoopbackChannelRow(row.DeviceID, row.ChannelNumber);

                if (theRemoteLoopbackChannelRow == null)
                {
                    _ds.RemoteLoopbackChannel.ImportRow(row);
                    _ds.RemoteLoopbackChannel.FindByDeviceIDChannelNumber(
                        row.DeviceID, row.ChannelNumber);
                }
            }

            string filter = string.Format("{0} = {1}",
                _ds.RemoteLoopbackChannel.DeviceIDColumn.ColumnName, deviceId);

            // CurrentRows keeps added and modified rows and leaves out deleted ones.
            foreach (DeviceDataSet.RemoteLoopbackChannelRow row in
                _ds.RemoteLoopbackChannel.Select(filter, null,
                DataViewRowState.CurrentRows))
            {
                list.Add(new RemoteLoopbackChannel(row));
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Fills on a cache miss and marks the channel deleted; a missing channel does nothing.
        /// </summary>
        public void DeleteRemoteLoopbackChannel(int deviceId, int channelNumber)
        {
            DeviceDataSet.RemoteLoopbackChannelRow theRemoteLoopbackChannelRow =
                _ds.RemoteLoopbackChannel.FindByDeviceIDChannelNumber(deviceId,
                channelNumber);
            if (theRemoteLoopbackChannelRow == null)
            {
                _remoteLoopbackChannelTA.Fill(_ds.RemoteLoopbackChannel, deviceId,
                    channelNumber);
            }
            theRemoteLoopbackChannelRow = _ds.RemoteLoopbackChannel.FindByDeviceIDChannelNumber(
                deviceId, channelNumber);
            if (theRemoteLoopbackChannelRow != null)
            {
                theRemoteLoopbackChannelRow.Delete();
            }
        }

        /// <summary>
        /// Matches across all states. When one of two rows is deleted the live one is returned, and
        /// when both are deleted the first is returned.
        /// </summary>
        DeviceDataSet.RemoteLoopbackChannelRow FindRemoteLoopbackChannelRow(int deviceId,
            int channelNumber)
        {
            string filter = string.Format("{0} = {1} AND {2} = {3}",
                _ds.RemoteLoopbackChannel.DeviceIDColumn.ColumnName, deviceId,
                _ds.RemoteLoopbackChannel.ChannelNumberColumn.ColumnName, channelNumber);

            DataRow[] rows = _ds.RemoteLoopbackChannel.Select(filter, null,
                DataViewRowState.Added | DataViewRowState.ModifiedCurrent |
                DataViewRowState.Unchanged | DataViewRowState.Deleted);

            if (rows.Length == 0)
            {
                return null;
            }

            if (rows.Length == 1)
            {
                return (DeviceDataSet.RemoteLoopbackChannelRow)rows[0];
            }

            // Special case: occurs where deleted rows exist.
            if (rows.Length == 2)
            {
                foreach (DeviceDataSet.RemoteLoopbackChannelRow row in rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        return row;
                    }
                }
                // If we are here then both rows are deleted. We need the procedure that
                // called this to pick one of the rows even tho both are deleted.
                return (DeviceDataSet.RemoteLoopbackChannelRow)rows[0];
            }

            string msg = "FindRemoteLoopbackChannelRow found multiple " +
                "rows with the same DeviceId and ChannelNumber.";
            throw new BadLogicException(msg);
        }

        #endregion

        #region device cas policy allocation

        /// <summary>
        /// customCASType is stored as its integer value. A duplicate
        /// DeviceID+CustomCASType+VariantNumber is reported at save time by HandleException as
        /// CustomCAS_SignallingAllocationFailed.
        /// </summary>
        public DeviceCASPolicyAllocation CreateDeviceCASPolicyAllocation(int deviceId, int customCASSignallingID,
                                                                         CAS_Type customCASType, int variantNumber)
        {
            DeviceDataSet.DeviceCASPolicyAllocationRow theDeviceCASPolicyAllocationRow =
                _ds.DeviceCASPolicyAllocation.NewDeviceCASPolicyAllocationRow();
            DeviceCASPolicyAllocation deviceCASPolicyAllocation =
                new DeviceCASPolicyAllocation(theDeviceCASPolicyAllocationRow);
            theDeviceCASPolicyAllocationRow.DeviceID = deviceId;
            theDeviceCASPolicyAllocationRow.CustomCASSignallingID = customCASSignallingID;
            theDeviceCASPolicyAllocationRow.CustomCASType = (int)customCASType;
            theDeviceCASPolicyAllocationRow.VariantNumber = variantNumber;
            _ds.DeviceCASPolicyAllocation.AddDeviceCASPolicyAllocationRow(
                theDeviceCASPolicyAllocationRow);
            return deviceCASPolicyAllocation;
        }

        /// <summary>
        /// Cache lookup covers every row state. A row that is missing or marked deleted throws
        /// RowDoesNotExistException.
        /// </summary>
        public DeviceCASPolicyAllocation LoadDeviceCASPolicyAllocation(int deviceId,
            int customCASSignallingID)
        {
            DeviceDataSet.DeviceCASPolicyAllocationRow theDeviceCASPolicyAllocationRow =
                FindDeviceCASPolicyAllocationRow(deviceId, customCASSignallingID);

            if (theDeviceCASPolicyAllocationRow == null)
            {
                _deviceCASPolicyAllocationTA.Fill(_ds.DeviceCASPolicyAllocation,
                    deviceId, customCASSignallingID);
                theDeviceCASPolicyAllocationRow =
                    _ds.DeviceCASPolicyAllocation.FindByDeviceIDCustomCASSignallingID(
                    deviceId, customCASSignallingID);
            }

            if (theDeviceCASPolicyAllocationRow == null)
            {
                throw new RowDoesNotExistException(Properties.Resources.DeviceCASPolicyAllocationDoesntExist);
            }
            if (theDeviceCASPolicyAllocationRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Properties.Resources.DeviceCASPolicyAllocationDoesntExist);
            }

            return new DeviceCASPolicyAllocation(theDeviceCASPolicyAllocationRow);
        }

        /// <summary>
        /// Stored allocations are imported when not cached; current cached rows for the device are
        /// returned, including unsaved ones.
        /// </summary>
        public ReadOnlyCollection<DeviceCASPolicyAllocation> ListDeviceCASPolicyAllocationByDeviceId(int deviceId)
        {
            List<DeviceCASPolicyAllocation> list = new List<DeviceCASPolicyAllocation>();

            foreach (DeviceDataSet.DeviceCASPolicyAllocationRow row in
                _deviceCASPolicyAllocationTA.GetDataByDevice(deviceId).Rows)
            {
                if (FindDeviceCASPolicyAllocationRow(row.DeviceID,
                    row.CustomCASSignallingID) == null)
                {
                    _ds.DeviceCASPolicyAllocation.ImportRow(row);
                }
            }

            string filter = string.Format("{0} = {1}",
                _ds.DeviceCASPolicyAllocation.DeviceIDColumn.ColumnName,
                deviceId);

            foreach (DeviceDataSet.DeviceCASPolicyAllocationRow row in
                _ds.DeviceCASPolicyAllocation.Select(filter, null,
                DataViewRowState.CurrentRows))
            {
                list.Add(new DeviceCASPolicyAllocation(row));
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Fills on a cache miss and marks the row deleted; a missing row does nothing.
        /// </summary>
        public void DeleteDeviceCASPolicyAllocation(int deviceId, int customCASSignallingID)
        {
            DeviceDataSet.DeviceCASPolicyAllocationRow
                theDeviceCASPolicyAllocationRow =
                    _ds.DeviceCASPolicyAllocation.FindByDeviceIDCustomCASSignallingID(
                    deviceId, customCASSignallingID);

            if (theDeviceCASPolicyAllocationRow == null)
            {
                _deviceCASPolicyAllocationTA.Fill(_ds.DeviceCASPolicyAllocation, deviceId,
                    customCASSignallingID);
            }
            theDeviceCASPolicyAllocationRow =
                _ds.DeviceCASPolicyAllocation.FindByDeviceIDCustomCASSignallingID(
                    deviceId, customCASSignallingID);
            if (theDeviceCASPolicyAllocationRow != null)
            {
                theDeviceCASPolicyAllocationRow.Delete();
            }
        }

        /// <summary>
        /// Matches on DeviceID+CustomCASSignallingID across all states, preferring a live row over
        /// a deleted one.
        /// </summary>
        DeviceDataSet.DeviceCASPolicyAllocationRow FindDeviceCASPolicyAllocationRow(int deviceId,
            int customCASSignallingID)
        {
            string filter = string.Format("{0} = {1} AND {2} = {3}",
                _ds.DeviceCASPolicyAllocation.DeviceIDColumn.ColumnName, deviceId,
                _ds.DeviceCASPolicyAllocation.CustomCASSignallingIDColumn.ColumnName,
                customCASSignallingID);

            DataRow[] rows = _ds.DeviceCASPolicyAllocation.Select(filter, null,
                DataViewRowState.Added | DataViewRowState.ModifiedCurrent |
                DataViewRowState.Unchanged | DataViewRowState.Deleted);

            if (rows.Length == 0)
            {
                return null;
            }

            if (rows.Length == 1)
            {
                return (DeviceDataSet.DeviceCASPolicyAllocationRow)rows[0];
            }

            // Special case: occurs where deleted rows exist.
            if (rows.Length == 2)
            {
                foreach (DeviceDataSet.DeviceCASPolicyAllocationRow row in rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        return row;
                    }
                }
                // If we are here then both rows are deleted. We need the procedure that
                // called this to pick one of the rows even tho both are deleted.
                return (DeviceDataSet.DeviceCASPolicyAllocationRow)rows[0];
            }

            string msg = "FindDeviceCASPolicyAllocationRow found multiple " +
                "rows with the same DeviceId and CustomCASSignallingId.";
            throw new BadLogicException(msg);
        }
        #endregion

        #region Peer Gateway

        /// <summary>
        /// An IG330 may have only one peer gateway row. The new row is attached to the model object
        /// before its fields are set and the row is added, so the object and the dataset share it.
        /// </summary>
        public void CreatePeerGateway(IG330 ig330, int gatewayB_ID, int rtpMediaPolicyID)
        {
            if (!ig330.IsPeerGatewayNull())
            {
                throw new BadLogicException("iG330 already has a PeerGateway row.");
            }
            DeviceDataSet.PeerGatewayRow newRow = _ds.PeerGateway.NewPeerGatewayRow();
            ig330.SetPeerGatewayRow(newRow);
            newRow.GatewayA_ID = ig330.Id;
            newRow.GatewayB_ID = gatewayB_ID;
            newRow.RTPMediaPolicyID = rtpMediaPolicyID;

            _ds.PeerGateway.AddPeerGatewayRow(newRow);
        }

        /// <summary>
        /// Fills from the database when the row is missing or marked deleted, then returns whatever
        /// FindByID gives, which can be null.
        /// </summary>
        public DeviceDataSet.PeerGatewayRow LoadPeerGateway(int Id)
        {
            DeviceDataSet.PeerGatewayRow curRow = null;
            curRow = _ds.PeerGateway.FindByID(Id);
            if (curRow == null || curRow.RowState == DataRowState.Deleted)
            {
                _peerGatewayTA.Fill(_ds.PeerGateway, Id);
            }
            curRow = _ds.PeerGateway.FindByID(Id);
            return curRow;
        }

        /// <summary>
        /// The gateway may be on side A or side B. A cached deleted row gives null without a fetch,
        /// and a miss fetches by gateway.
        /// </summary>
        public DeviceDataSet.PeerGatewayRow LoadPeerGatewayByGatewayId(int gatewayId)
        {
            DeviceDataSet.PeerGatewayRow curRow = null;
            curRow = FindPeerGatewayRow(gatewayId);
            if (curRow == null)
            {
                _peerGatewayTA.FillByGatewayId(_ds.PeerGateway, gatewayId);
                curRow = FindPeerGatewayRow(gatewayId);
            }
            else if (curRow.RowState == DataRowState.Deleted)
            {
                return null;
            }

            return curRow;
        }

        /// <summary>
        /// Marks the row deleted when found; an added, unsaved row is removed outright.
        /// </summary>
        public void DeletePeerGateway(int peerGatewayRowId)
        {
            DeviceDataSet.PeerGatewayRow delRow = LoadPeerGateway(peerGatewayRowId);
            if (delRow != null)
            {
                delRow.Delete();
            }

        }

        /// <summary>
        /// Matches deviceId on either side across all row states, including deleted. More than one
        /// match throws, so a deleted row and a new row for the same gateway in one batch count as
        /// two.
        /// </summary>
        DeviceDataSet.PeerGatewayRow FindPeerGatewayRow(int deviceId)
        {
            DataRow[] rows = _ds.PeerGateway.Select(
                _ds.PeerGateway.GatewayA_IDColumn.ColumnName + "=" + deviceId + " OR " +
                _ds.PeerGateway.GatewayB_IDColumn.ColumnName + "=" + deviceId,
                 null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent |
                DataViewRowState.Unchanged | DataViewRowState.Deleted);

            if (rows.Length > 1)
            {
                throw new BadLogicException("There should not be more than one matching PeerGateway row.");
            }
            if (rows.Length == 1)
            {
                return (DeviceDataSet.PeerGatewayRow)rows[0];
            }

            return null;
        }

        #endregion

        #region Device Redundancy

        /// <summary>
        /// Adds a pair row; Update inserts it after the WAN tables and deletes old pairs before
        /// them.
        /// </summary>
        internal DeviceRedundancy CreateDeviceRedundancy(
            int primaryDeviceId, int backupDeviceId)
        {
            DeviceDataSet.DeviceRedundancyRow row = _ds.DeviceRedundancy.NewDeviceRedundancyRow();
            row.PrimaryDeviceID = primaryDeviceId;
            row.BackupDeviceID = backupDeviceId;
            _ds.DeviceRedundancy.AddDeviceRedundancyRow(row);
            return new DeviceRedundancy(row);
        }

        /// <summary>
        /// The ID is matched against both the primary and the backup column by
        /// FindDeviceRedundancyRow, so passing a backup device's ID also deletes its pair.
        /// </summary>
        internal void DeleteDeviceRedundancy(int primaryDeviceId)
        {
            DeviceDataSet.DeviceRedundancyRow delRow = LoadDeviceRedundancyRow(primaryDeviceId);
            if (delRow != null)
            {
                delRow.Delete();
            }
        }

        /// <summary>
        /// Returns null for a pair that is missing or marked deleted, and fetches from the database
        /// only when none is cached in any state.
        /// </summary>
        private DeviceDataSet.DeviceRedundancyRow LoadDeviceRedundancyRow(int deviceId)
        {
            DeviceDataSet.DeviceRedundancyRow curRow = FindDeviceRedundancyRow(deviceId);
            if (curRow == null)
            {
                _deviceRedundancyTA.FillByDevice(_ds.DeviceRedundancy, deviceId);
                curRow = FindDeviceRedundancyRow(deviceId);
            }
            if (curRow == null || curRow.RowState == DataRowState.Deleted)
            {
                return null;
            }
            return curRow;
        }

        private DeviceDataSet.DeviceRedundancyRow FindDeviceRedundancyRow(int deviceId)
        {
            // The format reuses argument {2}. Example: device 8 gives "<PrimaryDeviceID> = 8 OR
            // <BackupDeviceID> = 8".
            string filter = string.Format("{0} = {2} OR {1} = {2}",
                _ds.DeviceRedundancy.PrimaryDeviceIDColumn.ColumnName,
                _ds.DeviceRedundancy.BackupDeviceIDColumn.ColumnName, deviceId);

            DataRow[] rows = _ds.DeviceRedundancy.Select(
                filter, null,
                DataViewRowState.Added | DataViewRowState.ModifiedCurrent |
                DataViewRowState.Unchanged | DataViewRowState.Deleted);

            // The loop below returns the first live row and falls back to the first deleted row
            // when every match is deleted.
            if (rows.Length == 0)
            {
                return null;
            }

            // Check all rows (there should only be one) passing any deleted rows as we're assuming that the row was deleted to delete it *before* it was re-added.
            // If no non-deleted rows are found return the first (deleted) row.

            foreach (DeviceDataSet.DeviceRedundancyRow row in rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    return row;
                }
            }

            return (DeviceDataSet.DeviceRedundancyRow)rows[0];
        }

        #endregion

        #region Create Device methods

        /// <summary>
        /// The create methods share one pattern. Each builds a new Device row with the given Type
        /// integer and the cleaned MAC address, sets -1 in the CMS connection, media SbRTP and SNMP
        /// columns, and adds the row to the cache for Update to insert. Type must equal the
        /// matching DeviceType value or CompleteDeviceObject can't rebuild the device later.
        /// </summary>
        public ID100 CreateID100(string macAddress)
        {
            DeviceDataSet.DeviceRow row = _ds.Device.NewDeviceRow();
            row.Type = 6;
            row.MACAddress = MacAddress.Clean(macAddress);
            row.CMSConnectionID = -1;
            row.MediaSbRTPID = -1;
            row.SnmpId = -1;
            _ds.Device.AddDeviceRow(row);
            return new ID100(row);
        }

        public ID101 CreateID101(string macAddress)
        {
            DeviceDataSet.DeviceRow row = _ds.Device.NewDeviceRow();
            row.Type = 4;
            row.MACAddress = MacAddress.Clean(macAddress);
            row.CMSConnectionID = -1;
            row.MediaSbRTPID = -1;
            row.SnmpId = -1;
            _ds.Device.AddDeviceRow(row);
            return new ID101(row);
        }

        public ID114 CreateID114(string macAddress)
        {
            DeviceDataSet.DeviceRow row = _ds.Device.NewDeviceRow();
            row.Type = 0;
            row.MACAddress = MacAddress.Clean(macAddress);
            row.CMSConnectionID = -1;
            row.MediaSbRTPID = -1;
            row.SnmpId = -1;
            _ds.Device.AddDeviceRow(row);
            return new ID114(row);
        }

        public IG114 CreateIG114(string macAddress)
        {
            DeviceDataSet.DeviceRow row = _ds.Device.NewDeviceRow();
            row.Type = 1;
            row.MACAddress = MacAddress.Clean(macAddress);
            row.CMSConnectionID = -1;
            row.MediaSbRTPID = -1;
            row.SnmpId = -1;
            _ds.Device.AddDeviceRow(row);
            return new IG114(row);
        }

        public IG214 CreateIG214(string macAddress)
        {
            DeviceDataSet.DeviceRow row = _ds.Device.NewDeviceRow();
            row.Type = 3;
            row.MACAddress = MacAddress.Clean(macAddress);
            row.CMSConnectionID = -1;
            row.MediaSbRTPID = -1;
            row.SnmpId = -1;
            _ds.Device.AddDeviceRow(row);
            return new IG214(row);
        }

        public IG124 CreateIG124(string macAddress)
        {
            DeviceDataSet.DeviceRow row = _ds.Device.NewDeviceRow();
            row.Type = 2;
            row.MACAddress = MacAddress.Clean(macAddress);
            row.CMSConnectionID = -1;
            row.MediaSbRTPID = -1;
            row.SnmpId = -1;
            _ds.Device.AddDeviceRow(row);
            return new IG124(row);
        }

        /// <summary>
        /// This and the next three creators return the row's in-memory ID instead of a model
        /// object. They set SiteID and RegionID only when values are given and leave the column
        /// defaults otherwise.
        /// </summary>
        public int CreateID808(string macAddress, int? siteId, int? regionId)
        {
            DeviceDataSet.DeviceRow row = _ds.Device.NewDeviceRow();
            row.Type = 5;
            row.MACAddress = MacAddress.Clean(macAddress);
            row.CMSConnectionID = -1;
            row.MediaSbRTPID = -1;
            row.SnmpId = -1;
            if (siteId.HasValue)
            {
                row.SiteID = siteId.Value;
            }
            if (regionId.HasValue)
            {
                row.RegionID = regionId.Value;
            }
            _ds.Device.AddDeviceRow(row);
            // The ID is the one the unsaved row holds in the dataset.
            return row.ID;
        }

        public IG330 CreateIG330(string macAddress)
        {
            DeviceDataSet.DeviceRow row = _ds.Device.NewDeviceRow();
            row.Type = 7;
            row.MACAddress = MacAddress.Clean(macAddress);
            row.CMSConnectionID = -1;
            row.MediaSbRTPID = -1;
            row.SnmpId = -1;
            _ds.Device.AddDeviceRow(row);
            return new IG330(row);
        }

        public int CreateID712(string macAddress, int? siteId, int? regionId)
        {
            DeviceDataSet.DeviceRow row = _ds.Device.NewDeviceRow();
            row.Type = 8;
            row.MACAddress = MacAddress.Clean(macAddress);
            row.CMSConnectionID = -1;
            row.MediaSbRTPID = -1;
            row.SnmpId = -1;
            if (siteId.HasValue)
            {
                row.SiteID = siteId.Value;
            }
            if (regionId.HasValue)
            {
                row.RegionID = regionId.Value;
            }
            _ds.Device.AddDeviceRow(row);
            return row.ID;
        }

        public int CreateSE708(string macAddress, int? siteId, int? regionId)
        {
            DeviceDataSet.DeviceRow row = _ds.Device.NewDeviceRow();
            row.Type = 9;
            row.MACAddress = MacAddress.Clean(macAddress);
            row.CMSConnectionID = -1;
            row.MediaSbRTPID = -1;
            row.SnmpId = -1;
            if (siteId.HasValue)
            {
                row.SiteID = siteId.Value;
            }
            if (regionId.HasValue)
            {
                row.RegionID = regionId.Value;
            }
            _ds.Device.AddDeviceRow(row);
            return row.ID;
        }

        public int CreateID704(string macAddress, int? siteId, int? regionId)
        {
            DeviceDataSet.DeviceRow row = _ds.Device.NewDeviceRow();
            row.Type = 13;
            row.MACAddress = MacAddress.Clean(macAddress);
            row.CMSConnectionID = -1;
            row.MediaSbRTPID = -1;
            row.SnmpId = -1;
            if (siteId.HasValue)
            {
                row.SiteID = siteId.Value;
            }
            if (regionId.HasValue)
            {
                row.RegionID = regionId.Value;
            }
            _ds.Device.AddDeviceRow(row);
            return row.ID;
        }

        /// <summary>
        /// Public overload that shares its name with the private CreateID924(DeviceRow) builder;
        /// the parameter lists tell them apart.
        /// </summary>
        public int CreateID924(string macAddress, int? siteId, int? regionId)
        {
            DeviceDataSet.DeviceRow row = _ds.Device.NewDeviceRow();
            row.Type = 12;
            row.MACAddress = MacAddress.Clean(macAddress);
            row.CMSConnectionID = -1;
            row.MediaSbRTPID = -1;
            row.SnmpId = -1;
            if (siteId.HasValue)
            {
                row.SiteID = siteId.Value;
            }
            if (regionId.HasValue)
            {
                row.RegionID = regionId.Value;
            }
            _ds.Device.AddDeviceRow(row);
            return row.ID;
        }
        #endregion

        #region Update Methods

        /// <summary>
        /// Runs inside Update after the child deletes and before the child inserts, so WAN link
        /// rows are stored before channels refer to them and removed after channels stop referring
        /// to them.
        /// </summary>
        private void UpdateWanTables()
        {
            // Runs first so added links that match a deleted one are folded into it before any
            // port numbers are changed.
            ReuseExistingWanLinks();

            // The database has to invalidate all the modified port numbers
            // before the update. This is because the unique constraint on 
            // the database is not transactional and this will allow another
            // DCF to grab the port number between the times when we process 
            // the deletes and the inserts.
            InvalidateAllModifiedWANLinkPortNumbers();

            // Update the database for all new or modified links:
            _WANLinkTA.Update(_ds.WANLink.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
            // The whole WANChannel table, in every row state, is written once new and changed
            // links exist.
            _wanChannelTA.Update(_ds.WANChannel);
            // We need to update the database on the device link records for two reasons
            // 1) make sure the delete is processed
            // 2) make sure the invalidated port number is causing the constraint to bite
            _WANLinkTA.Update(_ds.WANLink.Select(null, null, DataViewRowState.Deleted));
        }

        private void ReuseExistingWanLinks()
        {
            // In the case where the user has changed a network address to point at a different device
            // we need to reuse the existing link so that the existing recordings are preserved.

            // if you delete and add new WAN links between software restart cycles the 
            // link IDs are continually increased and old records cannot be reused.

            // This code quickly finds matching WAN link addresses that presently exist 
            // and reuses the old record ID's so that the records update rather than delete
            // re-add(which affects the recording database).

            // We search the dataset for deleted and added rows with the same link
            // address, move the non-deleted rows' records into the deleted row 
            // and mark the added row for removal to prevent duplicate entries. 
            // Then remove the now added row marked for removal.

            try
            {
                // Deleted rows are read through DataRowVersion.Original because a deleted row has
                // no current values. Added rows merged into a deleted row are collected here and
                // removed after both loops.
                List<DeviceDataSet.WANLinkRow> rowsToRemove = new List<DeviceDataSet.WANLinkRow>();

                //Iterate over all added rows in the WAN link table
                foreach (DeviceDataSet.WANLinkRow addedRow in _ds.WANLink.Select(null, null, DataViewRowState.Added))
                {
                    // try to find a pre-existing deleted row in the WAN link table whos
                    // WAN port address is the same as the added row:
                    foreach (DeviceDataSet.WANLinkRow deletedRow in _ds.WANLink.Select(null, null, DataViewRowState.Deleted))
                    {

                        //If the WAN port address matches and the gateway is either A or B on the link
                        //then transfer the data to the deleted record and try to update
                        if ((addedRow.WANPortAddress == (int?)deletedRow[_ds.WANLink.WANPortAddressColumn, DataRowVersion.Original])
                            && (addedRow.GatewayADeviceID == (int?)deletedRow[_ds.WANLink.GatewayADeviceIDColumn, DataRowVersion.Original]
                            || addedRow.GatewayBDeviceID == (int?)deletedRow[_ds.WANLink.GatewayADeviceIDColumn, DataRowVersion.Original]
                            || addedRow.GatewayADeviceID == (int?)deletedRow[_ds.WANLink.GatewayBDeviceIDColumn, DataRowVersion.Original]
                            || addedRow.GatewayBDeviceID == (int?)deletedRow[_ds.WANLink.GatewayBDeviceIDColumn, DataRowVersion.Original]))
                        {

                            // RejectChanges turns the deleted row back into its unchanged
                            // original. The assignments that follow make it a modification, so
                            // Update issues an UPDATE on the old ID instead of a delete plus an
                            // insert.
                            deletedRow.RejectChanges();
                            deletedRow.LinkType = addedRow.LinkType;
                            deletedRow.DNSname = addedRow.DNSname;
                            deletedRow.RingGroup = addedRow.RingGroup;
                            deletedRow.WANPortAddress = addedRow.WANPortAddress;
                            deletedRow.EnableRTCP = addedRow.EnableRTCP;

                            // Nullable columns are copied through the Is*Null/Set*Null pair, since
                            // reading a null typed column would throw.
                            if (addedRow.IsGatewayADeviceIDNull())
                            {
                                deletedRow.SetGatewayADeviceIDNull();
                            }
                            else
                            {
                                deletedRow.GatewayADeviceID = addedRow.GatewayADeviceID;
                            }

                            if (addedRow.IsGatewayBDeviceIDNull())
                            {
                                deletedRow.SetGatewayBDeviceIDNull();
                            }
                            else
                            {
                                deletedRow.GatewayBDeviceID = addedRow.GatewayBDeviceID;
                            }

                            if (addedRow.IsRelayIPAddressNull())
                            {
                                deletedRow.SetRelayIPAddressNull();
                            }
                            else
                            {
                                deletedRow.RelayIPAddress = addedRow.RelayIPAddress;
                            }

                            if (addedRow.IsVoiceServiceIDNull())
                            {
                                deletedRow.SetVoiceServiceIDNull();
                            }
                            else
                            {
                                deletedRow.VoiceServiceID = addedRow.VoiceServiceID;
                            }

                            if (addedRow.IsMediaRTPGatewayIDNull())
                            {
                                deletedRow.SetMediaRTPGatewayIDNull();
                            }
                            else
                            {
                                deletedRow.MediaRTPGatewayID = addedRow.MediaRTPGatewayID;
                            }

                            // Child WAN and RTP channel rows are repointed at the reused ID before
                            // the added row is removed.
                            foreach (DeviceDataSet.WANChannelRow wanChannelRow in addedRow.GetWANChannelRows())
                            {
                                wanChannelRow.WANLinkID = deletedRow.ID;
                            }

                            foreach (DeviceDataSet.RtpChannelRow rtpChannelRow in addedRow.GetRtpChannelRows())
                            {
                                rtpChannelRow.WANLinkID = deletedRow.ID;
                            }

                            rowsToRemove.Add(addedRow);

                        }
                    }//end deleted row loop
                }//end added row loop  

                // Once done we iterate the rows to remove and remove the added row data.
                foreach (DeviceDataSet.WANLinkRow row in rowsToRemove)
                {
                    // RemoveWANLinkRow detaches the added row, so no insert is sent for it.
                    _ds.WANLink.RemoveWANLinkRow(row);
                }

            }
            catch (Exception ex)
            {
                // Any failure in the merge is logged and replaced by a BadLogicException with a
                // fixed message.
                string msg = "Failed to reuse existing Wan links when applying changes to the database";
                CMSBusinessLogger.Log.Error(msg, ex);
                throw new BadLogicException(msg);
            }
        }

        private void InvalidateAllModifiedWANLinkPortNumbers()
        {
            try
            {
                Dictionary<DeviceDataSet.WANLinkRow, int> modifiedRowsToPortNumbersDictionary =
                    new Dictionary<DeviceDataSet.WANLinkRow, int>();
                // Over all the modified dataset rows, save the port numbers and set 
                // the port numbers to something impossible
                foreach (DeviceDataSet.WANLinkRow modifiedRow in
                    _ds.WANLink.Select(null, null, DataViewRowState.ModifiedCurrent))
                {
                    // Example: links A on port 10 and B on port 11 swap ports. Writing A=11 first
                    // would clash with B's stored 11, so both are first written as -1, then
                    // restored to 11 and 10 and written by the Update in UpdateWanTables.
                    modifiedRowsToPortNumbersDictionary.Add(modifiedRow, modifiedRow.WANPortAddress);
                    modifiedRow.WANPortAddress = -1;
                }
                // Update the DB so that the modified port numbers are invalid
                _WANLinkTA.Update(_ds.WANLink.Select(null, null, DataViewRowState.ModifiedCurrent));

                // Reset the original port number on all the modified rows in the dataset
                foreach (DeviceDataSet.WANLinkRow modifiedRow in modifiedRowsToPortNumbersDictionary.Keys)
                {
                    int portNumber;
                    if (modifiedRowsToPortNumbersDictionary.TryGetValue(modifiedRow, out portNumber))
                    {
                        // The write above accepted the rows as unchanged, so restoring the port
                        // marks them modified again for the real write.
                        modifiedRow.WANPortAddress = portNumber;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "Failed to invalidate modified WAN port numbers when applying changes to the database";
                CMSBusinessLogger.Log.Error(msg, ex);
                throw new BadLogicException(msg);
            }
        }

        /// <summary>
        /// Same two-step write as the port invalidation, applied to sub voice services on modified
        /// LAN channels. Rows whose sub voice service is already null are not in the dictionary but
        /// are still written and keep their null.
        /// </summary>
        private void ClearAllModifiedLanChannels()
        {
            try
            {
                Dictionary<DeviceDataSet.LANChannelRow, int> modifiedRowsToSubVoiceServiceDictionary =
                    new Dictionary<DeviceDataSet.LANChannelRow, int>();
                // Over all the modified dataset rows, save the sub voice services and clear them
                foreach (DeviceDataSet.LANChannelRow modifiedRow in
                    _ds.LANChannel.Select(null, null, DataViewRowState.ModifiedCurrent))
                {
                    if (!modifiedRow.IsSubVoiceServiceIDNull())
                    {
                        // Example: channels swapping sub voice services 3 and 4 are both first
                        // stored with null, then restored in the dataset and written again by the
                        // LAN update in Update.
                        modifiedRowsToSubVoiceServiceDictionary.Add(modifiedRow, modifiedRow.SubVoiceServiceID);
                        modifiedRow.SetSubVoiceServiceIDNull();
                    }
                }
                // Update the DB so that the modified lan channels are cleared
                _lanChannelTA.Update(_ds.LANChannel.Select(null, null, DataViewRowState.ModifiedCurrent));

                // Reset the original sub voice service on all the modified rows in the dataset
                foreach (DeviceDataSet.LANChannelRow modifiedRow in modifiedRowsToSubVoiceServiceDictionary.Keys)
                {
                    int subVoiceServiceId;
                    if (modifiedRowsToSubVoiceServiceDictionary.TryGetValue(modifiedRow, out subVoiceServiceId))
                    {
                        modifiedRow.SubVoiceServiceID = subVoiceServiceId;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "Failed to clear modified lan channels when applying changes to the database";
                CMSBusinessLogger.Log.Error(msg, ex);
                throw new BadLogicException(msg);
            }
        }

        /// <summary>
        /// Maps SQL Server errors to domain exceptions by error number and then by a constraint or
        /// message substring, and the first match throws. Non-SQL exceptions and unmatched SQL ones
        /// go to SqlExceptionHelper.HandleException, and the caller rethrows the original if that
        /// returns.
        /// </summary>
        private void HandleException(Exception ex)
        {
            SqlException sqlEx = ex as SqlException;
            if (sqlEx != null)
            {
                switch (sqlEx.Number)
                {
                    // 2627 is SQL Server's unique-key violation; each known unique constraint name
                    // gets its own message.
                    case 2627:
                        if (ex.Message.Contains("UQ_Device_MACAddress"))
                        {
                            throw new NonUniqueMACAddressException(
                                Properties.Resources.UQ_Device_MACAddress, ex);
                        }
                        if (ex.Message.Contains("UQ_DeviceChannelGroup_DeviceID_VoiceServiceID"))
                        {
                            throw new DeviceChannelException(Properties.Resources.VoiceServiceAlreadyOnDeviceChannel);
                        }
                        if (ex.Message.Contains("UQ_DeviceChannelGroup_DeviceID_GroupNumber"))
                        {
                            throw new DeviceChannelException(Properties.Resources.DeviceChannelAlreadyConfigured);
                        }
                        if (ex.Message.Contains("UQ_DeviceChannelGroup_RegionLinkID"))
                        {
                            throw new DeviceChannelException(Properties.Resources.RegionLinkAlreadyOnDeviceChannel);
                        }
                        if (ex.Message.Contains("UQ_DeviceCASPolicyAllocation_DeviceID_CustomCASType_VariantNumber"))
                        {
                            throw new VelrarixException(Properties.Resources.CustomCAS_SignallingAllocationFailed);
                        }
                        break;
                    // 547 is SQL Server's constraint conflict, covering foreign keys and checks.
                    // Foreign keys map to a "does not exist" message for the referenced entity,
                    // and the named checks map to rule violations.
                    case 547:
                        if (ex.Message.Contains("CK_CheckDeviceIPAddress"))
                        {
                            // The IP address being written is read from the device adapter, or
                            // from the iE801 adapter just below, so the exception can name it.
                            throw new DeviceIPAddressRulesException(
                                ex.Message, _deviceTA.IPAddressBeingUpdated, sqlEx);
                        }
                        if (ex.Message.Contains("CK_CheckExpansionUnitIPAddress"))
                        {
                            throw new DeviceIPAddressRulesException(
                                ex.Message, _iE801DeviceTA.IPAddressBeingUpdated, sqlEx);
                        }
                        if (ex.Message.Contains("CK_WANLink_CheckRelayAddressRules"))
                        {
                            throw new DeviceConnectionException(Properties.Resources.WanLinkUniqueAddress);
                        }
                        if (ex.Message.Contains("TB_WANLink_CheckGatewayPortRules"))
                        {
                            throw new ConnectionPortException(
                                Properties.Resources.WanLinkUniqueGatewayPort);
                        }
                        if (ex.Message.Contains("TB_LanChannel_ValidSubVoiceService"))
                        {
                            throw new LanChannelConstraintException();
                        }
                        // The Device site and region foreign keys count only when the failing
                        // procedure's name contains DeviceInsert; from any other procedure they
                        // fall through to the later checks.
                        if (ex.Message.Contains("FK_Device_Site") && sqlEx.Procedure.Contains("DeviceInsert"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.SiteDoesntExist);
                        }
                        if (ex.Message.Contains("FK_Device_Region") && sqlEx.Procedure.Contains("DeviceInsert"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.RegionDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_Region"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.RegionDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_Site"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.SiteDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_CMSConnection"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.CMSConnectionDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_MediaRTPGateway"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.MediaGatewayRtpDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_MediaRTPSIP"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.MediaSipRtpDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_MediaSbRTP"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.MediaSbRtpDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_TurretEthernet"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.EthernetDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_ITurretRecording"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.RecordingDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_IDUCXRecording"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.RecordingDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_IntercomEthernet"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.EthernetDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_ID712Recording"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.RecordingDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_T1_Trunk"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.T1_TrunkDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_E1_Trunk"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.E1_TrunkDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_ARD_CAS_Signalling"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.CAS_SignallingDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_MRD_CAS_Signalling"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.CAS_SignallingDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_CloudBaseCollection"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.CloudBaseCollectionDoesntExist);
                        }
                        if (ex.Message.Contains("FK_GatewayDevice_T1_Trunk"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.T1_TrunkDoesntExist);
                        }
                        if (ex.Message.Contains("FK_GatewayDevice_E1_Trunk"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.E1_TrunkDoesntExist);
                        }
                        if (ex.Message.Contains("FK_NGenDeskstationDevice_Recording"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.RecordingDoesntExist);
                        }
                        if (ex.Message.Contains("FK_NGenDeskstationDevice_Ethernet"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.EthernetDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceCASPolicyAllocation_CAS_Signalling"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.CAS_SignallingDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceCASPolicyAllocation_Device"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.DeviceDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceChannelGroup_Device"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.DeviceDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceChannelGroup_VoiceService"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.VoiceServiceDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DigitalChannel_CAS_Signalling"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.CAS_SignallingDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DigitalChannel_DeviceChannelGroup"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.DeviceChannelGroupDoesntExist);
                        }
                        if (ex.Message.Contains("FK_SbRtpChannel_DeviceChannelGroup"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.DeviceChannelGroupDoesntExist);
                        }
                        if (ex.Message.Contains("FK_SbRtpChannel_MediaSbRTP_ID"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.MediaSbRtpDoesntExist);
                        }
                        if (ex.Message.Contains("FK_SbRtpChannel_SubVoiceServiceID"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.SubVoiceServiceDoesntExist);
                        }
                        if (ex.Message.Contains("FK_RtpChannel_DeviceChannelGroup"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.DeviceChannelGroupDoesntExist);
                        }
                        if (ex.Message.Contains("FK_RtpChannel_WANLinkID"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.WanLinkDoesntExist);
                        }
                        if (ex.Message.Contains("FK_RemoteLoopbackChannel_DeviceID"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.DeviceDoesntExist);
                        }
                        if (ex.Message.Contains("FK_IdleDigitalChannel_DeviceID"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.DeviceDoesntExist);
                        }
                        if (ex.Message.Contains("FK_PeerGatewayA_Device")
                            || ex.Message.Contains("FK_PeerGatewayB_Device"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.DeviceDoesntExist);
                        }
                        if (ex.Message.Contains("FK_PeerGateway_MediaRTPGateway"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.MediaGatewayRtpDoesntExist);
                        }
                        // Either peer-gateway check means the pair already exists.
                        if (ex.Message.Contains("CK_PeerGatewayA") || ex.Message.Contains("CK_PeerGatewayB"))
                        {
                            throw new VelrarixException(Properties.Resources.DuplicatePeerGateway);
                        }
                        if (ex.Message.Contains("FK_Device_CloudBaseServer"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.CloudBaseServerDoesntExist);
                        }
                        if (ex.Message.Contains("FK_DeviceDefaults_SE708Recording"))
                        {
                            throw new RowDoesNotExistException(Properties.Resources.RecordingDoesntExist);
                        }
                        if (ex.Message.Contains("CK_DeviceDefaults_ValidateCMSServerAddresses"))
                        {
                            throw new VelrarixException(Properties.Resources.InvalidBackupCMSCommunicationsServer);
                        }
                        if (ex.Message.Contains("CK_Device_ValidateCMSServerAddresses"))
                        {
                            throw new VelrarixException(Properties.Resources.InvalidBackupCMSCommunicationsServer);
                        }
                        // Same check as the one handled during the recording stream port
                        // invalidation.
                        if (sqlEx.Message.Contains("CK_UniquePortsOnVoiceRecorderWithAutoAllocate"))
                        {
                            throw new UniquePortOverrideException();
                        }
                        break;
                    // 50000 is the number SQL Server gives a RAISERROR raised with a message
                    // string; the message is matched by substring against known tokens.
                    case 50000:
                        if (ex.Message.Contains("DeviceSiteIs534SystemController"))
                        {
                            throw new FailedToCreateDeviceException(Properties.Resources.InvalidDeviceSiteIs534SystemController);
                        }
                        if (ex.Message.Contains("DeviceRegionIs534SystemController"))
                        {
                            throw new FailedToCreateDeviceException(Properties.Resources.InvalidDeviceRegionIs534SystemController);
                        }
                        if (ex.Message.Contains("DefaultSiteIs534SystemController"))
                        {
                            throw new VelrarixException(Properties.Resources.InvalidDefaultSiteIsSystemController);
                        }
                        if (ex.Message.Contains("DefaultRegionIs534SystemController"))
                        {
                            throw new VelrarixException(Properties.Resources.InvalidDefaultRegionIsSystemController);
                        }
                        if (ex.Message.Contains("SB534NDatabaseDoesNotExist") ||
                            ex.Message.Contains("InsufficientAccessToSB534NDatabase"))
                        {
                            // For database access problems, the text pulled from the message by
                            // ExceptionHelper is passed on in the exception.
                            throw new SB534NIntegrationException(ExceptionHelper.ExtractErrorMessage(ex.Message));
                        }
                        if (ex.Message.Contains("SB534NUserDoesNotExist"))
                        {
                            throw new SeatingSB534NUserDoesNotExistAccessException();
                        }
                        if (ex.Message.Contains("SB534NSiteDoesNotExist"))
                        {
                            throw new SeatingSB534NSiteDoesNotExistAccessException();
                        }
                        // Integration errors that mention neither StartBatch nor EndBatch fall
                        // through to the general helper.
                        if (ex.Message.Contains("SB534NIntegrationError"))
                        {
                            if (ex.Message.Contains("StartBatch"))
                            {
                                throw new SeatingSB534NFailedToCreateStartBatchException();
                            }
                            if (ex.Message.Contains("EndBatch"))
                            {
                                throw new SeatingSB534NFailedToCreateEndBatchException();
                            }
                        }
                        break;

                }
            }
            // Reached for non-SQL exceptions and for SQL errors that none of the cases above
            // matched.
            SqlExceptionHelper.HandleException(ex, false);
        }

        /// <summary>
        /// This method is called before updates are persisted to the database to do some
        /// house keeping on the data sets.
        /// </summary>
        private void TidyUp()
        {
            // When a device is moved to a different region, it deletes the steering
            // gateway and gateway B peer WAN links. These deleted rows are then not
            // saved to the database and another user tries to move the same device,
            // stored procedure error results because the row is not really deleted.
            // So this code sweeps the table to remove these phantom rows.

            // create a list of rows that have to be removed that we will populate over the iteration
            List<DeviceDataSet.WANLinkRow> wanLinkRowsToBeDeleted = new List<DeviceDataSet.WANLinkRow>();

            // Find phantom deleted row:
            foreach (DeviceDataSet.WANLinkRow row in _ds.WANLink)
            {
                // Deleted rows are skipped because their current values can't be read.
                if (row.RowState != DataRowState.Deleted)
                {
                    // Rows with a null relay address are skipped before RelayIPAddress is read,
                    // since reading it would throw StrongTypingException.
                    if (!row.IsRelayIPAddressNull() && row.RelayIPAddress.Length == 0 && row.IsGatewayADeviceIDNull())
                    {
                        // WAN link has no relay address and no steering gateway ID's
                        // Try to fetch dataset exceptions for items I think don't 
                        // need to be null:
                        try
                        {
                            // Any StrongTypingException from these two reads marks the row for
                            // deletion.
                            int? gatewayA = row.GatewayADeviceID;
                            int? gatewayB = row.GatewayBDeviceID;
                        }
                        catch (StrongTypingException)
                        {
                            // This is a phantom row as the required properties are probably
                            // DBNull not null:
                            wanLinkRowsToBeDeleted.Add(row);
                        }
                    }
                }
            }

            // Delete the actually marked rows:
            foreach (DeviceDataSet.WANLinkRow deleteRow in wanLinkRowsToBeDeleted)
            {
                // Delete on a row that was added and never saved removes it from the table
                // outright; on a stored row it marks it deleted, and UpdateWanTables then sends
                // the delete.
                deleteRow.Delete();
            }
        }

        /// <summary>
        /// Clear staled data from the dataset.
        /// This prevents us returning devices after an update which have conflict etc.
        /// </summary>
        private void ClearStaleData()
        {
            // Only recording stream rows are dropped. Clear discards them with any pending
            // changes, so the next load fetches them from the database again.
            this._ds.DeviceRecordingStream.Clear();        
        }

        #endregion

        #region Delete Methods

        /// <summary>
        /// Loads the device with deleted devices included, marks the row deleted, and leaves the
        /// delete to Update, which writes Device deletes last. A device that can't be found is
        /// ignored.
        /// </summary>
        public void Purge(int deviceId)
        {
            try
            {
                LoadDeviceRow(deviceId, true).Delete();
            }
            catch (RowDoesNotExistException)
            {
                // Do nothing if the device has already been removed from the database.            
            }
        }
        #endregion

        #region SVS Allocation
        /// <summary>
        /// Created on first use with ClearBeforeFill off, so fills for different voice services and
        /// regions add to the same cached list.
        /// </summary>
        SubVoiceServiceAllocationListTableAdapter SvsAllcationTA
        {
            get
            {
                if(_svsAllocationTA==null)
                {
                    _svsAllocationTA=new SubVoiceServiceAllocationListTableAdapter();
                    _svsAllocationTA.ClearBeforeFill=false;
                }

                return _svsAllocationTA;
            }
        }

        /// <summary>
        /// Example: voice service 3, region 1 gives "&lt;VoiceService&gt; = 3 AND &lt;Region&gt; =
        /// 1".
        /// </summary>
        private string GetAllSubVoiceServicesFilter(int voiceServiceId, int regionId)
        {
            return string.Format("{0} = {1} AND {2} = {3}",
                _ds.SubVoiceServiceAllocationList.VoiceServiceColumn.ColumnName,
                voiceServiceId,
                _ds.SubVoiceServiceAllocationList.RegionColumn.ColumnName,
                regionId);
        }

        /// <summary>
        /// The same filter with "&lt;StaticMulticast&gt; = 1" added, so only static multicast
        /// entries are candidates.
        /// </summary>
        private string GetSubVoiceServicesWithStaticMulticastFilter(int voiceServiceId, int regionId)
        {
            return string.Format("{0} = {1} AND {2} = {3} AND {4} = {5}",
                _ds.SubVoiceServiceAllocationList.VoiceServiceColumn.ColumnName,
                voiceServiceId,
                _ds.SubVoiceServiceAllocationList.RegionColumn.ColumnName,
                regionId, _ds.SubVoiceServiceAllocationList.StaticMulticastColumn.ColumnName, "1");
        }

        private string GetMinAllocationExpression()
        {
            return string.Format("MIN({0})", _ds.SubVoiceServiceAllocationList.AllocationColumn.ColumnName);
        }

        /// <summary>
        /// Picks the least-used sub voice service for a voice service and region and raises its
        /// count. Example: counts A=2, B=0, C=0 give min 0, so B is chosen and becomes 1; the next
        /// call sees A=2, B=1, C=0 and picks C. Counts live in the cached list, and Update sends no
        /// rows of this table.
        /// </summary>
        private int? AllocateSubVoiceService(
            int voiceServiceId, int regionId, bool requiresStaticMulticast)
        {
            int? result = null;
            LoadSubVoiceServiceAllocationRows(voiceServiceId, regionId);

            string filter = GetAllSubVoiceServicesFilter(voiceServiceId, regionId);
            if (requiresStaticMulticast)
            {
                filter = GetSubVoiceServicesWithStaticMulticastFilter(voiceServiceId, regionId);
            }

            string expression = GetMinAllocationExpression();
            // Compute returns DBNull when the filter matches no row, which leaves the result null.
            object minAllocation = _ds.SubVoiceServiceAllocationList.Compute(expression, filter);

            if (!(minAllocation is DBNull))
            {
                foreach (DeviceDataSet.SubVoiceServiceAllocationListRow row in
                    _ds.SubVoiceServiceAllocationList.Select(filter))
                {
                    // Ties on the minimum go to the first matching row Select returns, and the
                    // loop stops there.
                    if (row.Allocation == (int)minAllocation)
                    {
                        row.Allocation++;
                        result = row.SubVoiceService;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Detaches the matching list entry so it is no longer a candidate; the database is not
        /// touched.
        /// </summary>
        public void RemoveSubVoiceServiceForAllocation(int voiceServiceId,
            int regionId, int subVoiceServiceId)
        {
            LoadSubVoiceServiceAllocationRows(voiceServiceId, regionId);
            string filter = GetAllSubVoiceServicesFilter(voiceServiceId, regionId);
            foreach (DeviceDataSet.SubVoiceServiceAllocationListRow row in
                _ds.SubVoiceServiceAllocationList.Select(filter))
            {
                if (row.SubVoiceService == subVoiceServiceId)
                {
                    _ds.SubVoiceServiceAllocationList.RemoveSubVoiceServiceAllocationListRow(row);
                    break;
                }
            }
        }

        /// <summary>
        /// An existing entry is reset to zero allocations with the new multicast flag; otherwise a
        /// new entry starting at zero is added. Either way it becomes a least-used candidate.
        /// </summary>
        public void AddSubVoiceServiceForAllocation(int voiceServiceId,
            int regionId, int subVoiceServiceId, bool staticMulticast)
        {
            LoadSubVoiceServiceAllocationRows(voiceServiceId, regionId);
            string filter = GetAllSubVoiceServicesFilter(voiceServiceId, regionId);
            bool foundRow = false;
            foreach (DeviceDataSet.SubVoiceServiceAllocationListRow row in
                _ds.SubVoiceServiceAllocationList.Select(filter))
            {
                if (row.SubVoiceService == subVoiceServiceId)
                {
                    row.StaticMulticast = staticMulticast;
                    row.Allocation = 0;
                    foundRow = true;
                    break;
                }
            }
            if (!foundRow)
            {
                AddSubVoiceServiceAllocationListRow(
                    voiceServiceId, regionId, subVoiceServiceId, staticMulticast);
            }
        }

        /// <summary>
        /// Fetches only when nothing is cached for this voice service and region, so counts raised
        /// by earlier allocations in this instance are not replaced by stored rows.
        /// </summary>
        private void LoadSubVoiceServiceAllocationRows(int voiceServiceId, int regionId)
        {
            if (_ds.SubVoiceServiceAllocationList.Select(
                GetAllSubVoiceServicesFilter(voiceServiceId, regionId)).Length == 0)
            {
                SvsAllcationTA.FillByVoiceServiceAndRegion(
                    _ds.SubVoiceServiceAllocationList, voiceServiceId, regionId);
            }
        }

        private void AddSubVoiceServiceAllocationListRow(int voiceServiceId,
            int regionId, int subVoiceServiceId, bool staticMulticast)
        {
            DeviceDataSet.SubVoiceServiceAllocationListRow row =
                _ds.SubVoiceServiceAllocationList.NewSubVoiceServiceAllocationListRow();
            row.VoiceService = voiceServiceId;
            row.Region = regionId;
            row.SubVoiceService = subVoiceServiceId;
            row.Allocation = 0;
            row.StaticMulticast = staticMulticast;
            _ds.SubVoiceServiceAllocationList.AddSubVoiceServiceAllocationListRow(row);
        }
        #endregion

        #region test tone methods

        /// <summary>
        /// The model object always gets a row, because the loader creates one when none is stored.
        /// </summary>
        public iSeriesRtpTestTones LoadRtpTestTones(int deviceId)
        {
            return new iSeriesRtpTestTones(
                LoadTransmitTestTonesRow(deviceId));
        }

        /// <summary>
        /// Both test-tone rows are loaded or created and passed to one combined model object.
        /// </summary>
        public iSeriesIpAndAnalogueTestTones LoadAnalogueTestTones(int deviceId)
        {
            DeviceDataSet.iSeriesTransmitTestToneRow
                        theiSeriestransmitTTRow = LoadTransmitTestTonesRow(deviceId);
            DeviceDataSet.iSeriesAnalogueTestToneRow
                        theiSeriesAnalogueTTRow = LoadAnalogueTestTonesRow(deviceId);

            return new iSeriesIpAndAnalogueTestTones(theiSeriestransmitTTRow, theiSeriesAnalogueTTRow);
        }

        /// <summary>
        /// Creates and adds a row holding only DeviceID when none is cached or stored, so callers
        /// always get a row. Example: the first call for a device with no stored tones row yields a
        /// new Added row, which Update then inserts.
        /// </summary>
        private DeviceDataSet.iSeriesTransmitTestToneRow LoadTransmitTestTonesRow(int deviceId)
        {
            DeviceDataSet.iSeriesTransmitTestToneRow theiSeriesTransmitTTRow = 
                _ds.iSeriesTransmitTestTone.FindByDeviceID(deviceId);

            if (theiSeriesTransmitTTRow == null)
            {
                _iSeriesTransmitTTTA.FillByDevice(_ds.iSeriesTransmitTestTone, deviceId);
                theiSeriesTransmitTTRow = _ds.iSeriesTransmitTestTone.FindByDeviceID(deviceId);
            }

            if (theiSeriesTransmitTTRow == null)
            {
                theiSeriesTransmitTTRow = _ds.iSeriesTransmitTestTone.NewiSeriesTransmitTestToneRow();
                theiSeriesTransmitTTRow.DeviceID = deviceId;
                _ds.iSeriesTransmitTestTone.AddiSeriesTransmitTestToneRow(theiSeriesTransmitTTRow);
            }
            return theiSeriesTransmitTTRow;
        }

        /// <summary>
        /// Same load-or-create steps as the transmit loader, for the analogue test-tone row.
        /// </summary>
        private DeviceDataSet.iSeriesAnalogueTestToneRow LoadAnalogueTestTonesRow(int deviceId)
        {
            DeviceDataSet.iSeriesAnalogueTestToneRow theiSeriesAnalogueTTRow = 
                _ds.iSeriesAnalogueTestTone.FindByDeviceID(deviceId);

            if (theiSeriesAnalogueTTRow == null)
            {
                _iSeriesAnalogueTTTA.FillByDevice(_ds.iSeriesAnalogueTestTone, deviceId);
                theiSeriesAnalogueTTRow = _ds.iSeriesAnalogueTestTone.FindByDeviceID(deviceId);
            }

            if (theiSeriesAnalogueTTRow == null)
            {
                theiSeriesAnalogueTTRow = _ds.iSeriesAnalogueTestTone.NewiSeriesAnalogueTestToneRow();
                theiSeriesAnalogueTTRow.DeviceID = deviceId;
                _ds.iSeriesAnalogueTestTone.AddiSeriesAnalogueTestToneRow(theiSeriesAnalogueTTRow);
            }
            return theiSeriesAnalogueTTRow;
        }

        #endregion

        #region Device SubVoiceService allocation

        /// <summary>
        /// Does nothing when the device already has a stored allocation for the voice service. When
        /// no sub voice service is available it also returns silently without adding a row.
        /// device.RegionId must have a value.
        /// </summary>
        internal void AddDeviceSubVoiceServiceAllocation(BusinessModel.Device device, int voiceServiceId)
        {
            if (LoadDeviceSubVoiceServiceAllocationRow(
                device.Id, voiceServiceId) == null)
            {
                int? subVsId = AllocateSubVoiceService(voiceServiceId,
                    device.RegionId.Value, false);
                if (!subVsId.HasValue)
                {
                    return;
                }

                DeviceDataSet.DeviceSubVoiceServiceAllocationRow row =
                    _ds.DeviceSubVoiceServiceAllocation.NewDeviceSubVoiceServiceAllocationRow();
                row.DeviceID = device.Id;
                row.SubVoiceServiceID = subVsId.Value;
                _ds.DeviceSubVoiceServiceAllocation.AddDeviceSubVoiceServiceAllocationRow(row);
            }
        }

        /// <summary>
        /// FillByDevice merges stored rows into the cache first, so every stored allocation of the
        /// device is marked deleted along with any unsaved ones. CurrentRows skips rows already
        /// deleted.
        /// </summary>
        internal void RemoveDeviceSubVoiceServiceAllocations(BusinessModel.Device device)
        {
            _deviceSubVoiceServiceAllocationTA.FillByDevice(
                _ds.DeviceSubVoiceServiceAllocation, device.Id);
            foreach (DeviceDataSet.DeviceSubVoiceServiceAllocationRow row in
                _ds.DeviceSubVoiceServiceAllocation.Select(null, null, DataViewRowState.CurrentRows))
            {
                if (row.DeviceID == device.Id)
                {
                    row.Delete();
                }
            }
        }

        /// <summary>
        /// Expects an allocation row to exist. The row is given a newly chosen least-used sub voice
        /// service for the device's region, and BadLogicException is thrown when none is available.
        /// </summary>
        internal void ReallocateDeviceSubVoiceServiceAllocation(
            BusinessModel.Device device, int voiceServiceId)
        {
            DeviceDataSet.DeviceSubVoiceServiceAllocationRow row =
                LoadDeviceSubVoiceServiceAllocationRow(device.Id, voiceServiceId);
            int? subVsId = AllocateSubVoiceService(voiceServiceId,
                device.RegionId.Value, false);
            if (!subVsId.HasValue)
            {
                throw new BadLogicException(
                    "ReallocateDeviceSubVoiceServiceAllocation " +
                    "failed to allocate sub voice service");
            }
            row.SubVoiceServiceID = subVsId.Value;
        }

        /// <summary>
        /// Marks the device's allocation for the voice service deleted when one is stored;
        /// otherwise nothing happens.
        /// </summary>
        internal void RemoveDeviceSubVoiceServiceAllocation(
            BusinessModel.Device device, int voiceServiceId)
        {
            DeviceDataSet.DeviceSubVoiceServiceAllocationRow row =
                LoadDeviceSubVoiceServiceAllocationRow(
                device.Id, voiceServiceId);
            if (row != null)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// Returns the stored allocation's sub voice service ID, or null when the device has none
        /// for this voice service.
        /// </summary>
        internal int? LoadDeviceSubVoiceServiceAllocation(BusinessModel.Device device, int voiceServiceId)
        {
            int? subVoiceServiceId = null;
            DeviceDataSet.DeviceSubVoiceServiceAllocationRow row =
                LoadDeviceSubVoiceServiceAllocationRow(
                device.Id, voiceServiceId);
            if (row != null)
            {
                subVoiceServiceId = row.SubVoiceServiceID;
            }

            return subVoiceServiceId;
        }

        private DeviceDataSet.DeviceSubVoiceServiceAllocationRow
            LoadDeviceSubVoiceServiceAllocationRow(
            int deviceId, int voiceServiceId)
        {
            DeviceDataSet.DeviceSubVoiceServiceAllocationRow row = null;
            // Always queries the database, so only stored allocations are found. The first
            // returned row is then swapped for its cached copy, importing it on a miss, so edits
            // and deletes apply to the dataset row.
            DeviceDataSet.DeviceSubVoiceServiceAllocationDataTable dsvsTable =
                _deviceSubVoiceServiceAllocationTA.GetDataByDeviceAndVoiceService(deviceId, voiceServiceId);

            // If more than one row is returned we don't have enough information to identify which
            // row we should return as all we know is the deviceId and the voiceServiceId. Although
            // there is a unique index on DeviceSubVoiceServiceAllocation which includes the sub voice 
            // service ID we don't have that available in this method so we can't select another row programmatically
            // to pick the correct one from - so we have to do the following, accepting that this method
            // is incapable of returning more than one row.
            if (dsvsTable.Rows.Count > 0)
            {
                DeviceDataSet.DeviceSubVoiceServiceAllocationRow theDevsvsRow = 
                    dsvsTable.Rows[0] as
                    DeviceDataSet.DeviceSubVoiceServiceAllocationRow;
                row = _ds.DeviceSubVoiceServiceAllocation.FindByDeviceIDSubVoiceServiceID(
                        theDevsvsRow.DeviceID, theDevsvsRow.SubVoiceServiceID);
                if (row == null)
                {
                    _ds.DeviceSubVoiceServiceAllocation.ImportRow(theDevsvsRow);
                    row = _ds.DeviceSubVoiceServiceAllocation.FindByDeviceIDSubVoiceServiceID(
                        theDevsvsRow.DeviceID, theDevsvsRow.SubVoiceServiceID);
                }
            }
            return row;
        }

        #endregion

        #region DataAccessBase members

        /// <summary>
        /// Save all changes made to the data
        /// </summary>
        public override void Update(DbTransaction transaction)
        {
            try
            {
                // Attaches every adapter to the transaction before any write so all the writes
                // below commit or roll back together.
                AddToTransaction(transaction);

                // Do server-side updates as the UI may have made local changes
                ClearAllModifiedLanChannels();

                // Inserts and changes of parent tables go first, Device and then its extension
                // tables, so the rows that child tables reference exist.
                _deviceTA.Update(_ds.Device.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _deskstationDeviceTA.Update(_ds.DeskstationDevice.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _iSeriesDeskstationDeviceTA.Update(_ds.iSeriesDeskstationDevice.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _nGenDeskstationDeviceTA.Update(_ds.NGenDeskstationDevice.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _gatewayDeviceTA.Update(_ds.GatewayDevice.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _deviceCommsTA.Update(_ds.DeviceComms.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _analogueChannelTA.Update(_ds.AnalogueChannel.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _analogueSignallingChannelTA.Update(_ds.AnalogueSignallingChannel.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                // This allocation table is written in full, inserts, changes and deletes, in one
                // call after the devices.
                _deviceSubVoiceServiceAllocationTA.Update(_ds.DeviceSubVoiceServiceAllocation);

                _lanChannelTA.Update(_ds.LANChannel.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _iSeriesTransmitTTTA.Update(_ds.iSeriesTransmitTestTone.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _iSeriesAnalogueTTTA.Update(_ds.iSeriesAnalogueTestTone.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _remoteLoopbackChannelTA.Update(_ds.RemoteLoopbackChannel.Select(null, null,
                    DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                // Deletes of rows that refer to devices, channel groups and WAN links go before
                // UpdateWanTables, so its link deletes don't hit rows that still point at them.
                _deviceCASPolicyAllocationTA.Update(_ds.DeviceCASPolicyAllocation.Select(null, null, DataViewRowState.Deleted));
                _peerGatewayTA.Update(_ds.PeerGateway.Select(null, null, DataViewRowState.Deleted));
                _deviceRedundancyTA.Update(_ds.DeviceRedundancy.Select(null, null, DataViewRowState.Deleted));

                _rtpChannelTA.Update(_ds.RtpChannel.Select(null, null, DataViewRowState.Deleted));
                _sbRtpChannelTA.Update(_ds.SbRtpChannel.Select(null, null, DataViewRowState.Deleted));
                _digitalChannelTA.Update(_ds.DigitalChannel.Select(null, null, DataViewRowState.Deleted));
                // Channel group deletes come after the deletes of the channels that belong to
                // them.
                _deviceChannelGroupTA.Update(_ds.DeviceChannelGroup.Select(null, null, DataViewRowState.Deleted));

                UpdateWanTables();

                // Child inserts and changes follow the WAN tables, with channel groups before the
                // channels that reference them.
                _deviceChannelGroupTA.Update(_ds.DeviceChannelGroup.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _digitalChannelTA.Update(_ds.DigitalChannel.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _sbRtpChannelTA.Update(_ds.SbRtpChannel.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _rtpChannelTA.Update(_ds.RtpChannel.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _deviceRedundancyTA.Update(_ds.DeviceRedundancy.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _peerGatewayTA.Update(_ds.PeerGateway.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _deviceCASPolicyAllocationTA.Update(_ds.DeviceCASPolicyAllocation.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));

                // The remaining deletes run child first and end with Device itself.
                _remoteLoopbackChannelTA.Update(_ds.RemoteLoopbackChannel.Select(null, null, DataViewRowState.Deleted));
                _iSeriesAnalogueTTTA.Update(_ds.iSeriesAnalogueTestTone.Select(null, null, DataViewRowState.Deleted));
                _iSeriesTransmitTTTA.Update(_ds.iSeriesTransmitTestTone.Select(null, null, DataViewRowState.Deleted));
                _lanChannelTA.Update(_ds.LANChannel.Select(null, null, DataViewRowState.Deleted));
                _analogueSignallingChannelTA.Update(_ds.AnalogueSignallingChannel.Select(null, null, DataViewRowState.Deleted));
                _analogueChannelTA.Update(_ds.AnalogueChannel.Select(null, null, DataViewRowState.Deleted));
                _deviceCommsTA.Update(_ds.DeviceComms.Select(null, null, DataViewRowState.Deleted));
                _gatewayDeviceTA.Update(_ds.GatewayDevice.Select(null, null, DataViewRowState.Deleted));
                _nGenDeskstationDeviceTA.Update(_ds.NGenDeskstationDevice.Select(null, null, DataViewRowState.Deleted));
                _iSeriesDeskstationDeviceTA.Update(_ds.iSeriesDeskstationDevice.Select(null, null, DataViewRowState.Deleted));
                _deskstationDeviceTA.Update(_ds.DeskstationDevice.Select(null, null, DataViewRowState.Deleted));
                _deviceTA.Update(_ds.Device.Select(null, null, DataViewRowState.Deleted));

                // Expansion unit and iE801 tables are written in full here.
                _expansionUnitsTA.Update(_ds.ExpansionUnits);
                _iE801DeviceTA.Update(_ds.iE801Device);

                // Invalidates the device recording stream port numbers before calling Update because the unique index on the database 
                // is non-transactional which could otherwise cause updatate failures in the event 
                // the old rows are deleted after the new ones are added.
                InvalidateAllModifiedDeviceRecordingStreamPortNumbers();
                _deviceRecordingStreamTA.Update(_ds.DeviceRecordingStream);
            }
            catch (Exception ex)
            {
                // HandleException throws a mapped domain exception when it recognises the error;
                // otherwise the original exception is rethrown.
                HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Method to override when saving changes to data.
        /// </summary>
        public override void UpdatePreTransaction()
        {
            // The phantom WAN link sweep runs before the transaction-bound writes start.
            TidyUp();
        }

        /// <summary>
        /// Method to override after the data has been committed.
        /// </summary>
        public override void UpdatePostTransactionCommit()
        {
            // Both the commit and rollback hooks drop cached recording streams, so the next read
            // after either comes from the database.
            ClearStaleData();
        }

        /// <summary>
        /// Method to override after the data has been rolled back.
        /// </summary>
        public override void UpdatePostTransactionRollback()
        {
            ClearStaleData();
        }

        /// <summary>
        /// Use the specified transaction for all the TableAdapters
        /// </summary>
        /// <param name="transaction">the transaction</param>
        public override void AddToTransaction(DbTransaction transaction)
        {
            // The same transaction is set on every adapter that writes or queries during Update;
            // the connection was already set in the constructor.
            _deviceTA.Transaction = transaction;
            _deviceSubVoiceServiceAllocationTA.Transaction = transaction;
            _lanChannelTA.Transaction = transaction;
            _deskstationDeviceTA.Transaction = transaction;
            _iSeriesDeskstationDeviceTA.Transaction = transaction;
            _nGenDeskstationDeviceTA.Transaction = transaction;
            _gatewayDeviceTA.Transaction = transaction;
            _deviceCommsTA.Transaction = transaction;
            _expansionUnitsTA.Transaction = transaction;
            _iE801DeviceTA.Transaction = transaction;
            _analogueChannelTA.Transaction = transaction;
            _analogueSignallingChannelTA.Transaction = transaction;
            _wanChannelTA.Transaction = transaction;
            _WANLinkTA.Transaction = transaction;
            _iSeriesTransmitTTTA.Transaction = transaction;
            _iSeriesAnalogueTTTA.Transaction = transaction;
            _deviceRecordingStreamTA.Transaction = transaction;
            _deviceChannelGroupTA.Transaction = transaction;
            _digitalChannelTA.Transaction = transaction;
            _sbRtpChannelTA.Transaction = transaction;
            _rtpChannelTA.Transaction = transaction;
            _remoteLoopbackChannelTA.Transaction = transaction;
            _deviceCASPolicyAllocationTA.Transaction = transaction;
            _peerGatewayTA.Transaction = transaction;
            _deviceRedundancyTA.Transaction = transaction;
            _deviceLiteTA.Transaction = transaction;
            _deviceQueryTA.Transaction = transaction;
        }

        #endregion

        #region Expansion unit

        /// <summary>
        /// Always fills from the database, merging into the cached table, and then filters the
        /// shared table by device, so unsaved added units for the device are included.
        /// </summary>
        internal ReadOnlyCollection<ExpansionUnit> ListExpansionUnits(int deviceID)
        {
            List<ExpansionUnit> list = new List<ExpansionUnit>();
            _expansionUnitsTA.FillByDevice(_ds.ExpansionUnits, deviceID);
            foreach (DeviceDataSet.ExpansionUnitsRow row in _ds.ExpansionUnits)
            {
                if (row.DeviceID == deviceID)
                {
                    list.Add(new ExpansionUnit(row));
                }
            }
            return list.AsReadOnly();
        }

        #endregion

        #region iE801

        /// <summary>
        /// Units 1 and 2 are looked up by DeviceID+iE801UnitNumber. If either is missing, the
        /// device's rows are filled once and both are looked up again, and a unit that still has no
        /// row comes back null.
        /// </summary>
        private void LoadiE801DeviceRows(int deviceId, out
            DeviceDataSet.iE801DeviceRow iE801Row1, 
            out DeviceDataSet.iE801DeviceRow iE801Row2)
        {
            iE801Row1 =  _ds.iE801Device.FindByDeviceIDiE801UnitNumber(deviceId, 1);
            iE801Row2  = _ds.iE801Device.FindByDeviceIDiE801UnitNumber(deviceId, 2);
            if (iE801Row1 == null || iE801Row2 == null)
            {
                _iE801DeviceTA.FillByDevice(_ds.iE801Device, deviceId);
                iE801Row1 = _ds.iE801Device.FindByDeviceIDiE801UnitNumber(deviceId, 1);
                iE801Row2 = _ds.iE801Device.FindByDeviceIDiE801UnitNumber(deviceId, 2);
            }
        }

        #endregion           

        #region device move

        /// <summary>
        /// Runs the move as a stored procedure straight away, outside Update. A null is passed for
        /// the site or region whose change flag is false.
        /// </summary>
        public void MoveDevice(
            int deviceId, bool changeSite, int? newSiteId,
            bool changeRegion, int? newRegionId)
        {
            int? newSiteIdValue = changeSite ? newSiteId : null;
            int? newRegionIdValue = changeRegion ? newRegionId : null;

            try
            {
                DeviceDataSet.DeviceRow deviceRow = _ds.Device.FindByID(deviceId);

                // It is very complicated to refresh app tables based on return
                // values from SPs. This method has chosen to flush the Device table
                // however if the device row is already dirty this will result in
                // lost data.
                if (deviceRow != null && deviceRow.RowState != DataRowState.Unchanged)
                {
                    throw new BadLogicException(
                        "Move device failed because the device data has already been modified.");
                }

                // Runs only after the dirty-row check above.
                _deviceTA.DeviceMove(deviceId, newSiteIdValue, newRegionIdValue);

                // Ensure the loaded device row is refreshed
                if (deviceRow != null)
                {
                    // Only a row that was already cached is refreshed; FillAllByID merges the
                    // stored values into it.
                    _deviceTA.FillAllByID(_ds.Device, deviceId);
                }
            }
            catch (SqlException ex)
            {
                // HandleMoveDeviceException throws a mapped exception for known messages;
                // otherwise the original is rethrown.
                HandleMoveDeviceException(deviceId, ex);
                throw;
            }
        }

        /// <summary>
        /// Messages are compared whole with ==, not by substring as in HandleException. For
        /// failures tied to the device's connections, links, redundancy or users, the device is
        /// loaded to put its UnitName into the message, and that load can itself throw.
        /// </summary>
        private void HandleMoveDeviceException(int deviceId, SqlException ex)
        {
            if (ex.Number == 50000)
            {
                if (ex.Message == "DeviceMoveInvalidDevice")
                {
                    throw new RowDoesNotExistException(
                        Properties.Resources.DeviceDoesntExist);
                }

                if (ex.Message == "DeviceMoveInvalidSite")
                {
                    throw new RowDoesNotExistException(
                        Properties.Resources.SiteDoesntExist);
                }

                if (ex.Message == "DeviceMoveInvalidRegion")
                {
                    throw new RowDoesNotExistException(
                        Properties.Resources.RegionDoesntExist);
                }

                if (ex.Message == "DeviceSiteIs534SystemController")
                {
                    throw new FailedToMoveDeviceException(
                     Properties.Resources.InvalidDeviceSiteIs534SystemController);
                }

                if (ex.Message == "DeviceRegionIs534SystemController")
                {
                    throw new FailedToMoveDeviceException(
                        Properties.Resources.InvalidDeviceRegionIs534SystemController);
                }

                if (ex.Message == "FailedToMoveDeviceWithConnections")
                {
                    BusinessModel.Device device = LoadById(deviceId);
                    throw new FailedToMoveDeviceException(String.Format(
                        Properties.Resources.FailedToMoveDeviceWithConnections,
                        device.UnitName));
                }

                if (ex.Message == "FailedToMoveDeviceWithRegionLinks")
                {
                    BusinessModel.Device device = LoadById(deviceId);
                    throw new FailedToMoveDeviceException(String.Format(
                        Properties.Resources.FailedToMoveDeviceWithRegionLinks,
                        device.UnitName));
                }

                if (ex.Message == "FailedToMoveLanMixingDevice")
                {
                    BusinessModel.Device device = LoadById(deviceId);
                    throw new FailedToMoveDeviceException(String.Format(
                        Properties.Resources.FailedToMoveLanMixingDevice,
                            device.UnitName));
                }

                if (ex.Message == "FailedToMoveRedundancyDevice")
                {
                    BusinessModel.Device device = LoadById(deviceId);
                    throw new FailedToMoveDeviceException(String.Format(
                        Properties.Resources.FailedToMoveRedundancyDevice,
                            device.UnitName));
                }

                if (ex.Message == "FailedToMoveUserToRegion")
                {
                    BusinessModel.Device device = LoadById(deviceId);
                    throw new FailedToMoveDeviceException(String.Format(
                        Properties.Resources.FailedToMoveUserToRegion,
                            device.UnitName));
                }
            }

            // Reached for any SQL error number or message not matched above.
            SqlExceptionHelper.HandleSqlException(ex);
        }
        #endregion

        #region Batch NIE

        internal void SetAllSeatedIntercomsOutOfSync()
        {
            try
            {
                // Runs the procedure directly on the adapter's connection; SQL errors go through
                // SqlExceptionHelper and, if it returns, are rethrown.
                _deviceTA.DeviceSetAllSeatedIntercomsOutOfSync();
            }
            catch (SqlException ex)
            {
                SqlExceptionHelper.HandleSqlException(ex);
                throw;
            }
        }

        internal void SetIntercomsOutOfSyncWhereSeatedAndNoCommsService(string deviceIdsToExcludeAsXmlData)
        {
            try
            {
                // The exclude list is passed to the procedure as the XML string given, without
                // parsing.
                _deviceTA.DeviceSetIntercomsOutOfSyncWhereSeatedAndNoCommsService(deviceIdsToExcludeAsXmlData);
            }
            catch (SqlException ex)
            {
                SqlExceptionHelper.HandleSqlException(ex);
                throw;
            }
        }

        /// <summary>
        /// Only modified rows are checked, not newly added ones. A device needs a CMS server
        /// address, a DNS server address or DHCP. Example: DHCP off with both address IDs null
        /// throws DeviceUnableToContactCMSException.
        /// </summary>
        internal void EnsureModifiedDevicesCanContactCMS()
        {
            foreach (DeviceDataSet.DeviceRow deviceRow in
                _ds.Device.Select(null, null, DataViewRowState.ModifiedCurrent))
            {
                if (deviceRow.IsCMSServerAddressIDNull() &&
                    deviceRow.IsDNSServerAddressIDNull() &&
                    !deviceRow.DHCP)
                {
                    throw new DeviceUnableToContactCMSException();
                }
            }
        }

        #endregion

        #region Cloud Base

        internal void UpdateCloudBaseDeviceStatuses(int cloudbaseServerId,
            XmlDocument xmlDocument)
        {
            // The document is re-read from its InnerXml with XmlResolver set to null so no
            // external resources are resolved. It is then wrapped as SqlXml and sent with the
            // server ID to the status procedure.
            XmlTextReader xmlReader = new XmlTextReader(
                xmlDocument.InnerXml, XmlNodeType.Document, null);
            xmlReader.XmlResolver = null;
            SqlXml sqlXml = new SqlXml(xmlReader);

            _deviceCommsTA.DeviceCommsCloudBaseServerUpdateStatus(cloudbaseServerId, sqlXml);
        }

        #endregion

        #region DMVS

        /// <summary>
        /// Count the number of associated seated users in a list of device
        /// </summary>
        internal int CountAlwaysRecordSeatedUsersByDeviceList(
            SqlConnection connection,
            SqlTransaction transaction,
            IEnumerable<int> deviceIds)
        {
            // The IDs travel as one integer-list table-valued parameter, and the scalar result is
            // cast to int.
            int count = (int)SqlHelper.GetValueFromQueryProcedure(
                connection,
                "DeviceCountAlwaysRecordSeatedUsersByDeviceList",
                new SqlParameter[]
                {
                    SqlHelperBase.CreateIntegerListTableValuedSqlParameter(
                        "@DeviceIds", deviceIds)
                },
                transaction);
            return count;
        }

        internal IEnumerable<int> ListDevicesByRecordingPolicy(
            SqlConnection connection,
            SqlTransaction transaction,
            int recordingId)
        {
            // Returns the device IDs from the procedure's result table; the query runs on the
            // connection and transaction passed in, not on the adapters.
            return SqlHelperBase.GetIntegerListFromDataTable(
                SqlHelper.ExecuteQueryProcedure(
                connection,
                "DeviceListByDeviceRecording",
                new SqlParameter[] 
                {
                    new SqlParameter("@RecordingId", recordingId)
                }, 
                transaction));
        }
        #endregion

        #region Compare     

        internal int GetDMVSEnabledIG330RtpStreamCount(int deviceId)
        {
            DeviceDataSet.DeviceQueryDataTable dataTable =
                _deviceQueryTA.GetDMVSEnabledIG330RtpStreamCount(deviceId);

            // Exactly one result row is expected; any other count throws BadLogicException.
            if (dataTable.Rows.Count == 1)
            {
                return dataTable[0].IntValue;
            }

            throw new BadLogicException(
                "Unexpected number of rows in GetDMVSEnabledIG330RtpStreamCount");
        }
        #endregion            

    }
}
