/*
 * Passes the fixed SQL text to the shared query helper and returns every resulting row mapped to a
 * cloud base collection model.
 */
using Velrarix.CMS.DataAccess.Models;
using System.Collections.Generic;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.DbContexts
{
    public class ConfigurationContext : DatabaseContext
    {
        public virtual IList<CloudBaseCollectionModel> SoftClientCloudBaseCollectionList()
        {
            return SqlQueryToList<CloudBaseCollectionModel>("SoftClientCloudBaseCollectionList");
        }
    }
}
