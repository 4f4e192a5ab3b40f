namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships
{
    /// <summary>
    /// A compared membership, keyed by the 534N ids of its two records.
    /// </summary>
    interface IMembershipData : IDataStoreData
    {
        int Sb534nId1 { get; }
        int Sb534nId2 { get; }
    }
}
