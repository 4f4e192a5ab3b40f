/*
 * Keeps a cached table of region/sub-voice-service rows for one connection: load, list, create and
 * delete calls read into or change that shared table, and Update then writes every pending change
 * in one pass inside the caller's transaction. Rows found by key are reused instead of fetched
 * again, and list queries merge database rows into the same table. LAN mixer details come from a
 * separate query and are only read, never saved. Database constraint errors raised while saving
 * are turned into domain exceptions keyed on the constraint name.
 */
namespace Velrarix.CMS.Business.DataAccess {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data.SqlClient;
    using System.Data.Common;
    using Velrarix.CMS.Business.DataAccess;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.DataAccess.Exceptions;
    using Velrarix.CMS.Business.Properties;
    using Velrarix.CMS.DataAccess.Localisation;
    using Velrarix.CMS.BusinessModel;
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public class RegionVoiceService : DataAccessBase {
        
        /// <summary>
        /// Read-only adapter for LAN mixer detail rows; it shares the connection and the
        /// transaction but never writes.
        /// </summary>
        private Velrarix.CMS.Business.DataAccess.RegionSubVoiceServiceDataSetTableAdapters.LanMixerDetailsTableAdapter _taLanMixerDetails;
        
        /// <summary>
        /// Adapter behind every read and write of the shared RegionSubVoiceService table.
        /// </summary>
        private Velrarix.CMS.Business.DataAccess.RegionSubVoiceServiceDataSetTableAdapters.RegionSubVoiceServiceTableAdapter _taRegionVoiceService;
        
        /// <summary>
        /// Shared in-memory table; all loaded, added and deleted rows wait here until Update sends
        /// them.
        /// </summary>
        private RegionSubVoiceServiceDataSet _dsRegionVoiceService;

        protected internal RegionVoiceService(SqlConnection connection) : 
                base() {
            this._taLanMixerDetails = new Velrarix.CMS.Business.DataAccess.RegionSubVoiceServiceDataSetTableAdapters.LanMixerDetailsTableAdapter();
            this._taLanMixerDetails.Connection = connection;
            this._taRegionVoiceService = new Velrarix.CMS.Business.DataAccess.RegionSubVoiceServiceDataSetTableAdapters.RegionSubVoiceServiceTableAdapter();
            // Fills must not empty the table, or rows loaded or added by earlier calls would be
            // lost before Update could save them.
            this._taRegionVoiceService.ClearBeforeFill = false;
            this._taRegionVoiceService.Connection = connection;
            this._dsRegionVoiceService = new RegionSubVoiceServiceDataSet();
            this._dsRegionVoiceService.RegionSubVoiceService.EnableCharacterValidation();
        }
        
        public Velrarix.CMS.BusinessModel.RegionVoiceService LoadRegionVoiceService(int regionId, int subVoiceServiceId) {
            // Tries the cached table first by its two-part key (sub-voice-service, region) so a
            // row already loaded or created is reused without a query.
            RegionSubVoiceServiceDataSet.RegionSubVoiceServiceRow selectedRow = _dsRegionVoiceService.RegionSubVoiceService.FindBySubVoiceServiceIDRegionID(subVoiceServiceId, regionId);
            if (selectedRow == null) {
                // On a cache miss the rows for this pair are merged into the shared table and the
                // key lookup is repeated.
                _taRegionVoiceService.FillByRegionAndSubVoiceService(this._dsRegionVoiceService.RegionSubVoiceService, new System.Nullable<int>(regionId), new System.Nullable<int>(subVoiceServiceId));
                selectedRow = _dsRegionVoiceService.RegionSubVoiceService.FindBySubVoiceServiceIDRegionID(subVoiceServiceId, regionId);
            }
            // Still missing after the fetch means the database holds no such row, so this throws
            // instead of returning null.
            if (selectedRow == null) {
                throw new RowDoesNotExistException(Assets.ProvisionedVoiceServiceDoesNotExist);
            }
            return new Velrarix.CMS.BusinessModel.RegionVoiceService(selectedRow);
        }

        public Velrarix.CMS.BusinessModel.RegionVoiceService LoadPrimaryRegionVoiceService(int regionId, int voiceServiceId) {
            // The table also holds rows from other calls, so after the fill the loop filters on
            // region and voice service itself.
            _taRegionVoiceService.FillByRegionAndVoiceService(_dsRegionVoiceService.RegionSubVoiceService, new System.Nullable<int>(regionId), new System.Nullable<int>(voiceServiceId));
            RegionSubVoiceServiceDataSet.RegionSubVoiceServiceRow selectedRowAttempt1 = null;
            foreach (RegionSubVoiceServiceDataSet.RegionSubVoiceServiceRow row in _dsRegionVoiceService.RegionSubVoiceService) {
                // Deleted rows are skipped first, because reading columns of a deleted row throws.
                if (row.RowState != System.Data.DataRowState.Deleted && row.RegionID == regionId && row.VoiceServiceID == voiceServiceId) {
                    // Keeps the row with the lowest sub-voice-service id; with matching ids 7 and
                    // 3 the row with 3 wins.
                    if (selectedRowAttempt1 == null || row.SubVoiceServiceID < selectedRowAttempt1.SubVoiceServiceID) {
                        selectedRowAttempt1 = row;
                    }
                }
            }
            // Unlike LoadRegionVoiceService, no match gives null rather than an exception.
            if(selectedRowAttempt1==null) {
                return null;
            }
            return new Velrarix.CMS.BusinessModel.RegionVoiceService(selectedRowAttempt1);
        }
        
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.RegionVoiceService> ListByRegionAndVoiceService(int regionId, int voiceServiceId) {
            // Same merge-then-filter pattern as LoadPrimaryRegionVoiceService, but returns every
            // live match in table order.
            _taRegionVoiceService.FillByRegionAndVoiceService(_dsRegionVoiceService.RegionSubVoiceService, new System.Nullable<int>(regionId), new System.Nullable<int>(voiceServiceId));
            List<Velrarix.CMS.BusinessModel.RegionVoiceService> regionVoiceServiceList = new List<Velrarix.CMS.BusinessModel.RegionVoiceService>();
            foreach (RegionSubVoiceServiceDataSet.RegionSubVoiceServiceRow row in _dsRegionVoiceService.RegionSubVoiceService) {
                if(row.RowState != System.Data.DataRowState.Deleted && row.RegionID ==  regionId && row.VoiceServiceID == voiceServiceId) {
                    regionVoiceServiceList.Add(new Velrarix.CMS.BusinessModel.RegionVoiceService(row));
                }
            }
            return regionVoiceServiceList.AsReadOnly();
        }

        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.RegionVoiceService> ListByRingbackToneGateway(int deviceId) {
            List<Velrarix.CMS.BusinessModel.RegionVoiceService> regionVoiceServiceList = new List<Velrarix.CMS.BusinessModel.RegionVoiceService>();
            // This query fills a separate table, so its rows are not yet tracked by the shared
            // table.
            RegionSubVoiceServiceDataSet.RegionSubVoiceServiceDataTable dataTable = _taRegionVoiceService.GetDataByRingbackToneGateway(new System.Nullable<int>(deviceId));
            foreach (RegionSubVoiceServiceDataSet.RegionSubVoiceServiceRow row in dataTable) {
                // A row already cached (possibly edited) is used rather than the fresh copy, so
                // the model shows pending changes.
                RegionSubVoiceServiceDataSet.RegionSubVoiceServiceRow regionSubVoiceServiceRow = _dsRegionVoiceService.RegionSubVoiceService.FindBySubVoiceServiceIDRegionID(row.SubVoiceServiceID, row.RegionID);
                if (null == regionSubVoiceServiceRow) {
                    // ImportRow copies the row with its state into the shared table, so later
                    // edits to it are saved by Update.
                    _dsRegionVoiceService.RegionSubVoiceService.ImportRow(row);
                    regionSubVoiceServiceRow = _dsRegionVoiceService.RegionSubVoiceService.FindBySubVoiceServiceIDRegionID(row.SubVoiceServiceID, row.RegionID);
                }
                regionVoiceServiceList.Add(new Velrarix.CMS.BusinessModel.RegionVoiceService(regionSubVoiceServiceRow));
            }
            return regionVoiceServiceList.AsReadOnly();
        }

        public List<Velrarix.CMS.BusinessModel.LanMixerDetails> ListLanMixerDetailsByRegionAndVoiceService(int regionId, int voiceServiceId) {
            // These rows never enter the shared table and are not written by Update.
            RegionSubVoiceServiceDataSet.LanMixerDetailsDataTable dataTable = _taLanMixerDetails.GetDataByRegionAndVoiceService(regionId, voiceServiceId);
            List<Velrarix.CMS.BusinessModel.LanMixerDetails> list = new List<Velrarix.CMS.BusinessModel.LanMixerDetails>();
            RegionSubVoiceServiceDataSet.LanMixerDetailsRow primaryRow;
            RegionSubVoiceServiceDataSet.LanMixerDetailsRow ringbackRow;
            RegionSubVoiceServiceDataSet.LanMixerDetailsRow downstreamRow;
            int index = 1;
            // Rows are taken in groups of three, in the order primary, ringback, downstream; the i
            // + 2 test drops an incomplete tail, so 7 rows give two items (rows 0–2 and 3–5) and
            // row 6 is ignored.
            for (int i = 0; i + 2 < dataTable.Rows.Count; i+=3) {
                primaryRow = (RegionSubVoiceServiceDataSet.LanMixerDetailsRow)dataTable.Rows[i];
                ringbackRow = (RegionSubVoiceServiceDataSet.LanMixerDetailsRow)dataTable.Rows[i + 1];
                downstreamRow = (RegionSubVoiceServiceDataSet.LanMixerDetailsRow)dataTable.Rows[i + 2];
                // The 1-based index counts groups, so the items above get indexes 1 and 2.
                list.Add(new LanMixerDetails(index++, regionId, voiceServiceId, primaryRow, ringbackRow, downstreamRow));
            }
            return list;
        }

        public Velrarix.CMS.BusinessModel.RegionVoiceService CreateRegionVoiceService(int regionId, int subVoiceServiceId) {
            // The new row has only its key set here; other columns keep their table defaults.
            RegionSubVoiceServiceDataSet.RegionSubVoiceServiceRow newRegionSubVoiceServiceRow = _dsRegionVoiceService.RegionSubVoiceService.NewRegionSubVoiceServiceRow();
            newRegionSubVoiceServiceRow.RegionID = regionId;
            newRegionSubVoiceServiceRow.SubVoiceServiceID = subVoiceServiceId;
            // The row is in Added state and reaches the database only on Update; if the same key
            // is already in the table, the add fails on the primary key.
            _dsRegionVoiceService.RegionSubVoiceService.AddRegionSubVoiceServiceRow(newRegionSubVoiceServiceRow);
            return new Velrarix.CMS.BusinessModel.RegionVoiceService(newRegionSubVoiceServiceRow);
        }

        public void DeleteRegionVoiceService(int regionId, int voiceServiceId) {
            // Rows for the pair are merged in first, so database rows not yet cached are deleted
            // too.
            _taRegionVoiceService.FillByRegionAndVoiceService(_dsRegionVoiceService.RegionSubVoiceService, new System.Nullable<int>(regionId), new System.Nullable<int>(voiceServiceId));
            foreach (RegionSubVoiceServiceDataSet.RegionSubVoiceServiceRow row in _dsRegionVoiceService.RegionSubVoiceService) {
                if (row.RowState != System.Data.DataRowState.Deleted && row.RegionID == regionId && row.VoiceServiceID == voiceServiceId) {
                    // Marks the row for deletion; the delete reaches the database on the next
                    // Update.
                    row.Delete();
                }
            }
        }

        public void DeleteLanMixingRegionVoiceService(int regionId, int subVoiceServiceId) {
            // Fetches the one row by key first so that a row not yet cached can still be marked
            // for deletion.
            _taRegionVoiceService.FillByRegionAndSubVoiceService(_dsRegionVoiceService.RegionSubVoiceService, new System.Nullable<int>(regionId), new System.Nullable<int>(subVoiceServiceId));
            RegionSubVoiceServiceDataSet.RegionSubVoiceServiceRow row = _dsRegionVoiceService.RegionSubVoiceService.FindBySubVoiceServiceIDRegionID(subVoiceServiceId, regionId);
            // A missing row is ignored, so deleting twice or deleting an absent row does nothing.
            if (row != null ) {
                row.Delete();
            }
        }

        private void HandleSqlException(SqlException ex) {
            // SQL Server reports foreign-key and check-constraint conflicts as error 547; the
            // message text is then matched against constraint names to pick a domain exception.
            if (ex.Number == 547) {
                if (ex.Message.Contains("FK_RegionSubVoiceService_Region")) {
                    throw new RowDoesNotExistException(Resources.RegionDoesntExist);
                }
                else if (ex.Message.Contains("FK_RegionSubVoiceService_SubVoiceService")) {
                    throw new RowDoesNotExistException(Resources.VoiceServiceDoesntExist);
                }
                else if (ex.Message.Contains("FK_RegionSubVoiceService_PrimarySipTrunkId") ||
                    ex.Message.Contains("FK_RegionSubVoiceService_SecondarySipTrunkId")) {
                    throw new RowDoesNotExistException(Resources.SipTrunkDoesntExist);
                }
                else if (ex.Message.Contains("CK_RegionSubVoiceService_ValidateSipTrunkOutboundAddressAgainstPbxAppearanceAddress")) {
                    throw new Velrarix.CMS.Exceptions.VoiceServiceSipTrunkOutboundAddressConflictsWithPbxAppearanceAddress();
                }
                else if (ex.Message.Contains("CK_RegionSubVoiceService_ValidateSipTrunkInboundAddressAgainstPbxAppearanceAddress")) {
                    throw new Velrarix.CMS.Exceptions.VoiceServiceSipTrunkInboundAddressConflictsWithPbxAppearanceAddress();
                }
                else if (ex.Message.Contains("CK_RegionSubVoiceService_ValidateForDuplicateSipTrunkInboundAddress")) {
                    throw new Velrarix.CMS.Exceptions.VoiceServiceSipTrunkInboundAddressDuplicateAddress();
                }

            }
            // Any other error, or a 547 error naming none of the constraints above, is passed to
            // the shared helper.
            SqlExceptionHelper.HandleSqlException(ex);
        }

        public override void Update(DbTransaction transaction) {
            try
            {
                // The adapters must be bound to the transaction before Update so that every
                // insert, update and delete runs inside it.
                AddToTransaction(transaction);
                this._taRegionVoiceService.Update(_dsRegionVoiceService);
            }
            catch (SqlException ex)
            {
                // An exception thrown from this handler leaves the try statement; the general
                // catch below does not see it.
                this.HandleSqlException(ex);
            }
            catch(Exception ex) {
                SqlExceptionHelper.HandleException(ex, true);
            }

        }

        public override void AddToTransaction(DbTransaction transaction) {
            SqlTransaction sqlTransaction = transaction as SqlTransaction;
            // A transaction that is not a SqlTransaction becomes null here, so both adapters then
            // run with no transaction.
            this._taRegionVoiceService.Transaction = sqlTransaction;
            this._taLanMixerDetails.Transaction = sqlTransaction;
        }
    }

    
}
