/*
 * Loads, creates, updates and deletes collections through a data access object and persists
 * changes with Update. Loaded and created collections are passed to the request builder and file
 * builder domains before they are returned. UpdateCollection is the involved path. After a
 * row-version check it copies every parameter onto the loaded collection inside a manual
 * transaction and saves. When the recording id changed, it also asks the device domain to
 * regenerate port overrides. A port-allocation failure is still committed and reported as a
 * RecordIfPossible exception when no seated users on the collection are set to always record.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.BusinessProcess.CloudBase
{
    public class CloudBaseCollectionsDomain : BusinessProcessUpdater, ICloudBaseCollectionsDomain
    {
        private CloudBaseCollections _dataAccess;

        #region Domain Logic

        internal CloudBaseCollectionsDomain(BusinessProcessHandler handler) : base(handler)
        {
            // The data access object comes from the handler's factory and is bound to this
            // domain's connection, which the counting methods also pass in explicitly.
            _dataAccess = Handler.DataAccess.GetCloudBaseCollections(Connection);
        }

        public CloudBaseCollection LoadCollection(int id)
        {
            CloudBaseCollection collection = _dataAccess.LoadCollection(id);
            // The builders are wired on every load, including the load inside UpdateCollection.
            WireUpCloudBaseCollection(collection);
            return collection;
        }

        public CloudBaseCollection CreateCollection(int? siteId, int? regionId, CloudBaseCollectionParams collectionParams)
        {
            CloudBaseCollection collection = _dataAccess.CreateCollection(siteId, regionId, collectionParams);
            // The collection is wired before saving, so the builders already hold the new
            // collection when Update runs.
            WireUpCloudBaseCollection(collection);

            Update();
            return collection;
        }

        public CloudBaseCollection UpdateCollection(int id, string rowVersion, CloudBaseCollectionParams collectionParams)
        {
            CloudBaseCollection collection = LoadCollection(id);
            // This throws when the caller's row version differs from the stored one, before the
            // transaction starts.
            BaseObject.CheckRowVersionsEqual(rowVersion, collection.RowVersion);

            try
            {
                BeginManualTransaction();

                // need to regenerate device port overrides on change of recording ID
                bool regenerateDevicePorts = collectionParams.RecordingId != collection.RecordingId;

                // Update collection
                collection.Name = collectionParams.Name;
                collection.CMSServerAddressId = collectionParams.CMSServerAddressId;
                collection.BackupCMSServerAddressId = collectionParams.BackupCMSServerAddressId;
                collection.CMSConnectionId = collectionParams.CMSConnectionId;
                collection.DHCPTimeout = collectionParams.DHCPTimeout;
                collection.NTPServerAddressId = collectionParams.NTPServerAddressId;
                collection.BackupNTPServerAddressId = collectionParams.BackupNTPServerAddressId;
                collection.DomainViaDHCP = collectionParams.DomainViaDHCP;
                // When the domain comes from DHCP, the stored DNSDomain is kept as it was rather
                // than cleared.
                if (!collectionParams.DomainViaDHCP)
                {
                    collection.DNSDomain = collectionParams.DNSDomain;
                }
                collection.MediaSbRtpId = collectionParams.MediaSbRTPId;
                collection.MediaRtpSipId = collectionParams.MediaRTPSIPId;
                // The first argument says whether a primary VLAN was given, so a null PrimaryVLAN
                // is passed as not set.
                collection.SetVLAN(collectionParams.PrimaryVLAN.HasValue, collectionParams.PrimaryVLAN, null);
                collection.Locale = collectionParams.Locale;
                collection.NTPTimezone = collectionParams.NTPTimezone;
                collection.EnableAutoDiscovery = collectionParams.EnableAutoDiscovery;
                collection.EnableLiveUpdates = collectionParams.EnableLiveUpdates;
                collection.EnableSSHAccess = collectionParams.EnableSSHAccess;
                collection.SnmpId = collectionParams.SnmpId;
                collection.DiagnosticServerAddressId = collectionParams.DiagnosticServerAddressId;
                collection.ComITServerId = collectionParams.ComITServerId;
                collection.SysLogServerAddressId = collectionParams.SystemLogServerAddressId;
                collection.CallLoggingId = collectionParams.CallLoggingId;
                // This must stay after the comparison that set regenerateDevicePorts, because it
                // assigns collection.RecordingId. If it ran earlier, the comparison would always
                // see equal ids.
                UpdateCollectionRecordingId(collection, collectionParams.RecordingId);
                collection.MultipleStreamsAllowed = collectionParams.MultipleStreamsAllowed;

                // The copied fields are saved before regeneration, so regeneration works against
                // the updated collection within the same transaction.
                Update();

                if (regenerateDevicePorts)
                {
                    Domains.Device.GenerateDevicePortOverridesOnCloudBaseCollectionUpdate();
                }

                CommitManualTransaction();
            }
            catch (System.Exception ex)
            {
                // Only a port-allocation failure gets special handling; every other exception
                // rolls back and is rethrown unchanged.
                if (ex is PortOverrideAllocationOutOfPortsException)
                {
                    // The count runs inside the still-open transaction, because the connection's
                    // current transaction is passed to the query.
                    int alwaysRecordSeatedUserCount = CountAlwaysRecordSeatedUsersByCloudBaseCollection(id);

                    // With zero always-record seated users, the work done so far is committed. The
                    // caller then gets an exception carrying the recorder failures and the
                    // formatted warning message. A count of one or more falls through to rollback.
                    if (alwaysRecordSeatedUserCount == 0)
                    {
                        CommitManualTransaction();
                        throw new RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex as IVoiceRecorderPortFailures, string.Format(Resources.GeneratePortOverrideOnApplyWarning, ex.Message));
                    }
                }
                RollbackManualTransaction();
                throw;
            }

            return collection;
        }

        internal int CountAlwaysRecordSeatedUsersByCloudBaseCollection(int cloudBaseCollectionId)
        {
            // The handler's current transaction is cast with as, so the query receives null when
            // it is not a SqlTransaction.
            return _dataAccess.CountAlwaysRecordSeatedUsersByCloudBaseCollection(Connection, ConnectionHelper.Transaction as SqlTransaction, cloudBaseCollectionId);
        }

        internal int CountAlwaysRecordSeatedUsersByCloudBaseCollectionList(IEnumerable<int> collectionIds)
        {
            return _dataAccess.CountAlwaysRecordSeatedUsersByCloudBaseCollectionList(Connection, ConnectionHelper.Transaction as SqlTransaction, collectionIds);
        }

        /// <summary>
        /// The heavy work runs only when the id differs. It lists the collection's devices and
        /// checks that seated users set to always record still have a voice recorder under the new
        /// id. It then regenerates those devices' port overrides. The id is assigned in either
        /// case.
        /// </summary>
        internal void UpdateCollectionRecordingId(CloudBaseCollection collection, int recordingId)
        {
            // if recordingId changed - regenerate port overrides
            if (collection.RecordingId != recordingId)
            {
                // collect devices to regenerate port overrides
                ReadOnlyCollection<DeviceLite> devicesWithPortOverrides = Domains.Device.ListDeviceLiteByCloudBaseCollection(collection.Id);

                // ensure recording policy complies
                RecordingValidatorExtensions.EnsureSeatedUsersWithAlwaysRecordHasVoiceRecorder(collection, recordingId, devicesWithPortOverrides, Domains);

                //  regenerate device port overrides for all devices that belongs to CB collection 
                Domains.Device.collection_RecordingPolicyUpdate(devicesWithPortOverrides);
            }
            collection.RecordingId = recordingId;
        }

        public void DeleteCollection(int id)
        {
            // The delete is staged in the data access object and written by the Update that
            // follows.
            _dataAccess.DeleteCollection(id);
            Update();
        }

        public int? GetNextIducxIdByCollection(int cloudBaseCollectionId)
        {
            return _dataAccess.GetNextIducxIdByCollection(cloudBaseCollectionId);
        }

        private void WireUpCloudBaseCollection(CloudBaseCollection collection)
        {
            Domains.RequestBuilder.WireUpCloudBaseCollectionUpdate(collection);
            Domains.FileBuilder.WireUpCloudBaseCollectionUpdate(collection);
        }

        public override void Update(DbTransaction transaction)
        {
            // Forwards the save to the data access object with the given transaction.
            _dataAccess.Update(transaction);
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            _dataAccess.AddToTransaction(transaction);
        }

        #endregion
    }
}
