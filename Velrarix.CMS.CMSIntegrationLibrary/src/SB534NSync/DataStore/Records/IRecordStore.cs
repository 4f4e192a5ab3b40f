using System.Collections.Generic;
using System.Data;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records
{
    /// <summary>
    /// Compares the CMS and 534N rows of one kind of record.
    /// </summary>
    interface IRecordStore
    {
        void Initialise(DataTable cmsTable, DataTable sb534nTable);
        void CompareData();
        void AssociateMembershipStore(IMembershipStore membershipStore, bool primaryMember);
        IEnumerable<IPushRecord> GetData();
        IEnumerable<IRecordData> GetRecordData();
        IEnumerable<IRecordData> GetDivergeData();
    }
}
