/*
 * Keeps CloudBaseCollection rows in a typed dataset, reached through a table adapter, so that
 * loads, creations and deletions gather in memory and are written to the database together by
 * Update. The dataset is shared by every method: LoadCollection fills it when a row is missing,
 * CreateCollection adds new rows, and DeleteCollection marks rows deleted, but none of these
 * writes anything until Update runs. Update attaches the caller's transaction to the adapter first
 * and turns known SQL constraint errors into user-facing exceptions. The next-id lookup and the
 * two counting methods skip the dataset and query the database directly.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.CMSBusiness.Sql;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    public class CloudBaseCollections : DataAccessBase
    {
        private CloudBaseCollectionsDataSetTableAdapters.CloudBaseCollectionTableAdapter _taCloudBaseCollection;
        private CloudBaseCollectionsDataSet _dsCloudBaseCollections;

        protected internal CloudBaseCollections(SqlConnection connection)
        {
            this._taCloudBaseCollection = new CloudBaseCollectionsDataSetTableAdapters.CloudBaseCollectionTableAdapter();

            // With this off, each FillByID adds to the rows already held instead of clearing them,
            // so rows created or marked deleted earlier are not lost before Update.
            this._taCloudBaseCollection.ClearBeforeFill = false;
            this._taCloudBaseCollection.Connection = connection;

            this._dsCloudBaseCollections = new CloudBaseCollectionsDataSet();
        }

        public CloudBaseCollection LoadCollection(int id)
        {
            // The cache is checked first, and the database is queried only on a miss; if the row
            // is still absent after the fill, RowDoesNotExistException is thrown.
            CloudBaseCollectionsDataSet.CloudBaseCollectionRow row = this._dsCloudBaseCollections.CloudBaseCollection.FindByID(id);
            if (row == null)
            {
                this._taCloudBaseCollection.FillByID(this._dsCloudBaseCollections.CloudBaseCollection, id);
                row = this._dsCloudBaseCollections.CloudBaseCollection.FindByID(id);
            }
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.CloudBaseCollectionDoesntExist);
            }

            return new CloudBaseCollection(row);
        }

        public CloudBaseCollection CreateCollection(int? siteId, int? regionId, CloudBaseCollectionParams collectionParams)
        {
            // create collection
            CloudBaseCollectionsDataSet.CloudBaseCollectionRow row = this._dsCloudBaseCollections.CloudBaseCollection.NewCloudBaseCollectionRow();
            row.Name = collectionParams.Name;
            row.CMSConnectionID = collectionParams.CMSConnectionId;
            row.MediaSbRTPID = collectionParams.MediaSbRTPId;
            row.MediaRTPSIPID = collectionParams.MediaRTPSIPId;
            row.CallLoggingID = collectionParams.CallLoggingId;
            row.RecordingID = collectionParams.RecordingId;
            // When the domain comes from DHCP, an empty string is stored and any supplied
            // DNSDomain is ignored.
            row.DNSDomain = collectionParams.DomainViaDHCP ? string.Empty : collectionParams.DNSDomain;
            row.SnmpId = collectionParams.SnmpId;
            row.MultipleStreamsAllowed = collectionParams.MultipleStreamsAllowed;
            row.Guid = Guid.NewGuid();
            CloudBaseCollection collection = new CloudBaseCollection(row)
            {
                SiteId = siteId,
                RegionId = regionId,
                CMSServerAddressId = collectionParams.CMSServerAddressId,
                BackupCMSServerAddressId = collectionParams.BackupCMSServerAddressId,
                DHCPTimeout = collectionParams.DHCPTimeout,
                NTPServerAddressId = collectionParams.NTPServerAddressId,
                BackupNTPServerAddressId = collectionParams.BackupNTPServerAddressId,
                DomainViaDHCP = collectionParams.DomainViaDHCP,
            };
            // The first argument is derived from the nullable VLAN: a null PrimaryVLAN gives
            // (false, null), and a value of 5 gives (true, 5).
            collection.SetVLAN(collectionParams.PrimaryVLAN.HasValue, collectionParams.PrimaryVLAN);
            collection.Locale = collectionParams.Locale;
            collection.NTPTimezone = collectionParams.NTPTimezone;
            collection.EnableAutoDiscovery = collectionParams.EnableAutoDiscovery;
            collection.EnableLiveUpdates = collectionParams.EnableLiveUpdates;
            collection.EnableSSHAccess = collectionParams.EnableSSHAccess;
            collection.SnmpId = collectionParams.SnmpId;
            collection.DiagnosticServerAddressId = collectionParams.DiagnosticServerAddressId;
            collection.ComITServerId = collectionParams.ComITServerId;
            collection.SysLogServerAddressId = collectionParams.SystemLogServerAddressId;

            // The row is added only after all its fields are set, and it stays a pending insert
            // until Update is called.
            this._dsCloudBaseCollections.CloudBaseCollection.AddCloudBaseCollectionRow(row);

            return collection;
        }

        public void DeleteCollection(int id)
        {
            // The row is always fetched again from the database, even if it is already cached; an
            // id with no row is ignored without an error.
            this._taCloudBaseCollection.FillByID(this._dsCloudBaseCollections.CloudBaseCollection, id);

            CloudBaseCollectionsDataSet.CloudBaseCollectionRow collection = this._dsCloudBaseCollections.CloudBaseCollection.FindByID(id);
            if (collection != null)
            {
                // This only marks the row deleted, and the database delete happens on Update; for
                // a row added but not yet saved, ADO.NET removes it from the table outright.
                collection.Delete();
            }
        }

        public int? GetNextIducxIdByCollection(int cloudBaseCollectionId)
        {
            // The cast to a nullable int lets a null result from the query come back as null
            // rather than throwing.
            return (int?)this._taCloudBaseCollection.GetNextAvailableiDucxId(cloudBaseCollectionId);
        }

        public int CountAlwaysRecordSeatedUsersByCloudBaseCollection(SqlConnection connection, SqlTransaction transaction, int cloudBaseCollectionId)
        {
            SqlParameter[] paras = 
            {
                new SqlParameter("@CloudBaseCollectionID", cloudBaseCollectionId),
            };

            // The transaction is passed through, so the count runs inside it; the cast assumes the
            // procedure returns an integer.
            return (int)SqlHelper.GetValueFromQueryProcedure(connection, "CloudbaseCollectionCountAlwaysRecordSeatedUsers", paras, transaction);
        }

        public int CountAlwaysRecordSeatedUsersByCloudBaseCollectionList(SqlConnection connection, SqlTransaction transaction, IEnumerable<int> collectionIds)
        {
            SqlParameter[] paras =
            {
                SqlHelperBase.CreateIntegerListTableValuedSqlParameter("@CloudBaseCollectionIds", collectionIds),
            };

            return (int)SqlHelper.GetValueFromQueryProcedure(connection, "CloudBaseCollectionCountAlwaysRecordSeatedUsersByCloudBaseCollectionList", paras, transaction);
        }

        #region Error Handlers

        /// <summary>
        /// Known database errors become specific VelrarixExceptions; any case that does not match
        /// falls through to the shared helper at the end.
        /// </summary>
        private void HandleSqlException(SqlException ex)
        {
            switch (ex.Number)
            {
                // 547 is SQL Server's constraint-violation error; the foreign-key case counts only
                // when the failing procedure belongs to the adapter's delete command.
                case 547:
                    if (ex.Message.Contains("CK_CloudBaseCollection_ValidateCMSServerAddresses"))
                    {
                        throw new VelrarixException(Resources.InvalidBackupCMSCommunicationsServer);
                    }
                    else if (ex.Message.Contains("FK_UserDeviceSeatMap_CloudBaseCollectionID") && this._taCloudBaseCollection.Adapter.DeleteCommand.CommandText.Contains(ex.Procedure))
                    {
                        throw new VelrarixException(Resources.CannotDeleteCollectionWithSeatedUsers);
                    }
                    break;
                // 50000 is the number SQL Server assigns to errors raised with a custom message
                // text.
                case 50000:
                    if (ex.Message.Contains("CannotDeleteDefaultCollection"))
                    {
                        throw new VelrarixException(Resources.CannotDeleteDefaultCollection);
                    }
                    break;
            }

            Velrarix.CMS.DataAccess.Exceptions.SqlExceptionHelper.HandleSqlException(ex);
        }

        #endregion

        public override void Update(DbTransaction transaction)
        {
            try
            {
                // The transaction must be attached before the adapter runs, so that all its
                // inserts and deletes take part in it.
                this.AddToTransaction(transaction);

                this._taCloudBaseCollection.Update(this._dsCloudBaseCollections);
            }
            catch (SqlException ex)
            {
                this.HandleSqlException(ex);
            }
            catch (Exception ex)
            {
                // Every other exception goes to the general helper rather than the SQL-specific
                // mapping above.
                Velrarix.CMS.DataAccess.Exceptions.SqlExceptionHelper.HandleException(ex, true);
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            // The "as" cast yields null for any transaction that is not a SqlTransaction, leaving
            // the adapter with no transaction.
            SqlTransaction trans = transaction as SqlTransaction;

            this._taCloudBaseCollection.Transaction = trans;
        }
    }
}
