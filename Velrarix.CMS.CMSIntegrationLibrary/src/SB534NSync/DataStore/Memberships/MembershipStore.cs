/*
 * Pairs CMS membership rows with SB534N membership rows and decides, for each pairing, whether it
 * must be inserted, deleted or updated, or is in sync. Initialise supplies both tables and empties
 * the index. The interface CompareData then fills a two-level dictionary keyed first by the
 * primary side (ID1, Inserted1) and then by the member side (ID2, Inserted2). The two Contains
 * queries and GetMembershipData read that dictionary afterwards, and RecordStore uses the queries
 * to flag a record whose memberships changed. Subclasses only supply the field comparison for
 * pairings present on both sides.
 */
using System.Collections.Generic;
using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships
{
    internal abstract class MembershipStore : IMembershipStore
    {        
        /// <summary>
        /// The outer key is the primary record and the inner key is the member record, and both
        /// levels use DataDictionary.DataComparer for key equality. Each value holds the CMS row,
        /// the SB534N row, or both.
        /// </summary>
        private IDictionary<DataDictionary.DataKey, IDictionary<DataDictionary.DataKey, DataDictionary.DataValue>> _dataDictionary
            = new Dictionary<DataDictionary.DataKey, IDictionary<DataDictionary.DataKey, DataDictionary.DataValue>>(new DataDictionary.DataComparer());

        private DataTable _cmsTable;
        private DataTable _sb534nTable;

        /// <summary>
        /// Called only when both rows of a pairing exist, to choose between InSync and an update.
        /// </summary>
        protected abstract PushStatus CompareData(DataRow cmsRow, DataRow sb534nRow);

        void IMembershipStore.Initialise(DataTable cmsTable, DataTable sb534nTable)
        {
            _cmsTable = cmsTable;
            _sb534nTable = sb534nTable;

            // Clearing here lets one store be reused for new tables without keeping pairings from
            // the previous ones.
            _dataDictionary.Clear();
        }

        void IMembershipStore.CompareData()
        {
            // CMS rows are indexed first so that the SB534N pass can attach to them. A row lacking
            // SB534N_ID1 or SB534N_ID2 is left out entirely. Only the two ID columns are tested
            // for DBNull.
            foreach (DataRow cmsRow in _cmsTable.Rows)
            {
                if (!(cmsRow["SB534N_ID1"] is System.DBNull)
                 && !(cmsRow["SB534N_ID2"] is System.DBNull))
                {
                    var id1 = (int)cmsRow["SB534N_ID1"];
                    var inserted1 = (string)cmsRow["SB534N_Inserted1"];
                    var primaryKey = new DataDictionary.DataKey { Sb534nId = id1, Sb534nInserted = inserted1 };

                    var id2 = (int)cmsRow["SB534N_ID2"];
                    var inserted2 = (string)cmsRow["SB534N_Inserted2"];
                    var memberKey = new DataDictionary.DataKey { Sb534nId = id2, Sb534nInserted = inserted2 };

                    var value = new DataDictionary.DataValue { CmsRow = cmsRow };

                    var memberDictionary = GetMemberDictionary(primaryKey);

                    // Add throws if two CMS rows carry the same primary and member key pair.
                    memberDictionary.Add(memberKey, value);
                }
            }

            // SB534N rows are read without a DBNull check, so each must carry all four key
            // columns. A row matching a CMS pairing completes it; otherwise it becomes an
            // SB534N-only pairing. A second SB534N row with the same keys replaces the first one's
            // row.
            foreach (DataRow sb534nRow in _sb534nTable.Rows)
            {
                var id1 = (int)sb534nRow["SB534N_ID1"];
                var inserted1 = (string)sb534nRow["SB534N_Inserted1"];
                var primaryKey = new DataDictionary.DataKey{ Sb534nId = id1, Sb534nInserted = inserted1 };

                var id2 = (int)sb534nRow["SB534N_ID2"];
                var inserted2 = (string)sb534nRow["SB534N_Inserted2"];
                var memberKey = new DataDictionary.DataKey { Sb534nId = id2, Sb534nInserted = inserted2 };

                var memberDictionary = GetMemberDictionary(primaryKey);

                DataDictionary.DataValue value;
                if (memberDictionary.TryGetValue(memberKey, out value))
                {
                    value.Sb534nRow = sb534nRow;
                }
                else
                {
                    value = new DataDictionary.DataValue { Sb534nRow = sb534nRow };                    
                    memberDictionary.Add(memberKey, value);
                }
            }            
        }

        /// <summary>
        /// Returns true when the record, as a primary key, has at least one member pairing that is
        /// not InSync. A record with no memberships at all yields false.
        /// </summary>
        bool IMembershipStore.ContainsMembershipChangesForPrimaryRecord(DataDictionary.DataKey recordKey)
        {
            if (_dataDictionary.ContainsKey(recordKey))
            {
                foreach (var value in _dataDictionary[recordKey].Values)
                {
                    if (GetRecordStatus(value) != PushStatus.InSync)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        bool IMembershipStore.ContainsMembershipChangesForMemberRecord(DataDictionary.DataKey recordKey)
        {
            // The record may be a member under any primary key, so every primary entry is
            // searched, and the first pairing that is not InSync returns true.
            foreach (var membersDictionary in _dataDictionary.Values)
            {
                if (membersDictionary.ContainsKey(recordKey))
                {
                    var value = membersDictionary[recordKey];
                    if (GetRecordStatus(value) != PushStatus.InSync)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Produces one entry per pairing, with its status computed at call time. CompareData must
        /// have run first, or the list is empty.
        /// </summary>
        IEnumerable<IMembershipData> IMembershipStore.GetMembershipData()
        {
            var data = new List<IMembershipData>();

            foreach (var primaryKey in _dataDictionary.Keys)
            {
                foreach (var memberKey in _dataDictionary[primaryKey].Keys)
                {
                    var value = _dataDictionary[primaryKey][memberKey];
                    
                    var status = GetRecordStatus(value);
                    
                    data.Add(new MembershipData { PrimaryKey = primaryKey, MemberKey = memberKey, Value = value, Status = status });
                }
            }

            return data;
        }

        private PushStatus GetRecordStatus(DataDictionary.DataValue value)
        {
            // A pairing held only by CMS gets ToBeDeleted, and one held only by SB534N gets
            // ToBeInserted. For example, a CMS row for primary (7, "x") and member (9, "y") with
            // no SB534N counterpart returns ToBeDeleted.
            if (value.Sb534nRow == null)
            {
                return PushStatus.ToBeDeleted;
            }

            if (value.CmsRow == null)
            {
                return PushStatus.ToBeInserted;
            }

            var status = CompareData(value.CmsRow, value.Sb534nRow);

            return status;
        }

        /// <summary>
        /// Creates and stores an empty inner dictionary the first time a primary key is seen, so
        /// both passes can add members without checking first.
        /// </summary>
        private IDictionary<DataDictionary.DataKey, DataDictionary.DataValue> GetMemberDictionary(DataDictionary.DataKey primaryKey)
        {
            IDictionary<DataDictionary.DataKey, DataDictionary.DataValue> memberDictionary;
            if (!_dataDictionary.TryGetValue(primaryKey, out memberDictionary))
            {
                memberDictionary = new Dictionary<DataDictionary.DataKey, DataDictionary.DataValue>(new DataDictionary.DataComparer());
                _dataDictionary.Add(primaryKey, memberDictionary);
            }
            return memberDictionary;
        }

        private class MembershipData : IMembershipData
        {
            public DataDictionary.DataKey PrimaryKey;
            public DataDictionary.DataKey MemberKey;
            public DataDictionary.DataValue Value;
            public PushStatus Status;

            int IMembershipData.Sb534nId1
            {
                get { return PrimaryKey.Sb534nId; }
            }

            int IMembershipData.Sb534nId2
            {
                get { return MemberKey.Sb534nId; }
            }

            DataRow IDataStoreData.CmsRow
            {
                get { return Value.CmsRow; }
            }

            DataRow IDataStoreData.Sb534nRow
            {
                get { return Value.Sb534nRow; }
            }

            PushStatus IDataStoreData.Status
            {
                get { return Status; }
            }
        }
    }
}
