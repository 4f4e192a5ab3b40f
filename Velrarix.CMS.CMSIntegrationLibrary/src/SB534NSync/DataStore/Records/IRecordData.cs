namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records
{
    /// <summary>
    /// A compared record, keyed by its 534N id and insert time.
    /// </summary>
    interface IRecordData : IDataStoreData
    {
        int Sb534nId { get; }
        string Sb534nInserted { get; }
    }
}
