using System.Collections.Generic;
using System.Data;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Flatteners
{
    /// <summary>
    /// Lists the CMS memberships to delete when the CMS database is flattened.
    /// </summary>
    interface IMembershipFlattener
    {
        void Initialise(DataTable cmsTable);
        IEnumerable<IMembershipData> GetMembershipData();
    }
}
