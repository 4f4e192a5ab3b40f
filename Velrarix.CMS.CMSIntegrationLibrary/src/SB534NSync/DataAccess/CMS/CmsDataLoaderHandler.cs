/*
 * Exposes one data loader per CMS record type and per membership type, and each method returns the
 * DataTable from its loader. The loaders are created with the handler and reused on every call.
 * Each Load method passes straight through, so the query content and the filtering live in the
 * loader classes.
 */
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Loaders;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Memberships.Loaders;
using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS
{
    class CmsDataLoaderHandler : IDataLoaderHandler
    {
        #region Record loader variables
        /// <summary>
        /// Record loaders read the entities themselves. Each field is typed as IDataLoader, so only
        /// LoadData is called on it here.
        /// </summary>
        private IDataLoader _domainsLoader = new CmsDomainsLoader();
        private IDataLoader _sitesLoader = new CmsSitesLoader();
        private IDataLoader _regionsLoader = new CmsRegionsLoader();
        private IDataLoader _hootsLoader = new CmsHootLoader();
        private IDataLoader _groupCallsLoader = new CmsGroupCallsLoader();
        private IDataLoader _usersLoader = new CmsUsersLoader();
        private IDataLoader _regionLinksLoader = new CmsRegionLinksLoader();
        #endregion

        #region Membership loader variables
        /// <summary>
        /// Membership loaders read the links and permissions between records that the record
        /// loaders return.
        /// </summary>
        private IDataLoader _domainDomainMembersLoader = new CmsDomainDomainMembersLoader();
        private IDataLoader _domainUserMembersLoader = new CmsDomainUserMembersLoader();
        private IDataLoader _userHootPermissionsLoader = new CmsUserHootPermissionsLoader();
        private IDataLoader _userGroupCallPermissionsLoader = new CmsUserGroupCallPermissionsLoader();
        private IDataLoader _groupCallRegionProvisioningLoader = new CmsGroupCallRegionProvisioningLoader();
        #endregion

        /// <summary>
        /// No result is cached in this class, so every call asks the loader for a fresh table.
        /// </summary>
        DataTable IDataLoaderHandler.LoadDomains()
        {
            return _domainsLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadSites()
        {
            return _sitesLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadRegions()
        {
            return _regionsLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadHoots()
        {
            return _hootsLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadGroupCalls()
        {
            return _groupCallsLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadUsers()
        {
            return _usersLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadRegionLinks()
        {
            return _regionLinksLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadDomainDomainMembers()
        {
            return _domainDomainMembersLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadDomainUserMembers()
        {
            return _domainUserMembersLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadUserHootPermissions()
        {
            return _userHootPermissionsLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadUserGroupCallPermissions()
        {
            return _userGroupCallPermissionsLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadGroupCallRegionProvisioning()
        {
            return _groupCallRegionProvisioningLoader.LoadData();
        }
    }
}
