/*
 * Runs one bulk stored procedure per batch to push inserts, updates or deletes into CMS.
 * MigrateData uses the push status to get the number of batches and the procedure to run. For each
 * batch from 1 up to that count, it has the subclass fill a fresh StringBuilder with that batch's
 * data and passes the text to the procedure. Subclasses supply the counts, procedure names and
 * batch contents through the abstract hooks, and the private switch methods route a status to the
 * matching hook. A SqlException on any batch is logged and rethrown, which ends the run at that
 * batch.
 */
using Velrarix.CMS.CMSIntegrationLibrary.Properties;
using Velrarix.CMS.Common.Exceptions;
using System;
using System.Data.SqlClient;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS
{
    abstract internal class CmsMigrator : IDataMigrator
    {
        /// <summary>
        /// Batch count for each operation; a count of zero or less makes MigrateData run nothing
        /// for that status.
        /// </summary>
        protected abstract int GetNumberOfBatchesForInsert();
        protected abstract int GetNumberOfBatchesForUpdate();
        protected abstract int GetNumberOfBatchesForDelete();

        /// <summary>
        /// Asked only when the batch count for the status is above zero, once per MigrateData call,
        /// before the loop.
        /// </summary>
        protected abstract string GetInsertStoredProcedure();
        protected abstract string GetUpdateStoredProcedure();
        protected abstract string GetDeleteStoredProcedure();

        /// <summary>
        /// Fill the builder with one batch's data, numbered from 1; MigrateData ignores the
        /// returned count.
        /// </summary>
        protected abstract int GetDataForInsert(int batchNumber, ref StringBuilder dataBuilder);
        protected abstract int GetDataForUpdate(int batchNumber, ref StringBuilder dataBuilder);
        protected abstract int GetDataForDelete(int batchNumber, ref StringBuilder dataBuilder);

        void IDataMigrator.MigrateData(PushStatus status)
        {
            // Any status other than the three push operations throws BadLogicException here,
            // before any procedure runs.
            int numberOfBatches = GetNumberOfBatches(status);
            if(numberOfBatches > 0)
            {
                string storedProcedure = GetStoredProcedureName(status);
                // Batches run in order from 1 to the count inclusive, so a count of 3 calls the
                // procedure for batches 1, 2 and 3.
                for(int batchIndex = 1; batchIndex <= numberOfBatches; ++batchIndex)
                {
                    // A new builder for each batch keeps one batch's data out of the next.
                    StringBuilder dataBuilder = new StringBuilder();
                    GetBatchData(batchIndex, status, ref dataBuilder);
                    try
                    {
                        // The logged duration uses wall-clock time and covers only the procedure
                        // call, not the building of the batch data.
                        DateTime startTime = DateTime.Now;
                        SqlExceptionHelper.ExecuteCmsStoredProcedure(storedProcedure, dataBuilder);
                        IntegrationLibraryLogger.Log.DebugFormat(
                            "Executed {0} with batch number {1} in duration {2}",
                            storedProcedure,
                            batchIndex,
                            (DateTime.Now.Subtract(startTime)));
                    }
                    catch(SqlException)
                    {
                        IntegrationLibraryLogger.Log.ErrorFormat("Error executing {0} with batch number {1}", storedProcedure, batchIndex);
                        // The whole batch text is logged only when debug logging is on.
                        if(IntegrationLibraryLogger.Log.IsDebugEnabled)
                        {
                            IntegrationLibraryLogger.Log.Debug(dataBuilder.ToString());
                        }
                        // The bare throw keeps the original SqlException and leaves the loop, so
                        // no later batch is sent.
                        throw;
                    }
                }
            }
        }

        #region Private methods
        /// <summary>
        /// Maps the status to the subclass's batch count; other statuses are treated as a logic
        /// error.
        /// </summary>
        private int GetNumberOfBatches(PushStatus status)
        {
            switch(status)
            {
                case PushStatus.ToBeInserted:
                    return GetNumberOfBatchesForInsert();
                case PushStatus.ToBeUpdated:
                    return GetNumberOfBatchesForUpdate();
                case PushStatus.ToBeDeleted:
                    return GetNumberOfBatchesForDelete();
                default:
                    throw new BadLogicException("Failed to get number of batches");
            }
        }

        private string GetStoredProcedureName(PushStatus status)
        {
            switch(status)
            {
                case PushStatus.ToBeInserted:
                    return GetInsertStoredProcedure();
                case PushStatus.ToBeUpdated:
                    return GetUpdateStoredProcedure();
                case PushStatus.ToBeDeleted:
                    return GetDeleteStoredProcedure();
                default:
                    throw new BadLogicException("Failed to get stored procedure name");
            }
        }

        private int GetBatchData(int batchNumber, PushStatus status, ref StringBuilder dataBuilder)
        {
            switch(status)
            {
                case PushStatus.ToBeInserted:
                    return GetDataForInsert(batchNumber, ref dataBuilder);
                case PushStatus.ToBeUpdated:
                    return GetDataForUpdate(batchNumber, ref dataBuilder);
                case PushStatus.ToBeDeleted:
                    return GetDataForDelete(batchNumber, ref dataBuilder);
                default:
                    throw new BadLogicException("Failed to get batch data");
            }
        }
        #endregion
    }
}
