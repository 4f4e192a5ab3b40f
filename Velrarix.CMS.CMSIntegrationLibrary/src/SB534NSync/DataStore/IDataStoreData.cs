using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore
{
    /// <summary>
    /// One compared item: its CMS row, its 534N row (either may be null) and what to do with it.
    /// </summary>
    interface IDataStoreData
    {
        PushStatus Status { get; }
        DataRow CmsRow { get; }
        DataRow Sb534nRow { get; }
    }
}
