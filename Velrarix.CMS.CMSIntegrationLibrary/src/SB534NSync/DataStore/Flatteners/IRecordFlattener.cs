using System.Collections.Generic;
using System.Data;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Flatteners
{
    /// <summary>
    /// Lists the CMS records to delete when the CMS database is flattened.
    /// </summary>
    interface IRecordFlattener
    {
        void Initialise(DataTable cmsTable);
        IEnumerable<IRecordData> GetRecordData();
    }
}
