/*
 * Loads, creates, deletes and saves PBX records through the inherited PBX dataset and table
 * adapters. Rows changed in memory by CreatePBX and DeletePBX reach the database only when Update
 * runs inside the caller's transaction. The list methods follow two patterns: some load rows into
 * the shared dataset and build each PBX with CompletePbxObject, while the GetPBXsBy… methods fetch
 * a separate table and wrap its rows directly. The UpdatePBX… methods skip the dataset and run
 * single commands through the comms adapter in a given transaction. Two stored-procedure helpers
 * return bare PBX IDs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.CMSBusiness.Sql;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using DataRow = System.Data.DataRow;
using Type = Velrarix.CMS.BusinessModel.PBXType;

namespace Velrarix.CMS.Business.DataAccess
{
    public class Pbx : SIP_PBXDataAccessBase
    {
        public Pbx(SqlConnection connection)
            : base(connection)
        {
        }

        #region Update Methods

        /// <summary>
        /// The row is only added to the in-memory table, so it is inserted into the database when
        /// Update later runs. The enum is stored as its integer value, and a fresh Guid is assigned
        /// on every call.
        /// </summary>
        internal PBX CreatePBX(Type type, string name)
        {
            SIP_PBXDataSet.PBXRow row = PbxDataSet.PBX.NewPBXRow();
            row.PBXType = (int)type;
            row.Name = name;
            row.Guid = Guid.NewGuid();
            PbxDataSet.PBX.AddPBXRow(row);

            return new PBX(row);
        }

        #endregion

        #region List Methods

        internal ReadOnlyCollection<PBX> ListPBXs()
        {
            // The loop then walks every row in the shared table, so PBXs loaded earlier by other
            // calls on this instance are returned as well.
            PbxTableAdapter.Fill(PbxDataSet.PBX);
            List<PBX> list = new List<PBX>();

            foreach (SIP_PBXDataSet.PBXRow pbxRow in PbxDataSet.PBX)
            {
                list.Add(CompletePbxObject(pbxRow));
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// The final Select filters the whole shared table, not just the fetched rows. Rows already
        /// held in memory with this secondary PBX, including unsaved edits, are therefore returned
        /// too.
        /// </summary>
        internal ReadOnlyCollection<PBX> ListPbxsBySecondaryPbx(int secondaryPbxId)
        {
            // we make sure that the result is not in the dataset, and then find it again and do the import
            DataRowImporter<SIP_PBXDataSet.PBXDataTable, SIP_PBXDataSet.PBXRow> importer =
                new DataRowImporter<SIP_PBXDataSet.PBXDataTable, SIP_PBXDataSet.PBXRow>();
            // The importer gets a callback that builds an ID filter for each fetched row, so it
            // can check whether that row is already in the shared table.
            importer.Import(PbxDataSet.PBX,
                PbxTableAdapter.GetDataBySecondaryPBX(secondaryPbxId), PbxRowByIdFilterExpression);

            List<PBX> list = new List<PBX>();

            // For secondaryPbxId 7, this gives "<SecondaryPbxID column name> = 7", a
            // DataTable.Select expression. The ID is an int, so no quoting is needed.
            string filter = string.Format("{0} = {1}",
                            PbxDataSet.PBX.SecondaryPbxIDColumn.ColumnName, secondaryPbxId);

            foreach (SIP_PBXDataSet.PBXRow pbxRow in PbxDataSet.PBX.Select(filter))
            {
                list.Add(CompletePbxObject(pbxRow));
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Builds the match expression for one row: a row with ID 12 gives "&lt;ID column name&gt;
        /// = 12".
        /// </summary>
        private static string PbxRowByIdFilterExpression(SIP_PBXDataSet.PBXDataTable pbxTable, SIP_PBXDataSet.PBXRow pbxRow)
        {
            return string.Format("{0} = {1}", pbxTable.IDColumn.ColumnName, pbxRow.ID);
        }

        internal ReadOnlyCollection<PBX> ListOutOfSyncICSs(Int32? cmsServerId)
        {
            // The loop below returns every row in the table, so any row loaded before the fill
            // would be mixed into the out-of-sync result. The guard enforces an empty table
            // instead.
            if (PbxDataSet.PBX.Rows.Count > 0)
            {
                throw new BadLogicException("The dataset should be empty before we get here because we could potentially get any type of PBX out of sync or otherwise.");
            }

            // A null server ID picks the unfiltered fill; otherwise only out-of-sync rows for that
            // CMS server are loaded.
            if (cmsServerId != null)
                PbxTableAdapter.FillByOutOfSyncICSsAndCMSServer(PbxDataSet.PBX, (int)cmsServerId);
            else
                PbxTableAdapter.FillByOutOfSyncICSs(PbxDataSet.PBX);
            List<PBX> list = new List<PBX>();
            foreach (SIP_PBXDataSet.PBXRow pbxRow in PbxDataSet.PBX.Rows)
            {
                list.Add(CompletePbxObject(pbxRow));
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// This and the later GetPBXsBy… methods query into a standalone table and wrap its rows
        /// with new PBX, not CompletePbxObject. The rows never enter the shared dataset, so Update
        /// does not save changes made through these objects.
        /// </summary>
        internal ReadOnlyCollection<PBX> GetPBXsByTranslationServiceID(int id)
        {
            SIP_PBXDataSet.PBXDataTable pbxTable = PbxTableAdapter.GetDataByTranslationServiceID(id);
            List<PBX> list = new List<PBX>();
            foreach (SIP_PBXDataSet.PBXRow pbxRow in pbxTable.Rows)
            {
                list.Add(new PBX(pbxRow));
            }

            return list.AsReadOnly();
        }

        internal ReadOnlyCollection<PBX> GetPBXsByTranslationServiceAddressID(int id)
        {
            SIP_PBXDataSet.PBXDataTable pbxTable = PbxTableAdapter.GetDataByTranslationServiceAddressID(id);
            List<PBX> list = new List<PBX>();
            foreach (SIP_PBXDataSet.PBXRow pbxRow in pbxTable.Rows)
            {
                list.Add(new PBX(pbxRow));
            }

            return list.AsReadOnly();
        }

        internal ReadOnlyCollection<PBX> GetPBXsBySNMPManagerID(int id)
        {
            SIP_PBXDataSet.PBXDataTable pbxTable = PbxTableAdapter.GetDataBySNMPManagerID(id);
            List<PBX> list = new List<PBX>();
            foreach (SIP_PBXDataSet.PBXRow pbxRow in pbxTable.Rows)
            {
                list.Add(new PBX(pbxRow));
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Follows the same standalone-table pattern as its neighbours, but is public rather than
        /// internal.
        /// </summary>
        public ReadOnlyCollection<PBX> GetPBXsBySnmpPolicyId(int id)
        {
            SIP_PBXDataSet.PBXDataTable pbxTable = PbxTableAdapter.GetDataBySnmpPolicyId(id);
            List<PBX> list = new List<PBX>();
            foreach (SIP_PBXDataSet.PBXRow pbxRow in pbxTable.Rows)
            {
                list.Add(new PBX(pbxRow));
            }

            return list.AsReadOnly();
        }

        internal ReadOnlyCollection<PBX> GetPBXsBySNMPManagerAddressID(int id)
        {
            SIP_PBXDataSet.PBXDataTable pbxTable = PbxTableAdapter.GetDataBySNMPManagerAddressID(id);
            List<PBX> list = new List<PBX>();
            foreach (SIP_PBXDataSet.PBXRow pbxRow in pbxTable.Rows)
            {
                list.Add(new PBX(pbxRow));
            }

            return list.AsReadOnly();
        }

        internal ReadOnlyCollection<PBX> GetPBXsByMediaSbRTPId(int id)
        {
            SIP_PBXDataSet.PBXDataTable pbxTable = PbxTableAdapter.GetDataByMediaSbRTPID(id);
            List<PBX> list = new List<PBX>();
            foreach (SIP_PBXDataSet.PBXRow pbxRow in pbxTable.Rows)
            {
                list.Add(new PBX(pbxRow));
            }

            return list.AsReadOnly();
        }

        internal ReadOnlyCollection<PBX> GetPBXsByNTPServerID(int id)
        {
            SIP_PBXDataSet.PBXDataTable pbxTable = PbxTableAdapter.GetDataByNTPServerID(id);
            List<PBX> list = new List<PBX>();
            foreach (SIP_PBXDataSet.PBXRow pbxRow in pbxTable.Rows)
            {
                list.Add(new PBX(pbxRow));
            }

            return list.AsReadOnly();
        }

        internal ReadOnlyCollection<PBX> GetPBXsByNTPServerAddressID(int id)
        {
            SIP_PBXDataSet.PBXDataTable pbxTable = PbxTableAdapter.GetDataByNTPServerAddressID(id);
            List<PBX> list = new List<PBX>();
            foreach (SIP_PBXDataSet.PBXRow pbxRow in pbxTable.Rows)
            {
                list.Add(new PBX(pbxRow));
            }

            return list.AsReadOnly();
        }

        internal ReadOnlyCollection<PBX> GetPBXsByCMSServerID(int id)
        {
            SIP_PBXDataSet.PBXDataTable pbxTable = PbxTableAdapter.GetDataByCMSServerID(id);
            List<PBX> list = new List<PBX>();
            foreach (SIP_PBXDataSet.PBXRow pbxRow in pbxTable.Rows)
            {
                list.Add(new PBX(pbxRow));
            }

            return list.AsReadOnly();
        }

        internal ReadOnlyCollection<PBX> GetPBXsByCMSServerAddressID(int id)
        {
            SIP_PBXDataSet.PBXDataTable pbxTable = PbxTableAdapter.GetDataByCMSServerAddressID(id);
            List<PBX> list = new List<PBX>();
            foreach (SIP_PBXDataSet.PBXRow pbxRow in pbxTable.Rows)
            {
                list.Add(new PBX(pbxRow));
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Unlike the other GetPBXsBy… methods, this copies each fetched row into the shared table
        /// when its ID is not already there. The returned PBX objects still wrap the rows of the
        /// fetched table, not the imported copies.
        /// </summary>
        internal ReadOnlyCollection<PBX> ListPBXsByWebRTCGateway(int id)
        {
            List<PBX> list = new List<PBX>();
            SIP_PBXDataSet.PBXDataTable pbxTable = PbxTableAdapter.GetDataByWebRTCGatewayID(id);
            foreach (SIP_PBXDataSet.PBXRow pbxRow in pbxTable.Rows)
            {
                if (PbxDataSet.PBX.FindByID(pbxRow.ID) == null)
                {
                    PbxDataSet.PBX.ImportRow(pbxRow);
                }
                list.Add(new PBX(pbxRow));
            }
            return list.AsReadOnly();
        }

        internal ReadOnlyCollection<PBX> GetPBXsByWebRTCGatewayAddress(int id)
        {
            SIP_PBXDataSet.PBXDataTable pbxTable = PbxTableAdapter.GetDataByWebRTCGatewayAddressID(id);
            List<PBX> list = new List<PBX>();
            foreach (SIP_PBXDataSet.PBXRow pbxRow in pbxTable.Rows)
            {
                list.Add(new PBX(pbxRow));
            }

            return list.AsReadOnly();
        }

        internal ReadOnlyCollection<PBX> GetPBXsByRTPConnectionAddress(int id)
        {
            SIP_PBXDataSet.PBXDataTable pbxTable = PbxTableAdapter.GetDataByRTPConnectionAddressID(id);
            List<PBX> list = new List<PBX>();
            foreach (SIP_PBXDataSet.PBXRow pbxRow in pbxTable.Rows)
            {
                list.Add(new PBX(pbxRow));
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Check if a PBX can be deleted
        /// </summary>
        /// <param name="pbxId">The PBX Id</param>
        internal void EnsurePbxCanBeDeleted(int pbxId)
        {
            // The adapter returns a numeric code. Codes 1 to 4 each raise a specific exception:
            // for example, 3 raises the SIP-trunk exception. Any other value returns normally, and
            // the PBX counts as deletable.
            int result = (int)PbxTableAdapter.CheckCanBeDeleted(pbxId);
			if (result == 1)
            {
                throw new PbxWithDialPlansConfiguredCannotBeDeletedException();
			}
			
			if (result == 2)
            {
                throw new PbxWithAppearancesConfiguredCannotBeDeletedException();
            }

            if (result == 3)
            {
                throw new PbxWithSipTrunkCannotBeDeletedException();
            }

            if (result == 4)
            {
                throw new PbxCannotBeDeletedException(Properties.Resources.PbxAsActiveBackupCannotBeDeleted);
            }
        }

        public void DeletePBX(int id)
        {
            // The row has to be loaded into the shared table before it can be marked for deletion.
            // If no PBX has this ID, the method does nothing. The delete reaches the database only
            // through Update.
            PbxTableAdapter.FillByID(PbxDataSet.PBX, id);
            SIP_PBXDataSet.PBXRow row = PbxDataSet.PBX.FindByID(id);
            if (row != null)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// Updates a PBX's LastUploaded field in the database.  Doesn't mess with the in memory database.
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="id"></param>
        internal void UpdatePBXLastUploaded(DbTransaction transaction, int id)
        {
            // The transaction is set on the comms adapter first, so the command runs inside the
            // caller's transaction. The in-memory PBX rows are not touched.
            PbxCommsTableAdapter.Transaction = transaction;
            PbxCommsTableAdapter.PBXUpdateLastUploaded(id);
        }

        /// <summary>
        /// Sets the OutOfSync field for a PBX.
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="id"></param>
        /// <param name="outOfSync"></param>
        /// <remarks>
        /// I don't think that the parameter should be a nullable, but that's the way that Visual Studio built it.
        /// </remarks>
        internal void UpdatePBXOutOfSync(DbTransaction transaction, int id, bool outOfSync)
        {
            PbxCommsTableAdapter.Transaction = transaction;
            PbxCommsTableAdapter.PBXUpdateOutOfSync(id, outOfSync);
        }

        /// <summary>
        /// Marks all PBXs out of sync in one command, with no ID filter, inside the given
        /// transaction.
        /// </summary>
        internal void UpdatePBXAllOutOfSync(DbTransaction transaction)
        {
            PbxCommsTableAdapter.Transaction = transaction;
            PbxCommsTableAdapter.PBXUpdateAllOutOfSync();
        }

        /// <summary>
        /// Updates a PBX's SyncInProgress field in the database.  Doesn't mess with the in memory database.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="transaction"></param>
        /// <param name="syncInProgress"></param>
        /// <remarks>
        /// I don't think that the parameter should be a nullable, but that's the way that Visual Studio built it.
        /// </remarks>
        internal void UpdatePBXSyncInProgress(DbTransaction transaction, int id, bool syncInProgress)
        {
            PbxCommsTableAdapter.Transaction = transaction;
            PbxCommsTableAdapter.PBXUpdateSyncInProgress(id, syncInProgress);
        }
        #endregion

        #region Sql Helper methods

        internal IEnumerable<int> ListPBXIdBySipTrunkPolicyID(SqlConnection connection, SqlTransaction transaction, int policyId)
        {
            SqlParameter[] parameters = new[]
                                 {
                                     new SqlParameter("@SipTrunkPolicyId", policyId)
                                 };

            // Runs the stored procedure with the policy ID and turns the returned table into a
            // list of integer PBX IDs.
            var dataTable = SqlHelper.ExecuteQueryProcedure(connection, "PbxIdsListBySipTrunkPolicyID", parameters, transaction);

            return SqlHelperBase.GetIntegerListFromDataTable(dataTable);
        }

        internal IEnumerable<int> ListPBXIdByMediaRtpSipPolicyId(SqlConnection connection, SqlTransaction transaction, int policyId)
        {
            SqlParameter[] parameters = new[]
                                 {
                                     new SqlParameter("@MediaRtpSipId", policyId)
                                 };
            // Same pattern as the SIP-trunk policy lookup, but for the media RTP SIP procedure and
            // its parameter.
            var dataTable = SqlHelper.ExecuteQueryProcedure(connection, "PbxIdsListByMediaRtpSipID", parameters, transaction);

            return SqlHelperBase.GetIntegerListFromDataTable(dataTable);
        }

        #endregion

        #region Update methods

        public override void Update(DbTransaction transaction)
        {
            try
            {
                // The transaction is attached before any adapter writes. PBX rows are saved before
                // PBXAddress rows.
                AddToTransaction(transaction);

                PbxTableAdapter.Update(PbxDataSet.PBX);
                PbxAddressTableAdaptor.Update(PbxDataSet.PBXAddress);
            }
            catch (SqlException ex)
            {
                // SQL errors and concurrency conflicts are passed to separate handlers rather than
                // propagated unchanged.
                HandleSqlException(ex);
            }
            catch (DBConcurrencyException ex)
            {
                SqlExceptionHelper.HandleConcurrencyException(ex);
            }
        }

        #endregion

        public override void AddToTransaction(DbTransaction transaction)
        {
            base.AddToTransaction(transaction);
        }

    }
}
