/*
 * Tallies the sync statuses of a set of records into counts. The two overloads of GetDataSummary
 * walk either push records or record data, compare each record's Status against four PushStatus
 * values, and return a private RecordSummary that callers see only through ISummary.
 * TotalChangeCount sums inserted, updated and deleted counts and leaves in-sync records out.
 */
using System.Collections.Generic;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync
{
    internal static class DataSummary
    {
        public interface ISummary
        {
            int InSyncCount { get; }
            int InsertedCount { get; }
            int UpdatedCount { get; }
            int DeletedCount { get; }
            int TotalChangeCount { get; }
        }

        #region Records Summary
        /// <summary>
        /// Its public fields are written only when GetDataSummary builds it; the explicit interface
        /// members expose them read-only.
        /// </summary>
        private class RecordSummary : ISummary
        {
            public int InSyncCount;
            public int InsertedCount;
            public int UpdatedCount;
            public int DeletedCount;

            int ISummary.InSyncCount => InSyncCount;
            int ISummary.InsertedCount => InsertedCount;
            int ISummary.UpdatedCount => UpdatedCount;
            int ISummary.DeletedCount => DeletedCount;
            /// <summary>
            /// Computed on each read from the stored counts: 2 inserted, 1 updated and 0 deleted
            /// give 3, however many records are in sync.
            /// </summary>
            int ISummary.TotalChangeCount => InsertedCount + UpdatedCount + DeletedCount;
        }

        public static ISummary GetDataSummary(IEnumerable<IPushRecord> records)
        {
            int inSync = 0;
            int insert = 0;
            int update = 0;
            int delete = 0;

            // The sequence is enumerated once, and an empty one gives all-zero counts. A record
            // whose status matches none of the four checked values is counted nowhere, so the four
            // counts can sum to less than the number of records.
            foreach (IPushRecord record in records)
            {
                if (record.Status == PushStatus.InSync)
                {
                    inSync++;
                }

                if (record.Status == PushStatus.ToBeInserted)
                {
                    insert++;
                }

                if (record.Status == PushStatus.ToBeUpdated)
                {
                    update++;
                }

                if (record.Status == PushStatus.ToBeDeleted)
                {
                    delete++;
                }
            }

            return new RecordSummary()
            {
                InSyncCount = inSync,
                InsertedCount = insert,
                UpdatedCount = update,
                DeletedCount = delete
            };

        }

        /// <summary>
        /// Runs the same tally as the push-record overload, over IRecordData instead.
        /// </summary>
        public static ISummary GetDataSummary(IEnumerable<IRecordData> records)
        {
            int inSync = 0;
            int insert = 0;
            int update = 0;
            int delete = 0;

            foreach (IRecordData record in records)
            {
                if (record.Status == PushStatus.InSync)
                {
                    inSync++;
                }

                if (record.Status == PushStatus.ToBeInserted)
                {
                    insert++;
                }

                if (record.Status == PushStatus.ToBeUpdated)
                {
                    update++;
                }

                if (record.Status == PushStatus.ToBeDeleted)
                {
                    delete++;
                }
            }

            return new RecordSummary()
            {
                InSyncCount = inSync,
                InsertedCount = insert,
                UpdatedCount = update,
                DeletedCount = delete
            };

        }
        #endregion
    }
}
