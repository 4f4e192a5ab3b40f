using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess
{
    /// <summary>
    /// Loads every table the sync compares, from one database.
    /// </summary>
    interface IDataLoaderHandler
    {
        DataTable LoadDomains();
        DataTable LoadSites();
        DataTable LoadRegions();
        DataTable LoadHoots();
        DataTable LoadGroupCalls();
        DataTable LoadUsers();
        DataTable LoadRegionLinks();
        DataTable LoadDomainDomainMembers();
        DataTable LoadDomainUserMembers();
        DataTable LoadUserHootPermissions();
        DataTable LoadUserGroupCallPermissions();
        DataTable LoadGroupCallRegionProvisioning();
    }
}
