/*
 * Wraps every row of a CMS table as record data marked ToBeDeleted, with no 534N side. Initialise
 * must be called first, because GetRecordData reads the stored table and would fail on a null
 * reference without it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Flatteners
{
    /// <summary>
    /// Flatten records.
    /// </summary>
    class RecordFlattener : IRecordFlattener
    {
        private DataTable _cmsTable;

        void IRecordFlattener.Initialise(DataTable cmsTable)
        {
            _cmsTable = cmsTable;
        }

        IEnumerable<Records.IRecordData> IRecordFlattener.GetRecordData()
        {
            // A new list is built on each call, and an empty table gives an empty list.
            List<Records.IRecordData> recordData = new List<Records.IRecordData>();

            foreach (DataRow cmsRow in _cmsTable.Rows)
            {
                FlattenRecordData flattenRecordData = new FlattenRecordData() { CmsRow = cmsRow };
                recordData.Add(flattenRecordData);
            }

            return recordData;
        }

        /// <summary>
        /// Only the CMS row and the status are available. Reading the 534N ID, inserted value or
        /// row throws a BadLogicException, so callers must not use those members on flattened
        /// records.
        /// </summary>
        private class FlattenRecordData : Records.IRecordData, IDataStoreData
        {
            public System.Data.DataRow CmsRow;
            
            int Records.IRecordData.Sb534nId
            {
                get { throw new Velrarix.CMS.Common.Exceptions.BadLogicException("Sb534nId not available when flattening records"); }
            }

            string Records.IRecordData.Sb534nInserted
            {
                get { throw new Velrarix.CMS.Common.Exceptions.BadLogicException("Sb534nInserted not available when flattening records"); }
            }

            PushStatus IDataStoreData.Status
            {
                get { return PushStatus.ToBeDeleted; }
            }

            System.Data.DataRow IDataStoreData.CmsRow
            {
                get { return this.CmsRow; }
            }

            System.Data.DataRow IDataStoreData.Sb534nRow
            {
                get { throw new Velrarix.CMS.Common.Exceptions.BadLogicException("Sb534nRow not available when flattening records"); }
            }
        }
    }
}
