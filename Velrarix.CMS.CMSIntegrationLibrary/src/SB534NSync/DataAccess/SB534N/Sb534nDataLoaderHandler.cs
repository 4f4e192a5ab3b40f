/*
 * Serves each load request of the sync from a dedicated 534N loader that lives as long as the
 * handler. Every call runs a fresh query and returns a new DataTable. Regions do not exist on this
 * side, so LoadRegions throws, and region links are the physical links between a 5001 site and a
 * 5008 site.
 */
using System.Data;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Memberships;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Records;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N
{
    /// <summary>
    /// Retrieves data from a 534N database.
    /// </summary>
    /// <remarks>
    /// The data is retrieved in a TNet compatible datatable format (pseudo entities/records).
    /// </remarks>
    class Sb534nDataLoaderHandler : IDataLoaderHandler
    {
        #region IDataLoaderHandler

        DataTable IDataLoaderHandler.LoadDomains()
        {
            return _domainsLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadSites()
        {
            // Only sites with protocol 5001 or 5008 are returned.
            return _sitesLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadRegions()
        {
            // Callers must not ask the 534N side for regions; this always throws a
            // BadLogicException.
            throw new Velrarix.CMS.Common.Exceptions.BadLogicException("534N system does not have regions");
        }

        DataTable IDataLoaderHandler.LoadHoots()
        {
            // Only broadcasts with RingDownType 0 are returned, and each row carries
            // ListenOnlyBroadcast for choosing the hoot voice service mode.
            return _broadcastsLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadGroupCalls()
        {
            // The filter keeps TalkToGroup values 0, 1 and 3, the only ones
            // DataConvertHelper.GetCmsVoiceServiceModeForGroup maps without throwing. It also
            // drops groups whose DialNumber is '-1'.
            return _groupsLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadUsers()
        {
            return _usersLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadRegionLinks()
        {
            // Region1ID and Region2ID come from the two end sites of each link, and the 5008 site
            // is always in Region1ID.
            return _physicalLinksLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadDomainDomainMembers()
        {
            return _domainDomainMapLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadDomainUserMembers()
        {
            return _domainUserMapLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadUserHootPermissions()
        {
            return _userBroadcastMapLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadUserGroupCallPermissions()
        {
            return _userGroupMapLoader.LoadData();
        }

        DataTable IDataLoaderHandler.LoadGroupCallRegionProvisioning()
        {
            return _groupSiteMapLoader.LoadData();
        }

        #endregion

        #region private members

        //attributes

        private IDataLoader _domainsLoader = new Records.Sb534nDomainsLoader();

        private IDataLoader _sitesLoader = new Records.Sb534nSitesLoader();

        private IDataLoader _broadcastsLoader = new Records.Sb534nBroadcastsLoader();

        private IDataLoader _groupsLoader = new Records.Sb534nGroupsLoader();

        private IDataLoader _usersLoader = new Records.Sb534nUsersLoader();

        private IDataLoader _physicalLinksLoader = new Records.Sb534nPhysicalLinksLoader();

        private IDataLoader _domainDomainMapLoader = new Memberships.Sb534nDomainDomainMapLoader();

        private IDataLoader _domainUserMapLoader = new Memberships.Sb534nDomainUserMapLoader();

        private IDataLoader _userBroadcastMapLoader = new Memberships.Sb534nUserBroadcastMapLoader();

        private IDataLoader _userGroupMapLoader = new Memberships.Sb534nUserGroupMapLoader();

        private IDataLoader _groupSiteMapLoader = new Memberships.Sb534nGroupSiteMap();

        #endregion
    }
}
