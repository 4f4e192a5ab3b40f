/*
 * Hands out the CMS migrator for each record type, each membership type and the users diverge
 * case. Every migrator is created once with the handler. Each getter calls Initialise on that
 * instance with the supplied data and then returns it as IDataMigrator. Because the instance is
 * reused, a second request for the same type re-initialises the object that an earlier caller may
 * still hold. Callers should finish with one migrator before asking for the same type again.
 * Record migrators take IRecordData and membership migrators take IMembershipData, which matches
 * the two families of data store types.
 */
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Migrators;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Memberships.Migrators;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships;
using System.Collections.Generic;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS
{
    class CmsDataMigratorHandler : IDataMigratorHandler
    {
        #region Record migrator variables
        /// <summary>
        /// These fields keep their concrete migrator types so that Initialise can be called with
        /// the typed data before the migrator is returned.
        /// </summary>
        private CmsDomainsMigrator _domainsMigrator = new CmsDomainsMigrator();
        private CmsSitesMigrator _sitesMigrator = new CmsSitesMigrator();
        private CmsRegionsMigrator _regionsMigrator = new CmsRegionsMigrator();
        private CmsHootsMigrator _hootsMigrator = new CmsHootsMigrator();
        private CmsGroupCallsMigrator _groupCallsMigrator = new CmsGroupCallsMigrator();
        private CmsUsersMigrator _usersMigrator = new CmsUsersMigrator();
        private CmsRegionLinksMigrator _regionLinksMigrator = new CmsRegionLinksMigrator();
        #endregion

        #region Membership migrator variables
        /// <summary>
        /// Membership migrators are initialised with IMembershipData rather than IRecordData.
        /// </summary>
        private CmsDomainDomainMembersMigrator _domainDomainMembersMigrator = new CmsDomainDomainMembersMigrator();
        private CmsDomainUserMembersMigrator _domainUserMembersMigrator = new CmsDomainUserMembersMigrator();
        private CmsUserHootPermissionsMigrator _userHootPermissionsMigrator = new CmsUserHootPermissionsMigrator();
        private CmsUserGroupCallPermissionsMigrator _userGroupCallPermissionsMigrator = new CmsUserGroupCallPermissionsMigrator();
        private CmsGroupCallRegionProvisioningMigrator _groupCallRegionProvisioningMigrator = new CmsGroupCallRegionProvisioningMigrator();
        #endregion

        #region Diverge migrator variables
        /// <summary>
        /// The users diverge migrator is a separate instance from the users migrator, so
        /// initialising one leaves the other's data untouched.
        /// </summary>
        private CmsUsersDivergeDataMigrator _usersDivergeDataMigrator = new CmsUsersDivergeDataMigrator();
        #endregion

        IDataMigrator IDataMigratorHandler.GetDomainsMigrator(IEnumerable<IRecordData> data)
        {
            // Initialise runs before the return so the caller gets a migrator already loaded with
            // this data.
            _domainsMigrator.Initialise(data);
            return _domainsMigrator;
        }

        IDataMigrator IDataMigratorHandler.GetSitesMigrator(IEnumerable<IRecordData> data)
        {
            _sitesMigrator.Initialise(data);
            return _sitesMigrator;
        }

        IDataMigrator IDataMigratorHandler.GetRegionsMigrator(IEnumerable<IRecordData> data)
        {
            _regionsMigrator.Initialise(data);
            return _regionsMigrator;
        }

        IDataMigrator IDataMigratorHandler.GetHootsMigrator(IEnumerable<IRecordData> data)
        {
            _hootsMigrator.Initialise(data);
            return _hootsMigrator;
        }

        IDataMigrator IDataMigratorHandler.GetGroupCallsMigrator(IEnumerable<IRecordData> data)
        {
            _groupCallsMigrator.Initialise(data);
            return _groupCallsMigrator;
        }

        IDataMigrator IDataMigratorHandler.GetUsersMigrator(IEnumerable<IRecordData> data)
        {
            _usersMigrator.Initialise(data);
            return _usersMigrator;
        }

        IDataMigrator IDataMigratorHandler.GetRegionLinksMigrator(IEnumerable<IRecordData> data)
        {
            _regionLinksMigrator.Initialise(data);
            return _regionLinksMigrator;
        }

        IDataMigrator IDataMigratorHandler.GetDomainDomainMembersMigrator(IEnumerable<IMembershipData> data)
        {
            _domainDomainMembersMigrator.Initialise(data);
            return _domainDomainMembersMigrator;
        }

        IDataMigrator IDataMigratorHandler.GetDomainUserMembersMigrator(IEnumerable<IMembershipData> data)
        {
            _domainUserMembersMigrator.Initialise(data);
            return _domainUserMembersMigrator;
        }

        IDataMigrator IDataMigratorHandler.GetUserHootPermissionsMigrator(IEnumerable<IMembershipData> data)
        {
            _userHootPermissionsMigrator.Initialise(data);
            return _userHootPermissionsMigrator;
        }

        IDataMigrator IDataMigratorHandler.GetUserGroupCallPermissionsMigrator(IEnumerable<IMembershipData> data)
        {
            _userGroupCallPermissionsMigrator.Initialise(data);
            return _userGroupCallPermissionsMigrator;
        }

        IDataMigrator IDataMigratorHandler.GetGroupCallRegionProvisioningMigrator(IEnumerable<IMembershipData> data)
        {
            _groupCallRegionProvisioningMigrator.Initialise(data);
            return _groupCallRegionProvisioningMigrator;
        }

        /// <summary>
        /// This uses user record data like GetUsersMigrator but goes to its own migrator instance.
        /// </summary>
        IDataMigrator IDataMigratorHandler.GetUsersDivergeDataMigrator(IEnumerable<IRecordData> data)
        {
            _usersDivergeDataMigrator.Initialise(data);
            return _usersDivergeDataMigrator;
        }
    }
}
