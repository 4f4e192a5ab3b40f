using System.Collections.Generic;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore
{
    /// <summary>
    /// Loads, compares and pushes the data of both databases.
    /// </summary>
    interface IDataStore
    {
        void LoadData();
        void CompareData();
        void FlattenData();
        bool MigrateData();
        IEnumerable<IPushRecord> GetDomains();
        IEnumerable<IPushRecord> GetSites();
        IEnumerable<IPushRecord> GetRegions();
        IEnumerable<IPushRecord> GetHoots();
        IEnumerable<IPushRecord> GetGroupCalls();
        IEnumerable<IPushRecord> GetUsers();
        IEnumerable<IPushRecord> GetRegionLinks();
    }
}
