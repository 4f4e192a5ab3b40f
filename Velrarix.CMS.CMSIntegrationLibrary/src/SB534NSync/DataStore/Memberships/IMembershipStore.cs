using System.Collections.Generic;
using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships
{
    /// <summary>
    /// Compares the CMS and 534N rows of one kind of membership.
    /// </summary>
    interface IMembershipStore
    {
        void Initialise(DataTable cmsTable, DataTable sb534nTable);
        void CompareData();
        IEnumerable<IMembershipData> GetMembershipData();
        bool ContainsMembershipChangesForPrimaryRecord(DataDictionary.DataKey recordKey);
        bool ContainsMembershipChangesForMemberRecord(DataDictionary.DataKey recordKey);
    }
}
