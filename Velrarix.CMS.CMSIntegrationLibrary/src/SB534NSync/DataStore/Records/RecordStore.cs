/*
 * Pairs CMS record rows with SB534N record rows by SB534N id and insertion value, then reports
 * whether each pairing must be inserted, deleted or updated, or is in sync. The required order is
 * Initialise, then AssociateMembershipStore for each related store, then the interface
 * CompareData, then the read methods. Initialise drops earlier associations. A record's push
 * status combines its own fields, its associated memberships and, for subclasses that opt in,
 * extra diverge checks.
 */
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships;
using System.Collections.Generic;
using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records
{
    internal abstract class RecordStore : IRecordStore
    {        
        /// <summary>
        /// Holds one entry per SB534N identity, keyed through DataDictionary.DataComparer. Each
        /// value holds the CMS row, the SB534N row, or both.
        /// </summary>
        private IDictionary<DataDictionary.DataKey, DataDictionary.DataValue> _dataDictionary = new Dictionary<DataDictionary.DataKey, DataDictionary.DataValue>(new DataDictionary.DataComparer());
        /// <summary>
        /// Holds stores in which this record is the primary side of a membership.
        /// _secondaryMemberships holds stores in which it is the member side.
        /// </summary>
        private readonly IList<IMembershipStore> _primaryMemberships = new List<IMembershipStore>();
        private readonly IList<IMembershipStore> _secondaryMemberships = new List<IMembershipStore>();

        private DataTable _cmsTable;
        private DataTable _sb534nTable;

        protected abstract PushStatus CompareData(DataRow cmsRow, DataRow sb534nRow);

        /// <summary>
        /// Subclasses that return true must also override CompareDivergeData, which otherwise
        /// throws BadLogicException.
        /// </summary>
        protected virtual bool HasDivergeData()
        {
            return false;
        }

        protected virtual PushStatus CompareDivergeData(DataRow cmsRow, DataRow sb534nRow)
        {
            throw new BadLogicException("CompareDivergeData not supported for this RecordStore");
        }

        void IRecordStore.Initialise(DataTable cmsTable, DataTable sb534nTable)
        {
            _cmsTable = cmsTable;
            _sb534nTable = sb534nTable;

            _dataDictionary.Clear();
            _primaryMemberships.Clear();
            _secondaryMemberships.Clear();
        }

        void IRecordStore.CompareData()
        {
            foreach (DataRow cmsRow in _cmsTable.Rows)
            {
                // CMS rows without both SB534N_ID and SB534N_Inserted are skipped. A duplicate key
                // among CMS rows makes Add throw.
                if (!(cmsRow["SB534N_ID"] is System.DBNull)
                 && !(cmsRow["SB534N_Inserted"] is System.DBNull))
                {
                    var id = (int)cmsRow["SB534N_ID"];
                    var inserted = (string)cmsRow["SB534N_Inserted"];
                    var key = new DataDictionary.DataKey { Sb534nId = id, Sb534nInserted = inserted };
                    var value = new DataDictionary.DataValue { CmsRow = cmsRow };
                    _dataDictionary.Add(key, value);
                }
            }

            // SB534N rows build the same key from their ID and Inserted columns. An unmatched row
            // becomes an SB534N-only entry, which reports ToBeInserted. A repeated key replaces
            // the SB534N row already paired.
            foreach (DataRow sb534nRow in _sb534nTable.Rows)
            {
                var id = (int)sb534nRow["ID"];
                var inserted = (string)sb534nRow["Inserted"];
                var key = new DataDictionary.DataKey { Sb534nId = id, Sb534nInserted = inserted };
                DataDictionary.DataValue value;
                if (_dataDictionary.TryGetValue(key, out value))
                {
                    value.Sb534nRow = sb534nRow;
                }
                else
                {
                    value = new DataDictionary.DataValue { Sb534nRow = sb534nRow };
                    _dataDictionary.Add(key, value);
                }
            }
        }

        /// <summary>
        /// When primaryMember is true, this record is looked up with
        /// ContainsMembershipChangesForPrimaryRecord; when it is false, it is looked up as a
        /// member.
        /// </summary>
        void IRecordStore.AssociateMembershipStore(IMembershipStore membershipStore, bool primaryMember)
        {
            if (primaryMember)
            {
                _primaryMemberships.Add(membershipStore);
            }
            else
            {
                _secondaryMemberships.Add(membershipStore);
            }
        }

        IEnumerable<IPushRecord> IRecordStore.GetData()
        {
            var data = new List<IPushRecord>();

            foreach (var key in _dataDictionary.Keys)
            {
                var value = _dataDictionary[key];

                var record = new PushRecord
                {
                    Id = key.Sb534nId,
                    Name = GetRecordName(value),
                    Status = GetPushRecordStatus(key, value)
                };

                data.Add(record);
            }

            return data;
        }

        /// <summary>
        /// Statuses here come from the record's own fields only; membership and diverge changes are
        /// not folded in.
        /// </summary>
        IEnumerable<IRecordData> IRecordStore.GetRecordData()
        {
            var data = new List<IRecordData>();
            foreach (var key in _dataDictionary.Keys)
            {
                var value = _dataDictionary[key];
                var status = GetRecordDataStatus(key, value);
                data.Add(new RecordData { Key = key, Value = value, Status = status });
            }
            return data;
        }

        /// <summary>
        /// Returns an empty list unless the subclass opts in. Otherwise every pairing is passed on,
        /// including ones where one row is null, so the override must accept null rows.
        /// </summary>
        IEnumerable<IRecordData> IRecordStore.GetDivergeData()
        {
            var data = new List<IRecordData>();
            if (HasDivergeData())
            {
                foreach (var key in _dataDictionary.Keys)
                {
                    var value = _dataDictionary[key];
                    var status = CompareDivergeData(value.CmsRow, value.Sb534nRow);
                    data.Add(new RecordData { Key = key, Value = value, Status = status });
                }
            }

            return data;
        }

        /// <summary>
        /// Prefers the SB534N name and falls back to the CMS name. Every entry has at least one
        /// row, so one branch always applies.
        /// </summary>
        private string GetRecordName(DataDictionary.DataValue value)
        {
            return (value.Sb534nRow != null)
                   ? (string)value.Sb534nRow["Name"]
                   : (string)value.CmsRow["Name"];
        }

        /// <summary>
        /// Each stage runs only while the result is still InSync, so an earlier change wins. A
        /// record whose Name differs is ToBeUpdated without consulting memberships, and diverge
        /// checks therefore only ever see both rows present.
        /// </summary>
        private PushStatus GetPushRecordStatus(DataDictionary.DataKey key, DataDictionary.DataValue value)
        {            
            var recordStatus = GetRecordDataStatus(key, value);

            if (recordStatus == PushStatus.InSync)
            {
                recordStatus = CompareMemberships(key, recordStatus);
            }
                        
            if (recordStatus == PushStatus.InSync && HasDivergeData())
            {
                recordStatus = CompareDivergeData(value.CmsRow, value.Sb534nRow);
            }

            return recordStatus;            
        }

        private PushStatus GetRecordDataStatus(DataDictionary.DataKey key, DataDictionary.DataValue value)
        {            
            // A missing SB534N row gives ToBeDeleted, and a missing CMS row gives ToBeInserted.
            if (value.Sb534nRow == null)
            {
                return PushStatus.ToBeDeleted;
            }

            if (value.CmsRow == null)
            {
                return PushStatus.ToBeInserted;
            }

            // Name is compared for every record type before the subclass comparison, using an
            // ordinal, case-sensitive string comparison.
            var cmsName = (string)value.CmsRow["Name"];
            var sb534nName = (string)value.Sb534nRow["Name"];

            if (cmsName != sb534nName)
            {
                return PushStatus.ToBeUpdated;
            }
            
            return CompareData(value.CmsRow, value.Sb534nRow);
        }

        /// <summary>
        /// The status becomes ToBeUpdated if any primary store holds a non-InSync membership for
        /// this key, or any secondary store holds it as a non-InSync member. Otherwise the incoming
        /// status is returned unchanged.
        /// </summary>
        private PushStatus CompareMemberships(DataDictionary.DataKey key, PushStatus recordStatus)
        {
            foreach (var primaryMember in _primaryMemberships)
            {
                if (primaryMember.ContainsMembershipChangesForPrimaryRecord(key))
                {
                    recordStatus = PushStatus.ToBeUpdated;
                    break;
                }
            }

            foreach (var secondaryMember in _secondaryMemberships)
            {
                if (secondaryMember.ContainsMembershipChangesForMemberRecord(key))
                {
                    recordStatus = PushStatus.ToBeUpdated;
                    break;
                }
            }

            return recordStatus;
        }

        private class RecordData : IRecordData
        {
            public DataDictionary.DataKey Key;
            public DataDictionary.DataValue Value;
            public PushStatus Status;

            int IRecordData.Sb534nId
            {
                get { return Key.Sb534nId; }
            }

            string IRecordData.Sb534nInserted
            {
                get { return Key.Sb534nInserted; }
            }

            PushStatus IDataStoreData.Status
            {
                get { return Status; }
            }

            DataRow IDataStoreData.CmsRow
            {
                get { return Value.CmsRow; }
            }

            DataRow IDataStoreData.Sb534nRow
            {
                get { return Value.Sb534nRow; }
            }
        }

        private class PushRecord : IPushRecord
        {
            public int Id;
            public string Name;
            public PushStatus Status;

            int IPushRecord.Id
            {
                get { return Id; }
            }

            string IPushRecord.Name
            {
                get { return Name; }
            }

            PushStatus IPushRecord.Status
            {
                get { return Status; }
            }
        }
    }
}
