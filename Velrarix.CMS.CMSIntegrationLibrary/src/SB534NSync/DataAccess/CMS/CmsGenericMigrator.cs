/*
 * Splits migration data into insert, update and delete lists by push status. It then serves each
 * list to the CmsMigrator base in batches no larger than the subclass's maximum batch size. The
 * batch count and per-batch data overrides are sealed here, so subclasses only supply the batch
 * size and write a batch's items into the StringBuilder. Initialise must run before any batch is
 * requested. Batch numbers start at 1.
 */
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore;
using System.Collections.Generic;
using System.Security;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS
{
    abstract class CmsGenericMigrator<T> : CmsMigrator where T : IDataStoreData
    {
        private List<T> _dataForInsert = new List<T>();
        private List<T> _dataForUpdate = new List<T>();
        private List<T> _dataForDelete = new List<T>();

        protected abstract int GetMaximumBatchSize();

        protected abstract int GetDataForInsert(IEnumerable<T> insertData, ref StringBuilder dataBuilder);

        protected abstract int GetDataForUpdate(IEnumerable<T> updateData, ref StringBuilder dataBuilder);

        protected abstract int GetDataForDelete(IEnumerable<T> deleteData, ref StringBuilder dataBuilder);

        public void Initialise(IEnumerable<T> migrationData)
        {
            // New lists are created on each call, so re-initialising drops items from any earlier
            // call instead of adding to them.
            _dataForInsert = new List<T>();
            _dataForUpdate = new List<T>();
            _dataForDelete = new List<T>();

            foreach (T data in migrationData)
            {
                // An item whose status is none of these three cases is not added to any list and
                // is never migrated.
                switch (data.Status)
                {
                    case PushStatus.ToBeInserted:
                        _dataForInsert.Add(data);
                        break;
                    case PushStatus.ToBeUpdated:
                        _dataForUpdate.Add(data);
                        break;
                    case PushStatus.ToBeDeleted:
                        _dataForDelete.Add(data);
                        break;
                }
            }
        }

        protected sealed override int GetNumberOfBatchesForInsert()
        {
            return GetNumberOfBatches(_dataForInsert);
        }

        protected sealed override int GetNumberOfBatchesForUpdate()
        {
            return GetNumberOfBatches(_dataForUpdate);
        }

        protected sealed override int GetNumberOfBatchesForDelete()
        {
            return GetNumberOfBatches(_dataForDelete);
        }

        protected sealed override int GetDataForInsert(int batchNumber, ref StringBuilder dataBuilder)
        {
            // The base passes a batch number, and this turns it into the matching slice of the
            // insert list before handing it to the subclass.
            var insertData = GetDataByBatchNumber(_dataForInsert, batchNumber);
            return GetDataForInsert(insertData, ref dataBuilder);
        }

        protected sealed override int GetDataForUpdate(int batchNumber, ref StringBuilder dataBuilder)
        {
            var updateData = GetDataByBatchNumber(_dataForUpdate, batchNumber);
            return GetDataForUpdate(updateData, ref dataBuilder);
        }

        protected sealed override int GetDataForDelete(int batchNumber, ref StringBuilder dataBuilder)
        {
            var deleteData = GetDataByBatchNumber(_dataForDelete, batchNumber);
            return GetDataForDelete(deleteData, ref dataBuilder);
        }

        private int GetNumberOfBatches(List<T> data)
        {
            int numberOfMigrationData = data.Count;

            // Example with a batch size of 100: 0 items gives 0 batches, 40 gives 1, 100 gives 1,
            // 200 gives 2, and 250 gives 2 plus 1 for the remaining 50, which is 3.
            if (numberOfMigrationData == 0)
            {
                return 0;
            }

            int maximumBatchSize = GetMaximumBatchSize();

            if (numberOfMigrationData < maximumBatchSize)
            {
                return 1;
            }

            int numberOfBatches = numberOfMigrationData / maximumBatchSize;
            if ((numberOfMigrationData % maximumBatchSize) > 0)
            {
                return numberOfBatches + 1;
            }

            return numberOfBatches;
        }

        private IEnumerable<T> GetDataByBatchNumber(List<T> data, int batchNumber)
        {
            int sizeOfBatch = GetMaximumBatchSize();

            // Example with a batch size of 100 and 250 items: batch 3 starts at index 200,
            // endIndex is the 50 items left, so 50 are taken. Batch 1 takes 100 from index 0.
            // batchNumber must lie between 1 and the batch count, or GetRange throws.
            int startIndex = (batchNumber - 1) * sizeOfBatch;
            int endIndex = data.Count - startIndex;
            int rangeOfNumber = endIndex < sizeOfBatch ? endIndex : sizeOfBatch;

            return data.GetRange(startIndex, rangeOfNumber);
        }

        protected static string EncodeForXml(object nonEncodedStringObject)
        {
            // Only a string is accepted, and any other object, including null, throws
            // BadLogicException. SecurityElement.Escape replaces the characters <, >, &, " and '
            // with XML entities.
            var encodingStr = nonEncodedStringObject as string;
            if (!(nonEncodedStringObject is string))
            {
                throw new BadLogicException("Failed to encode string object for xml");
            }

            return SecurityElement.Escape(encodingStr);
        }
    }
}
